namespace LorreNor.Catalog
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	
	using LorreNor.PygmyDatabase;
	
	/// <summary>
	/// Таблица дополнительных типов.
	/// </summary>
	[Serializable]
	public sealed class ExplicitTypeTable : TableBase
	{
		/// <summary>
		/// Константа. Содержит имя таблицы базы данных.
		/// </summary>
		public static readonly string TableNameConstant = @"ExplicitTypeTable";
		
		/// <summary>
		/// Cached typed views of the base table's columns. They stay null until Initialize runs, so
		/// no column access may happen before the base class has called it.
		/// </summary>
		private IDataColumn<int> ExplicitTypeIdDataColumn;
		private IDataColumn<int> BaseTypeIdDataColumn;
		private IDataColumn<int> CatalogIdDataColumn;
		private IDataColumn<int> DomainIdDataColumn;
		private IDataColumn<int> GroupIdDataColumn;
		private IDataColumn<int> ItemTypeIdDataColumn;
		private IDataColumn<string> TypeNamespaceDataColumn;
		private IDataColumn<string> TypeNameDataColumn;
		private IDataColumn<int> TypeIdDataColumn;
		
		/// <summary>
		/// Создает экземпляр таблицы ExplicitTypeTable.
		/// </summary>
		public ExplicitTypeTable()
			: base(TableNameConstant, ExplicitTypeTable.Columns.Definitions)
		{
			// An empty options string is passed, so the table is created with whatever the base
			// class treats as its default options.
			this.SetOptions(@"");
			
			// Property index 0 is the slot that the Description getter reads back. Changing the
			// index here without changing it there would make Description return the wrong
			// property or fail.
			this.AddProperty(0, @"Description", @"Таблица дополнительных типов.",@"");
			
			// Определение pk.
			this.AddKey(@"PKey", @"", new KeyColumnInfo[]
			{
				new KeyColumnInfo(0, @"CatalogId", @""),
				new KeyColumnInfo(1, @"DomainId", @""),
				new KeyColumnInfo(2, @"GroupId", @""),
				new KeyColumnInfo(3, @"BaseTypeId", @""),
				new KeyColumnInfo(4, @"ItemTypeId", @""),
				new KeyColumnInfo(5, @"TypeNamespace", @""),
				new KeyColumnInfo(6, @"TypeName", @"")
			});
			
			// Определение uk.
			this.AddKey(@"UqKey", @"", new KeyColumnInfo[]
			{
				new KeyColumnInfo(0, @"DomainId", @""),
				new KeyColumnInfo(1, @"GroupId", @""),
				new KeyColumnInfo(2, @"TypeNamespace", @""),
				new KeyColumnInfo(3, @"TypeName", @"")
			});
		}
		
		/// <summary>
		/// Описание таблицы.
		/// </summary>
		public string Description
		{
			// This reads property slot 0, which the constructor fills with the description text.
			// The two indices must stay in step.
			get { return this.GetProperty<string>(0).Value;  }
		}
		
		/// <summary>
		/// Вызывается при инициализации объекта.
		/// </summary>
		protected override void Initialize()
		{
			// Every cast index must match the position of that column in Columns.Definitions, for
			// example ExplicitTypeId at 0 and TypeId at 8. Reordering the definitions without
			// reordering these casts makes the casts throw, or silently binds a field to the wrong
			// column of the same type.
			this.ExplicitTypeIdDataColumn = (IDataColumn<int>)this.DataColumns[0];
			this.BaseTypeIdDataColumn = (IDataColumn<int>)this.DataColumns[1];
			this.CatalogIdDataColumn = (IDataColumn<int>)this.DataColumns[2];
			this.DomainIdDataColumn = (IDataColumn<int>)this.DataColumns[3];
			this.GroupIdDataColumn = (IDataColumn<int>)this.DataColumns[4];
			this.ItemTypeIdDataColumn = (IDataColumn<int>)this.DataColumns[5];
			// Indices 6 and 7 are the string columns. Every other column here is int, so only a
			// swap involving these two would show up as an invalid cast.
			this.TypeNamespaceDataColumn = (IDataColumn<string>)this.DataColumns[6];
			this.TypeNameDataColumn = (IDataColumn<string>)this.DataColumns[7];
			this.TypeIdDataColumn = (IDataColumn<int>)this.DataColumns[8];
		}
		
		/// <summary>
		/// Столбец ExplicitTypeId.
		/// </summary>
		public IColumn<int> ExplicitTypeIdColumn
		{
			get { return this.ExplicitTypeIdDataColumn; }
		}
		
		/// <summary>
		/// Столбец BaseTypeId.
		/// </summary>
		public IColumn<int> BaseTypeIdColumn
		{
			get { return this.BaseTypeIdDataColumn; }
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
		/// Столбец GroupId.
		/// </summary>
		public IColumn<int> GroupIdColumn
		{
			get { return this.GroupIdDataColumn; }
		}
		
		/// <summary>
		/// Столбец ItemTypeId.
		/// </summary>
		public IColumn<int> ItemTypeIdColumn
		{
			get { return this.ItemTypeIdDataColumn; }
		}
		
		/// <summary>
		/// Столбец TypeNamespace.
		/// </summary>
		public IColumn<string> TypeNamespaceColumn
		{
			get { return this.TypeNamespaceDataColumn; }
		}
		
		/// <summary>
		/// Столбец TypeName.
		/// </summary>
		public IColumn<string> TypeNameColumn
		{
			get { return this.TypeNameDataColumn; }
		}
		
		/// <summary>
		/// Столбец TypeId.
		/// </summary>
		public IColumn<int> TypeIdColumn
		{
			get { return this.TypeIdDataColumn; }
		}
		
		/// <summary>
		/// Добавляет новую запись в таблицу и заполняет её данными.
		/// В случае необходимости может изменять содержимое элемента данных заполняя его вычисляемыми полями, например первичным ключом.
		/// </summary>
		/// <param name="item">Добавляемый элемент данных.</param>
		public void AddRow(ExplicitTypeTableItem item)
		{
			// This check runs before BeginAddRow, so a null item never opens an add operation.
			if (item == null)
				throw new ArgumentNullException(@"item");
			// All nine column writes share one addRowInfo, and the using block disposes it once
			// the last value is written. Columns are filled in definition order from 0 to 8.
			using (var addRowInfo = this.BeginAddRow())
			{
				// Each Add result is written back into the item. This is how a value assigned by
				// the store, such as the RowId-flagged ExplicitTypeId, reaches the caller. The
				// caller's object is therefore mutated.
				item.ExplicitTypeId = this.ExplicitTypeIdDataColumn.Add(addRowInfo, item.ExplicitTypeId);
				item.BaseTypeId = this.BaseTypeIdDataColumn.Add(addRowInfo, item.BaseTypeId);
				item.CatalogId = this.CatalogIdDataColumn.Add(addRowInfo, item.CatalogId);
				item.DomainId = this.DomainIdDataColumn.Add(addRowInfo, item.DomainId);
				item.GroupId = this.GroupIdDataColumn.Add(addRowInfo, item.GroupId);
				item.ItemTypeId = this.ItemTypeIdDataColumn.Add(addRowInfo, item.ItemTypeId);
				// The string columns are flagged InternString, so the returned string may be a
				// shared instance rather than the one passed in. That is why it is assigned back
				// to the item.
				item.TypeNamespace = this.TypeNamespaceDataColumn.Add(addRowInfo, item.TypeNamespace);
				item.TypeName = this.TypeNameDataColumn.Add(addRowInfo, item.TypeName);
				item.TypeId = this.TypeIdDataColumn.Add(addRowInfo, item.TypeId);
			}
		}
		
		/// <summary>
		/// Попытаться получить строку с указанным идентификатором записи и преобразовать её значения к типу ExplicitTypeTableRow.
		/// </summary>
		/// <param name="rowId">Идентификатор записи.</param>
		/// <param name="row">Результирующий экземпляр.</param>
		/// <returns>
		/// True если идентификатор записи корректный и строка найдена, иначе false.
		/// </returns>
		public bool TryGetRow(int rowId, out IExplicitTypeTableItem row)
		{
			// A row id is resolved into a part byte and an index within that part. The row object
			// holds only these two values and the table reference.
			byte partId;
			int inPartIndex;
			if (this.TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				// The returned row is a live view, not a snapshot. Its getters read the columns on
				// every access, so a later update to this row changes what it reports.
				row = new ExplicitTypeTableItemRow(this, partId, inPartIndex);
				return true;
			}
			// On failure the out parameter is set to null rather than left as a stale row.
			row = null;
			return false;
		}
	
		/// <summary>
		/// Получить строку с указанным идентификатором записи и преобразовать её значения к типу ExplicitTypeTableRow.
		/// </summary>
		/// <param name="rowId">Идентификатор записи.</param>
		/// <returns>Строка.</returns>
		/// <exception cref="ArgumentException">При передаче некорректного идентификатора записи.</exception>
		public IExplicitTypeTableItem GetRow(int rowId)
		{
			byte partId;
			int inPartIndex;
			// Unlike TryGetRow, an unresolvable id raises an ArgumentException. The message
			// formats the id through RowId.ToDiagnosticString.
			if (!this.TryGetTableRow(rowId, out partId, out inPartIndex))
				throw new ArgumentException(string.Format(
					"Передан некорректный идентификатор записи. Значение: [{0}].", 
					RowId.ToDiagnosticString(rowId)), 
					@"rowId"
					);
			return new ExplicitTypeTableItemRow(this, partId, inPartIndex);
		}
	
		/// <summary>
		/// Получить строку таблицы расположенную в указанной половинке и по заданному индексу.
		/// </summary>
		/// <param name="partId">Идентификатор половинки в которой содержится строка.</param>
		/// <param name="inPartIndex">Внутри половинки, 0-based - индекс записи, которую требуется получить.</param>
		/// <returns>Экземпляр элемента строки.</returns>
		private IExplicitTypeTableItem GetRow(byte partId, int inPartIndex)
		{
			// This overload is the row factory passed to the base-class query helpers below. It
			// builds the row object without validating partId or inPartIndex.
			return new ExplicitTypeTableItemRow(this, partId, inPartIndex);
		}
	
		/// <summary>
		/// Получить строки таблицы, в которых значение указанного столбца равно заданному. 
		/// При установке условия равенства на столбцы с заметкой Unique или PrimaryKey, к использованию рекомендуется метод TryGetRow(int rowId, out IExplicitTypeTableItem row).
		/// Также, при установке условий равенства на несколько столбцов, разрешено использовать только наборы столбцов определённые ограничениями Unique или PrimaryKey.
		/// </summary>
		/// <typeparam name="TColumnType">Тип проверяемых значений.</typeparam>
		/// <param name="column">Столбец по которому осуществляется проверка.</param>
		/// <param name="value">Проверяемое значение.</param>
		public IEnumerable<IExplicitTypeTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
		{
			// Per the summary, equality on several columns is only allowed for column sets that
			// match PKey or UqKey. The only key sets declared are those in the constructor.
			return this.GetRowsWhere<TColumnType, IExplicitTypeTableItem>(this.GetRow, column, value);
		}
			
		/// <summary>
		/// Получить строки таблицы, которые удовлетворяют указанным условиям.
		/// К результатам работы этого метода будет применён режим <see cref="DatabaseOptions.UseStrictComparison"/> базы "Sys".
		/// </summary>
		/// <param name="conditions">Условия выборки строк.</param>
		public IEnumerable<IExplicitTypeTableItem> GetRowsWhere(params ColumnCondition[] conditions)
		{
			// The params array is passed on as an IList without copying, so the caller's array is
			// the conditions list itself.
			return this.GetRowsWhere<IExplicitTypeTableItem>(this.GetRow, conditions);
		}
			
		/// <summary>
		/// Получить строки таблицы, которые удовлетворяют указанным условиям.
		/// К результатам работы этого метода будет применён режим <see cref="DatabaseOptions.UseStrictComparison"/> базы "Sys".
		/// </summary>
		/// <param name="conditions">Условия выборки строк.</param>
		public IEnumerable<IExplicitTypeTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
		{
			return this.GetRowsWhere<IExplicitTypeTableItem>(this.GetRow, conditions);
		}
				
		/// <summary>
		/// Получить все строки таблицы.
		/// </summary>
		public IEnumerable<IExplicitTypeTableItem> GetRows()
		{
			// Rows are produced through the same factory as the queries, so each item is again a
			// live view keyed by part and index.
			return this.GetRows<IExplicitTypeTableItem>(this.GetRow);
		}
		
		
		/// <summary>
		/// Обновляет запись в таблице на основе значений экземпляра класса ExplicitTypeTableRow.
		/// Обновить можно лишь изменяемые значения строк (которые помечены как @(TableRefmodifiable)).
		/// </summary>
		/// <param name="rowId">Ильдефикатор записи.</param>
		/// <param name="rowItem">Элемент строки таблицы.</param>
		/// <exception cref="ArgumentException">При передаче некорректного идентификатора записи.</exception>
		public void UpdateRow(int rowId, ExplicitTypeTableItem rowItem)
		{
			// An unknown row id throws before any column is touched, so a rejected call changes
			// nothing.
			byte partId;
			int inPartIndex;
			if (!this.TryGetTableRow(rowId, out partId, out inPartIndex))
				throw new ArgumentException(string.Format(
					"Передан некорректный идентификатор записи. Значение: [{0}].", 
					RowId.ToDiagnosticString(rowId)), 
					@"rowId"
					);
			// A null rowItem is checked only in the private overload, after the row id has been
			// resolved. An invalid id is therefore reported ahead of a null item.
			this.UpdateRow(partId, inPartIndex, rowItem);
		}
			
		/// <summary>
		/// Обновляет запись в таблице на основе значений экземпляра класса ExplicitTypeTableRow.
		/// Обновить можно лишь изменяемые значения строк (которые помечены как @(TableRefmodifiable)).
		/// </summary>
		/// <param name="partId">Идентификатор половинки в которой содержится строка.</param>
		/// <param name="inPartIndex">Внутри половинки, 0-based - индекс записи, которую требуется обновить.</param>
		/// <param name="rowItem">Элемент строки таблицы.</param>
		private void UpdateRow(byte partId, int inPartIndex, ExplicitTypeTableItem rowItem)
		{
			if (rowItem == null)
				throw new ArgumentNullException(@"rowItem");
			// Only TypeName and TypeId are written back. Every other column, including the key
			// columns of PKey and UqKey, keeps its stored value whatever the item holds. TypeName
			// is not part of PKey, although it does appear in UqKey.
			rowItem.TypeName = this.TypeNameDataColumn.SetValue(partId, inPartIndex, rowItem.TypeName);
			// As in AddRow, the value returned by SetValue is stored back into the item. Because
			// TypeName is an interned string, the item ends up holding the stored instance.
			rowItem.TypeId = this.TypeIdDataColumn.SetValue(partId, inPartIndex, rowItem.TypeId);		
		}
		
		/// <summary>
		/// These raw accessors skip TryGetTableRow. The caller must pass a part and index that are
		/// already known to be valid.
		/// </summary>
		internal int GetExplicitTypeIdValue(byte partId, int inPartIndex) { return this.ExplicitTypeIdDataColumn.GetValue(partId, inPartIndex); }
		internal int GetBaseTypeIdValue(byte partId, int inPartIndex) { return this.BaseTypeIdDataColumn.GetValue(partId, inPartIndex); }
		internal int GetCatalogIdValue(byte partId, int inPartIndex) { return this.CatalogIdDataColumn.GetValue(partId, inPartIndex); }
		internal int GetDomainIdValue(byte partId, int inPartIndex) { return this.DomainIdDataColumn.GetValue(partId, inPartIndex); }
		internal int GetGroupIdValue(byte partId, int inPartIndex) { return this.GroupIdDataColumn.GetValue(partId, inPartIndex); }
		internal int GetItemTypeIdValue(byte partId, int inPartIndex) { return this.ItemTypeIdDataColumn.GetValue(partId, inPartIndex); }
		internal string GetTypeNamespaceValue(byte partId, int inPartIndex) { return this.TypeNamespaceDataColumn.GetValue(partId, inPartIndex); }
		internal string GetTypeNameValue(byte partId, int inPartIndex) { return this.TypeNameDataColumn.GetValue(partId, inPartIndex); }
		internal int GetTypeIdValue(byte partId, int inPartIndex) { return this.TypeIdDataColumn.GetValue(partId, inPartIndex); }
		/// <summary>
		/// These public setters cover the same two columns that UpdateRow writes, but they discard
		/// the value SetValue returns.
		/// </summary>
		public void SetTypeNameValue(byte partId, int inPartIndex, string value) { this.TypeNameDataColumn.SetValue(partId, inPartIndex, value); }
		public void SetTypeIdValue(byte partId, int inPartIndex, int value) { this.TypeIdDataColumn.SetValue(partId, inPartIndex, value); }

		/// <summary>
		/// Хранимые в таблице столбцы.
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// The first argument of each definition is its ordinal and must equal its position in
			/// Definitions, since Initialize casts by those positions. The fourth argument holds
			/// column flags, and the last names a referenced table column.
			/// </summary>
			public static readonly ColumnInfo ExplicitTypeIdColumn = new ColumnInfo(0, @"ExplicitTypeId", typeof(int), @"RowId", @"", @"");
			public static readonly ColumnInfo BaseTypeIdColumn = new ColumnInfo(1, @"BaseTypeId", typeof(int), @"RowRef, Clustered", @"", @"TypeTable.TypeId");
			public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo(2, @"CatalogId", typeof(int), @"RowRef, Clustered", @"", @"CatalogTable.CatalogId");
			public static readonly ColumnInfo DomainIdColumn = new ColumnInfo(3, @"DomainId", typeof(int), @"RowRef, Clustered", @"", @"DomainTable.DomainId");
			public static readonly ColumnInfo GroupIdColumn = new ColumnInfo(4, @"GroupId", typeof(int), @"RowRef, Clustered", @"", @"GroupTable.GroupId");
			public static readonly ColumnInfo ItemTypeIdColumn = new ColumnInfo(5, @"ItemTypeId", typeof(int), @"RowRef, Clustered", @"", @"ItemTypeTable.ItemTypeId");
			/// <summary>
			/// TypeNamespace is the only string column flagged Clustered, and it is part of both
			/// keys. TypeName is interned but not clustered.
			/// </summary>
			public static readonly ColumnInfo TypeNamespaceColumn = new ColumnInfo(6, @"TypeNamespace", typeof(string), @"Clustered, InternString", @"TypeNamespaceMap:CombinedMap", @"");
			public static readonly ColumnInfo TypeNameColumn = new ColumnInfo(7, @"TypeName", typeof(string), @"InternString", @"TypeNameMap:CombinedMap", @"");
			public static readonly ColumnInfo TypeIdColumn = new ColumnInfo(8, @"TypeId", typeof(int), @"RowRef", @"", @"TypeTable.TypeId");

			public Columns()
			{
			}

			/// <summary>
			/// The list is wrapped read-only so the column layout shared by every table instance
			/// cannot be changed after load.
			/// </summary>
			public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new ColumnInfo[]
			{
				ExplicitTypeIdColumn,
				BaseTypeIdColumn,
				CatalogIdColumn,
				DomainIdColumn,
				GroupIdColumn,
				ItemTypeIdColumn,
				TypeNamespaceColumn,
				TypeNameColumn,
				TypeIdColumn
			});
		}

		/// <summary>
		/// Таблица дополнительных типов.
		/// </summary>
		private class ExplicitTypeTableItemRow : DatabaseDataRow, IExplicitTypeTableItem
		{
			/// <summary>
			/// The row holds only its position and its table, never copied values. It reflects the
			/// current column contents for as long as that position stays valid.
			/// </summary>
			private byte partId;
			private int inPartIndex;
			private ExplicitTypeTable table;
			
			/// <summary>
			/// Создает экземпляр строки 'ExplicitTypeTableRow'.
			/// </summary>
			public ExplicitTypeTableItemRow(ExplicitTypeTable table, byte partId, int inPartIndex)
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
					// The public row id is rebuilt from the part and index on each call, so it
					// matches the id that TryGetTableRow decoded.
					return RowId.CreateTableRowId(this.partId, this.inPartIndex);
				}
			}
				
			/// <summary>
			/// Столбец ExplicitTypeId таблицы ExplicitTypeTable. <see cref="LorreNor.Catalog.ExplicitTypeTable.Columns.ExplicitTypeIdColumn"/>
			/// </summary>
			public int ExplicitTypeId
			{
				get { return this.table.ExplicitTypeIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
			
			/// <summary>
			/// Столбец BaseTypeId таблицы ExplicitTypeTable. <see cref="LorreNor.Catalog.ExplicitTypeTable.Columns.BaseTypeIdColumn"/>
			/// </summary>
			public int BaseTypeId
			{
				get { return this.table.BaseTypeIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
			
			/// <summary>
			/// Столбец CatalogId таблицы ExplicitTypeTable. <see cref="LorreNor.Catalog.ExplicitTypeTable.Columns.CatalogIdColumn"/>
			/// </summary>
			public int CatalogId
			{
				get { return this.table.CatalogIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
			
			/// <summary>
			/// Столбец DomainId таблицы ExplicitTypeTable. <see cref="LorreNor.Catalog.ExplicitTypeTable.Columns.DomainIdColumn"/>
			/// </summary>
			public int DomainId
			{
				get { return this.table.DomainIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
			
			/// <summary>
			/// Столбец GroupId таблицы ExplicitTypeTable. <see cref="LorreNor.Catalog.ExplicitTypeTable.Columns.GroupIdColumn"/>
			/// </summary>
			public int GroupId
			{
				get { return this.table.GroupIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
			
			/// <summary>
			/// Столбец ItemTypeId таблицы ExplicitTypeTable. <see cref="LorreNor.Catalog.ExplicitTypeTable.Columns.ItemTypeIdColumn"/>
			/// </summary>
			public int ItemTypeId
			{
				get { return this.table.ItemTypeIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
			
			/// <summary>
			/// Столбец TypeNamespace таблицы ExplicitTypeTable. <see cref="LorreNor.Catalog.ExplicitTypeTable.Columns.TypeNamespaceColumn"/>
			/// </summary>
			public string TypeNamespace
			{
				get { return this.table.TypeNamespaceDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
			
			/// <summary>
			/// Столбец TypeName таблицы ExplicitTypeTable. <see cref="LorreNor.Catalog.ExplicitTypeTable.Columns.TypeNameColumn"/>
			/// </summary>
			public string TypeName
			{
				get { return this.table.TypeNameDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
			
			/// <summary>
			/// Столбец TypeId таблицы ExplicitTypeTable. <see cref="LorreNor.Catalog.ExplicitTypeTable.Columns.TypeIdColumn"/>
			/// </summary>
			public int TypeId
			{
				get { return this.table.TypeIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
				
		}
	}
}
