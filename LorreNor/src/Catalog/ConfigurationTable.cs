namespace LorreNor.Catalog
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel.Composition;
	
	using LorreNor.PygmyDatabase;
	
	/// <summary>
	/// Таблица конфигураций.
	/// </summary>
	public class ConfigurationTableItem : IConfigurationTableItem
	{
		/// <summary>
		/// A mutable carrier for AddRow and UpdateRow. Both methods overwrite its properties with
		/// the values the table returns.
		/// </summary>
		public int ConfigurationId { get; set; }
		public int CatalogId { get; set; }
		public int DomainId { get; set; }
		public string ConfigurationName { get; set; }
		public int FileId { get; set; }
	}
	
	/// <summary>
	/// Таблица конфигураций.
	/// </summary>
	[Serializable]
	public sealed class ConfigurationTable : TableBase
	{
		/// <summary>
		/// Константа. Содержит имя таблицы базы данных.
		/// </summary>
		public static readonly string TableNameConstant = @"ConfigurationTable";
		
		/// <summary>
		/// These fields are null until Initialize assigns them from DataColumns by position.
		/// </summary>
		private IDataColumn<int> ConfigurationIdDataColumn;
		private IDataColumn<int> CatalogIdDataColumn;
		private IDataColumn<int> DomainIdDataColumn;
		private IDataColumn<string> ConfigurationNameDataColumn;
		private IDataColumn<int> FileIdDataColumn;
		
		/// <summary>
		/// Создает экземпляр таблицы ConfigurationTable.
		/// </summary>
		public ConfigurationTable()
			: base(TableNameConstant, ConfigurationTable.Columns.Definitions)
		{
			this.SetOptions(@"");
			
			// Slot 0 is the slot that Description reads, so the index here and in the getter must
			// agree.
			this.AddProperty(0, @"Description", @"Таблица конфигураций.",@"");
			
			// Определение pk.
			this.AddKey(@"PKey", @"", new KeyColumnInfo[]
			{
				new KeyColumnInfo(0, @"CatalogId", @""),
				new KeyColumnInfo(1, @"DomainId", @""),
				new KeyColumnInfo(2, @"ConfigurationName", @"")
			});
			
			// Определение uk.
			this.AddKey(@"UqKey", @"", new KeyColumnInfo[]
			{
				new KeyColumnInfo(0, @"DomainId", @""),
				new KeyColumnInfo(1, @"ConfigurationName", @"")
			});
		}
		
		/// <summary>
		/// Описание таблицы.
		/// </summary>
		public string Description
		{
			// This reads property slot 0, which the constructor sets to the description text.
			get { return this.GetProperty<string>(0).Value;  }
		}
		
		/// <summary>
		/// Вызывается при инициализации объекта.
		/// </summary>
		protected override void Initialize()
		{
			// Cast indices follow Columns.Definitions: ConfigurationId is 0, ConfigurationName is
			// 3 and the only string column, and FileId is 4. Reordering either list alone breaks
			// the binding.
			this.ConfigurationIdDataColumn = (IDataColumn<int>)this.DataColumns[0];
			this.CatalogIdDataColumn = (IDataColumn<int>)this.DataColumns[1];
			this.DomainIdDataColumn = (IDataColumn<int>)this.DataColumns[2];
			this.ConfigurationNameDataColumn = (IDataColumn<string>)this.DataColumns[3];
			this.FileIdDataColumn = (IDataColumn<int>)this.DataColumns[4];
		}
		
		/// <summary>
		/// Столбец ConfigurationId.
		/// </summary>
		public IColumn<int> ConfigurationIdColumn
		{
			get { return this.ConfigurationIdDataColumn; }
		}
		
		/// <summary>
		/// Столбец CatalogId.
		/// </summary>
		public IColumn<int> CatalogIdColumn
		{
			get { return this.CatalogIdDataColumn; }
		}
		
		/// <summary>
		/// Столбец DomainId.
		/// </summary>
		public IColumn<int> DomainIdColumn
		{
			get { return this.DomainIdDataColumn; }
		}
		
		/// <summary>
		/// Столбец ConfigurationName.
		/// </summary>
		public IColumn<string> ConfigurationNameColumn
		{
			get { return this.ConfigurationNameDataColumn; }
		}
		
		/// <summary>
		/// Столбец FileId.
		/// </summary>
		public IColumn<int> FileIdColumn
		{
			get { return this.FileIdDataColumn; }
		}
		
		/// <summary>
		/// Добавляет новую запись в таблицу и заполняет её данными.
		/// В случае необходимости может изменять содержимое элемента данных заполняя его вычисляемыми полями, например первичным ключом.
		/// </summary>
		/// <param name="item">Добавляемый элемент данных.</param>
		public void AddRow(ConfigurationTableItem item)
		{
			// A null item is rejected before an add operation is opened.
			if (item == null)
				throw new ArgumentNullException(@"item");
			// The five writes share one addRowInfo, which is disposed after FileId, the last
			// column. They go in definition order.
			using (var addRowInfo = this.BeginAddRow())
			{
				// The Add result replaces the item's value, so an id assigned by the store for
				// this RowId-flagged column is returned through the caller's object.
				item.ConfigurationId = this.ConfigurationIdDataColumn.Add(addRowInfo, item.ConfigurationId);
				item.CatalogId = this.CatalogIdDataColumn.Add(addRowInfo, item.CatalogId);
				item.DomainId = this.DomainIdDataColumn.Add(addRowInfo, item.DomainId);
				// ConfigurationName is flagged InternString, so the item receives the stored
				// string instance.
				item.ConfigurationName = this.ConfigurationNameDataColumn.Add(addRowInfo, item.ConfigurationName);
				item.FileId = this.FileIdDataColumn.Add(addRowInfo, item.FileId);
			}
		}
		
		/// <summary>
		/// Попытаться получить строку с указанным идентификатором записи и преобразовать её значения к типу ConfigurationTableRow.
		/// </summary>
		/// <param name="rowId">Идентификатор записи.</param>
		/// <param name="row">Результирующий экземпляр.</param>
		/// <returns>
		/// True если идентификатор записи корректный и строка найдена, иначе false.
		/// </returns>
		public bool TryGetRow(int rowId, out IConfigurationTableItem row)
		{
			byte partId;
			int inPartIndex;
			// On success a live row view over the resolved part and index is returned. On failure
			// the out value is null.
			if (this.TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				row = new ConfigurationTableItemRow(this, partId, inPartIndex);
				return true;
			}
			row = null;
			return false;
		}
	
		/// <summary>
		/// Получить строку с указанным идентификатором записи и преобразовать её значения к типу ConfigurationTableRow.
		/// </summary>
		/// <param name="rowId">Идентификатор записи.</param>
		/// <returns>Строка.</returns>
		/// <exception cref="ArgumentException">При передаче некорректного идентификатора записи.</exception>
		public IConfigurationTableItem GetRow(int rowId)
		{
			byte partId;
			int inPartIndex;
			// An invalid id throws an ArgumentException with a diagnostic form of the id. No row
			// object is built.
			if (!this.TryGetTableRow(rowId, out partId, out inPartIndex))
				throw new ArgumentException(string.Format(
					"Передан некорректный идентификатор записи. Значение: [{0}].", 
					RowId.ToDiagnosticString(rowId)), 
					@"rowId"
					);
			return new ConfigurationTableItemRow(this, partId, inPartIndex);
		}
	
		/// <summary>
		/// Получить строку таблицы расположенную в указанной половинке и по заданному индексу.
		/// </summary>
		/// <param name="partId">Идентификатор половинки в которой содержится строка.</param>
		/// <param name="inPartIndex">Внутри половинки, 0-based - индекс записи, которую требуется получить.</param>
		/// <returns>Экземпляр элемента строки.</returns>
		private IConfigurationTableItem GetRow(byte partId, int inPartIndex)
		{
			// This is the factory used by the query helpers. It does not validate its arguments.
			return new ConfigurationTableItemRow(this, partId, inPartIndex);
		}
	
		/// <summary>
		/// Получить строки таблицы, в которых значение указанного столбца равно заданному. 
		/// При установке условия равенства на столбцы с заметкой Unique или PrimaryKey, к использованию рекомендуется метод TryGetRow(int rowId, out IConfigurationTableItem row).
		/// Также, при установке условий равенства на несколько столбцов, разрешено использовать только наборы столбцов определённые ограничениями Unique или PrimaryKey.
		/// </summary>
		/// <typeparam name="TColumnType">Тип проверяемых значений.</typeparam>
		/// <param name="column">Столбец по которому осуществляется проверка.</param>
		/// <param name="value">Проверяемое значение.</param>
		public IEnumerable<IConfigurationTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
		{
			// Per the summary, multi-column equality is limited to the PKey set (CatalogId,
			// DomainId, ConfigurationName) or the UqKey set (DomainId, ConfigurationName).
			return this.GetRowsWhere<TColumnType, IConfigurationTableItem>(this.GetRow, column, value);
		}
			
		/// <summary>
		/// Получить строки таблицы, которые удовлетворяют указанным условиям.
		/// К результатам работы этого метода будет применён режим <see cref="DatabaseOptions.UseStrictComparison"/> базы "Sys".
		/// </summary>
		/// <param name="conditions">Условия выборки строк.</param>
		public IEnumerable<IConfigurationTableItem> GetRowsWhere(params ColumnCondition[] conditions)
		{
			// The caller's params array is cast and passed through as the condition list.
			return this.GetRowsWhere<IConfigurationTableItem>(this.GetRow, conditions);
		}
			
		/// <summary>
		/// Получить строки таблицы, которые удовлетворяют указанным условиям.
		/// К результатам работы этого метода будет применён режим <see cref="DatabaseOptions.UseStrictComparison"/> базы "Sys".
		/// </summary>
		/// <param name="conditions">Условия выборки строк.</param>
		public IEnumerable<IConfigurationTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
		{
			return this.GetRowsWhere<IConfigurationTableItem>(this.GetRow, conditions);
		}
				
		/// <summary>
		/// Получить все строки таблицы.
		/// </summary>
		public IEnumerable<IConfigurationTableItem> GetRows()
		{
			return this.GetRows<IConfigurationTableItem>(this.GetRow);
		}
		
		
		/// <summary>
		/// Обновляет запись в таблице на основе значений экземпляра класса ConfigurationTableRow.
		/// Обновить можно лишь изменяемые значения строк (которые помечены как @(TableRefmodifiable)).
		/// </summary>
		/// <param name="rowId">Ильдефикатор записи.</param>
		/// <param name="rowItem">Элемент строки таблицы.</param>
		/// <exception cref="ArgumentException">При передаче некорректного идентификатора записи.</exception>
		public void UpdateRow(int rowId, ConfigurationTableItem rowItem)
		{
			byte partId;
			int inPartIndex;
			// The row id is resolved first. An unknown id throws before the item is checked for
			// null.
			if (!this.TryGetTableRow(rowId, out partId, out inPartIndex))
				throw new ArgumentException(string.Format(
					"Передан некорректный идентификатор записи. Значение: [{0}].", 
					RowId.ToDiagnosticString(rowId)), 
					@"rowId"
					);
			this.UpdateRow(partId, inPartIndex, rowItem);
		}
			
		/// <summary>
		/// Обновляет запись в таблице на основе значений экземпляра класса ConfigurationTableRow.
		/// Обновить можно лишь изменяемые значения строк (которые помечены как @(TableRefmodifiable)).
		/// </summary>
		/// <param name="partId">Идентификатор половинки в которой содержится строка.</param>
		/// <param name="inPartIndex">Внутри половинки, 0-based - индекс записи, которую требуется обновить.</param>
		/// <param name="rowItem">Элемент строки таблицы.</param>
		private void UpdateRow(byte partId, int inPartIndex, ConfigurationTableItem rowItem)
		{
			if (rowItem == null)
				throw new ArgumentNullException(@"rowItem");
			// ConfigurationName belongs to both PKey and UqKey, yet it is one of the two columns
			// written here. A rename changes the row's key values in place.
			rowItem.ConfigurationName = this.ConfigurationNameDataColumn.SetValue(partId, inPartIndex, rowItem.ConfigurationName);
			// The returned values are written back into rowItem. CatalogId, DomainId and
			// ConfigurationId in the item are ignored.
			rowItem.FileId = this.FileIdDataColumn.SetValue(partId, inPartIndex, rowItem.FileId);		
		}
		
		/// <summary>
		/// These accessors do not validate the part and index. They are meant for positions that
		/// have already been resolved.
		/// </summary>
		internal int GetConfigurationIdValue(byte partId, int inPartIndex) { return this.ConfigurationIdDataColumn.GetValue(partId, inPartIndex); }
		internal int GetCatalogIdValue(byte partId, int inPartIndex) { return this.CatalogIdDataColumn.GetValue(partId, inPartIndex); }
		internal int GetDomainIdValue(byte partId, int inPartIndex) { return this.DomainIdDataColumn.GetValue(partId, inPartIndex); }
		internal string GetConfigurationNameValue(byte partId, int inPartIndex) { return this.ConfigurationNameDataColumn.GetValue(partId, inPartIndex); }
		internal int GetFileIdValue(byte partId, int inPartIndex) { return this.FileIdDataColumn.GetValue(partId, inPartIndex); }
		/// <summary>
		/// These setters match the two columns UpdateRow may change, but the value SetValue returns
		/// is dropped.
		/// </summary>
		public void SetConfigurationNameValue(byte partId, int inPartIndex, string value) { this.ConfigurationNameDataColumn.SetValue(partId, inPartIndex, value); }
		public void SetFileIdValue(byte partId, int inPartIndex, int value) { this.FileIdDataColumn.SetValue(partId, inPartIndex, value); }

		/// <summary>
		/// Хранимые в таблице столбцы.
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// Ordinals must equal the list positions in Definitions, which Initialize relies on.
			/// The last argument names the referenced table column.
			/// </summary>
			public static readonly ColumnInfo ConfigurationIdColumn = new ColumnInfo(0, @"ConfigurationId", typeof(int), @"RowId", @"", @"");
			public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo(1, @"CatalogId", typeof(int), @"RowRef, Clustered", @"", @"CatalogTable.CatalogId");
			public static readonly ColumnInfo DomainIdColumn = new ColumnInfo(2, @"DomainId", typeof(int), @"RowRef, Clustered", @"", @"DomainTable.DomainId");
			public static readonly ColumnInfo ConfigurationNameColumn = new ColumnInfo(3, @"ConfigurationName", typeof(string), @"InternString", @"ConfigurationNameMap:CombinedMap", @"");
			public static readonly ColumnInfo FileIdColumn = new ColumnInfo(4, @"FileId", typeof(int), @"RowRef", @"", @"FileTable.FileId");

			public Columns()
			{
			}

			/// <summary>
			/// This read-only layout is shared by all instances through the base constructor.
			/// </summary>
			public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new ColumnInfo[]
			{
				ConfigurationIdColumn,
				CatalogIdColumn,
				DomainIdColumn,
				ConfigurationNameColumn,
				FileIdColumn
			});
		}

		/// <summary>
		/// Таблица конфигураций.
		/// </summary>
		private class ConfigurationTableItemRow : DatabaseDataRow, IConfigurationTableItem
		{
			/// <summary>
			/// The row stores its position and table only, so every getter reads the current stored
			/// value.
			/// </summary>
			private byte partId;
			private int inPartIndex;
			private ConfigurationTable table;
			
			/// <summary>
			/// Создает экземпляр строки 'ConfigurationTableItemRow'.
			/// </summary>
			public ConfigurationTableItemRow(ConfigurationTable table, byte partId, int inPartIndex)
			{
				this.table = table;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}
			
			/// <summary>
			/// Возвращает таблицу к которой относится строка.
			/// </summary>
			protected override TableBase Table
			{
				get { return this.table; }
			}
				
			/// <summary>
			/// Идентификатор строки. <see cref="RowId"/>
			/// </summary>
			public override int TableRowId
			{
				get
				{
					// The id is recomputed from the part and index on each call rather than
					// cached.
					return RowId.CreateTableRowId(this.partId, this.inPartIndex);
				}
			}
				
			/// <summary>
			/// Столбец ConfigurationId таблицы ConfigurationTable. <see cref="LorreNor.Catalog.ConfigurationTable.Columns.ConfigurationIdColumn"/>
			/// </summary>
			public int ConfigurationId
			{
				get { return this.table.ConfigurationIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
			
			/// <summary>
			/// Столбец CatalogId таблицы ConfigurationTable. <see cref="LorreNor.Catalog.ConfigurationTable.Columns.CatalogIdColumn"/>
			/// </summary>
			public int CatalogId
			{
				get { return this.table.CatalogIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
			
			/// <summary>
			/// Столбец DomainId таблицы ConfigurationTable. <see cref="LorreNor.Catalog.ConfigurationTable.Columns.DomainIdColumn"/>
			/// </summary>
			public int DomainId
			{
				get { return this.table.DomainIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
			
			/// <summary>
			/// Столбец ConfigurationName таблицы ConfigurationTable. <see cref="LorreNor.Catalog.ConfigurationTable.Columns.ConfigurationNameColumn"/>
			/// </summary>
			public string ConfigurationName
			{
				get { return this.table.ConfigurationNameDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
			
			/// <summary>
			/// Столбец FileId таблицы ConfigurationTable. <see cref="LorreNor.Catalog.ConfigurationTable.Columns.FileIdColumn"/>
			/// </summary>
			public int FileId
			{
				get { return this.table.FileIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
				
		}
	}
}
