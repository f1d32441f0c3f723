namespace LorreNor.Catalog
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;

	using LorreNor.PygmyDatabase;

	/// <summary>Представляет таблицу "Рядовых" атрибутов.</summary>
	[Serializable]
	public sealed class HandlerAttributeTable : TableBase
	{
		// Кэшированные ссылки на колонки конкретных типов.
		private IDataColumn<Int32> AttributeIdDataColumn;
		/// <summary>
		/// The TypeNamespace and TypeName columns together form both the primary key and the unique
		/// key set up in the constructor, so a row is identified by its full type name rather than
		/// by AttributeId alone.
		/// </summary>
		private IDataColumn<String> TypeNamespaceDataColumn;
		private IDataColumn<String> TypeNameDataColumn;
		/// <summary>
		/// CatalogId, DomainId and AssemblyId are row references into CatalogTable, DomainTable and
		/// AssemblyTable, so each value should be an identifier that exists in the referenced
		/// table.
		/// </summary>
		private IDataColumn<Int32> CatalogIdDataColumn;
		private IDataColumn<Int32> DomainIdDataColumn;
		private IDataColumn<Int32> AssemblyIdDataColumn;
		/// <summary>
		/// State is a free-form binary blob with no flags, map or reference in its column
		/// definition, so this table never interprets its contents.
		/// </summary>
		private IDataColumn<BinaryBlob> StateDataColumn;

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="HandlerAttributeTable"/>.
		/// </summary>
		public HandlerAttributeTable() : base(TableNameConstant, HandlerAttributeTable.Columns.Definitions)
		{
			// Настройки, которые должны применяться до использования таблицы.
			this.SetOptions("");

			// Описание.
			this.AddProperty(0, "Description", "Таблица атрибутов методов-обработчиков.", "");

			// Ключи таблицы.
			this.AddKey("PKey", "", new KeyColumnInfo(0, "TypeNamespace", ""), new KeyColumnInfo(1, "TypeName", ""));
			// The unique key repeats the primary key column for column; if one of them is changed,
			// the other has to change with it or the two keys will disagree about which rows are
			// duplicates.
			this.AddKey("UqKey", "", new KeyColumnInfo(0, "TypeNamespace", ""), new KeyColumnInfo(1, "TypeName", ""));
		}

		/// <summary>Получает описание таблицы.</summary>
		public String Description
		{
			// Property index 0 is the one registered as "Description" in the constructor, so the
			// two indices must stay the same.
			get { return this.GetProperty<String>(0).Value; }
		}

		/// <summary>Инициализирует таблицу.</summary>
		/// <remarks>Вызывается один раз после завершения инициализации таблицы.</remarks>
		protected override void Initialize()
		{
			// Сохраняем типизированные ссылки на колонки для последующего быстрого доступа к ним.
			this.AttributeIdDataColumn = (IDataColumn<Int32>)this.DataColumns[0];
			// Each cast depends on the position given in Columns.Definitions; reordering the
			// definitions without changing these indices would cast a column to the wrong type and
			// fail here.
			this.TypeNamespaceDataColumn = (IDataColumn<String>)this.DataColumns[1];
			this.TypeNameDataColumn = (IDataColumn<String>)this.DataColumns[2];
			this.CatalogIdDataColumn = (IDataColumn<Int32>)this.DataColumns[3];
			this.DomainIdDataColumn = (IDataColumn<Int32>)this.DataColumns[4];
			this.AssemblyIdDataColumn = (IDataColumn<Int32>)this.DataColumns[5];
			// Initialize runs once after the base class has built DataColumns, so these fields
			// stay null until then and every accessor below depends on that having happened first.
			this.StateDataColumn = (IDataColumn<BinaryBlob>)this.DataColumns[6];
		}

		//// Колонки.

		/// <summary>Колонка AttributeId.</summary>
		public IColumn<Int32> AttributeIdColumn
		{
			// The property exposes the cached typed column as the read-only IColumn view, which
			// callers pass to GetRowsWhere as a filter.
			get { return this.AttributeIdDataColumn; }
		}
		/// <summary>Колонка TypeNamespace.</summary>
		public IColumn<String> TypeNamespaceColumn
		{
			get { return this.TypeNamespaceDataColumn; }
		}
		/// <summary>Колонка TypeName.</summary>
		public IColumn<String> TypeNameColumn
		{
			get { return this.TypeNameDataColumn; }
		}
		/// <summary>Колонка CatalogId.</summary>
		public IColumn<Int32> CatalogIdColumn
		{
			get { return this.CatalogIdDataColumn; }
		}
		/// <summary>Колонка DomainId.</summary>
		public IColumn<Int32> DomainIdColumn
		{
			get { return this.DomainIdDataColumn; }
		}
		/// <summary>Колонка AssemblyId.</summary>
		public IColumn<Int32> AssemblyIdColumn
		{
			get { return this.AssemblyIdDataColumn; }
		}
		/// <summary>Колонка State.</summary>
		public IColumn<BinaryBlob> StateColumn
		{
			get { return this.StateDataColumn; }
		}

		//// Добавление записи.

		/// <summary>Добавить запись.</summary>
		/// <param name="item">Объект, содержащий информацию о записи.</param>
		public void AddRow(HandlerAttributeTableItem item)
		{
			// A null item is rejected before BeginAddRow, so no half-started row is ever opened
			// for it.
			if (item == null) throw new ArgumentNullException("item");

			// Добавляем новую запись.
			using (IAddRowInfo addRow = this.BeginAddRow())
			{
				// Сохраняем данные в ячейки.
				// Колонка AttributeId.
				item.AttributeId = this.AttributeIdDataColumn.Add(addRow, item.AttributeId);
				// Колонка TypeNamespace.
				item.TypeNamespace = this.TypeNamespaceDataColumn.Add(addRow, item.TypeNamespace);
				// Колонка TypeName.
				item.TypeName = this.TypeNameDataColumn.Add(addRow, item.TypeName);
				// Колонка CatalogId.
				item.CatalogId = this.CatalogIdDataColumn.Add(addRow, item.CatalogId);
				// Колонка DomainId.
				item.DomainId = this.DomainIdDataColumn.Add(addRow, item.DomainId);
				// Колонка AssemblyId.
				item.AssemblyId = this.AssemblyIdDataColumn.Add(addRow, item.AssemblyId);
				// Колонка State.
				item.State = this.StateDataColumn.Add(addRow, item.State);
			}
		}

		//// Методы, возвращающие IHandlerAttributeTableItem.

		/// <summary>
		/// Получает запись в заданной строке.
		/// </summary>
		/// <param name="rowId">Идентификатор записи, содержащейся в заданной строке.</param>
		/// <param name="row">
		/// Когда завершается метод, содержит запись в заданной строке.
		/// </param>
		/// <returns>
		/// <b>True</b>, если запись успешно прочитана, в противном случае - <b>false</b>.
		/// </returns>
		public Boolean TryGetRow(Int32 rowId, out IHandlerAttributeTableItem row)
		{
			// The row identifier is split into a part number and an index within that part; every
			// cell access below uses that pair rather than the single rowId.
			Byte partId;
			Int32 inPartIndex;
			if (this.TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				// The returned row holds only the table and the position and reads each cell when
				// it is asked for, so it reflects later SetValue calls on the same row.
				row = new HandlerAttributeTableItemRow(this, partId, inPartIndex);
				return true;
			}
			else
			{
				row = null;
				return false;
			}
		}

		/// <summary>
		/// Получает запись в заданной строке.
		/// </summary>
		/// <param name="rowId">Идентификатор записи, содержащейся в заданной строке.</param>
		/// <returns>Запись в заданной колонке.</returns>
		public IHandlerAttributeTableItem GetRow(Int32 rowId)
		{
			Byte partId;
			Int32 inPartIndex;
			if (!this.TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				// An unknown or invalid rowId throws here, whereas TryGetRow returns false and a
				// null row for the same input.
				throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
			}

			return new HandlerAttributeTableItemRow(this, partId, inPartIndex);
		}

		// Кэшированный в таблице индексе делегат, возвращающий запись.
		private IHandlerAttributeTableItem GetRow(Byte partId, Int32 inPartIndex)
		{
			// This overload matches the delegate that the base query methods call for each
			// matching position, so the same lazy row wrapper is produced everywhere.
			return new HandlerAttributeTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Получает записи, в которых значение заданной колонки равно заданному значению.
		/// </summary>
		/// <typeparam name="TColumnType">Тип колонки.</typeparam>
		/// <param name="column">Колонка.</param>
		/// <param name="value">Значение, должное содержаться в ячейках заданной колонки.</param>
		/// <returns>Коллекция записей.</returns>
		public IEnumerable<IHandlerAttributeTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
		{
			// Equality filtering on a single column is delegated to the base table, which calls
			// the private GetRow for each match.
			return base.GetRowsWhere<TColumnType, IHandlerAttributeTableItem>(this.GetRow, column, value);
		}
		/// <summary>
		/// Получает записи, в которых ячейки заданных колонок содержат заданные значения.
		/// </summary>
		/// <param name="conditions">Коллекция условий.</param>
		/// <returns>Коллекция записей.</returns>
		public IEnumerable<IHandlerAttributeTableItem> GetRowsWhere(params ColumnCondition[] conditions)
		{
			// The params array is cast to IList so that the call resolves to the list-based base
			// overload; an empty array is passed through unchanged.
			return base.GetRowsWhere<IHandlerAttributeTableItem>(this.GetRow, conditions);
		}
		/// <summary>
		/// Получает записи, в которых ячейки заданных колонок содержат заданные значения.
		/// </summary>
		/// <param name="conditions">Коллекция условий.</param>
		/// <returns>Коллекция записей.</returns>
		public IEnumerable<IHandlerAttributeTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
		{
			// How the conditions combine and what an empty list returns is decided by the base
			// GetRowsWhere, not here.
			return base.GetRowsWhere<IHandlerAttributeTableItem>(this.GetRow, conditions);
		}
		/// <summary>Получает записи.</summary>
		/// <returns>Коллекция записей.</returns>
		public IEnumerable<IHandlerAttributeTableItem> GetRows()
		{
			// Every row is enumerated through the same position-based factory used by the filters.
			return base.GetRows<IHandlerAttributeTableItem>(this.GetRow);
		}

		//// Обновление записи.

		/// <summary>
		/// Обновить запись.
		/// </summary>
		/// <param name="rowId">Идентификатор строки таблицы, содержащей обновляемые данные.</param>
		/// <param name="rowItem">Объект, содержащий обновлённые данные.</param>
		public void UpdateRow(Int32 rowId, HandlerAttributeTableItem rowItem)
		{
			Byte partId;
			Int32 inPartIndex;
			// The public overload checks rowId and turns it into a position; the private overload
			// assumes the position is already valid.
			if (!this.TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
			}

			// The null check on rowItem happens only inside the private overload, after rowId has
			// been checked, so an invalid rowId is reported before a null item.
			this.UpdateRow(partId, inPartIndex, rowItem);
		}

		/// <summary>
		/// Обновить запись.
		/// </summary>
		/// <param name="partId">Идентификатор части.</param>
		/// <param name="inPartIndex">Индекс обновляемой строки в части.</param>
		/// <param name="rowItem">Объект, содержащий обновлённые данные.</param>
		private void UpdateRow(Byte partId, Int32 inPartIndex, HandlerAttributeTableItem rowItem)
		{
			// AttributeId and TypeNamespace are never written here: the row identifier and the
			// first key column stay fixed on update, and only the remaining columns are replaced.
			if (rowItem == null) throw new ArgumentNullException("rowItem");

			// Колонка TypeName.
			rowItem.TypeName = this.TypeNameDataColumn.SetValue(partId, inPartIndex, rowItem.TypeName);
			// Колонка CatalogId.
			rowItem.CatalogId = this.CatalogIdDataColumn.SetValue(partId, inPartIndex, rowItem.CatalogId);
			// Колонка DomainId.
			rowItem.DomainId = this.DomainIdDataColumn.SetValue(partId, inPartIndex, rowItem.DomainId);
			// Колонка AssemblyId.
			rowItem.AssemblyId = this.AssemblyIdDataColumn.SetValue(partId, inPartIndex, rowItem.AssemblyId);
			// Колонка State.
			rowItem.State = this.StateDataColumn.SetValue(partId, inPartIndex, rowItem.State);
		}

		//// Методы, возвращающие и устанавливающие значения ячеек.

		//// AttributeId.

		/// <summary>
		/// Получает значение колонки AttributeId.
		/// </summary>
		/// <param name="partId">Идентификатор части.</param>
		/// <param name="inPartIndex">Индекс строки в части.</param>
		/// <returns>Значение колонки AttributeId.</returns>
		internal Int32 GetAttributeIdValue(Byte partId, Int32 inPartIndex)
		{
			// This getter is internal and has no public setter, because AttributeId is the row
			// identifier and is not meant to be changed after the row is added.
			return this.AttributeIdDataColumn.GetValue(partId, inPartIndex);
		}

		//// TypeNamespace.

		/// <summary>
		/// Получает значение колонки TypeNamespace.
		/// </summary>
		/// <param name="partId">Идентификатор части.</param>
		/// <param name="inPartIndex">Индекс строки в части.</param>
		/// <returns>Значение колонки TypeNamespace.</returns>
		internal String GetTypeNamespaceValue(Byte partId, Int32 inPartIndex)
		{
			// TypeNamespace is read-only through this class; it is part of both keys and is not
			// written by UpdateRow either.
			return this.TypeNamespaceDataColumn.GetValue(partId, inPartIndex);
		}

		//// TypeName.

		/// <summary>
		/// Получает значение колонки TypeName.
		/// </summary>
		/// <param name="partId">Идентификатор части.</param>
		/// <param name="inPartIndex">Индекс строки в части.</param>
		/// <returns>Значение колонки TypeName.</returns>
		internal String GetTypeNameValue(Byte partId, Int32 inPartIndex)
		{
			// TypeName is also part of both keys, yet unlike TypeNamespace it can be changed
			// through SetTypeNameValue and UpdateRow.
			return this.TypeNameDataColumn.GetValue(partId, inPartIndex);
		}
		/// <summary>
		/// Устанавливает значение колонки TypeName.
		/// </summary>
		/// <param name="partId">Идентификатор части.</param>
		/// <param name="inPartIndex">Индекс строки в части.</param>
		/// <param name="value">Значение колонки TypeName.</param>
		public void SetTypeNameValue(Byte partId, Int32 inPartIndex, String value)
		{
			// The value that SetValue returns is dropped here, whereas UpdateRow writes it back
			// into the item.
			this.TypeNameDataColumn.SetValue(partId, inPartIndex, value);
		}

		//// CatalogId.

		/// <summary>
		/// Получает значение колонки CatalogId.
		/// </summary>
		/// <param name="partId">Идентификатор части.</param>
		/// <param name="inPartIndex">Индекс строки в части.</param>
		/// <returns>Значение колонки CatalogId.</returns>
		internal Int32 GetCatalogIdValue(Byte partId, Int32 inPartIndex)
		{
			return this.CatalogIdDataColumn.GetValue(partId, inPartIndex);
		}
		/// <summary>
		/// Устанавливает значение колонки CatalogId.
		/// </summary>
		/// <param name="partId">Идентификатор части.</param>
		/// <param name="inPartIndex">Индекс строки в части.</param>
		/// <param name="value">Значение колонки CatalogId.</param>
		public void SetCatalogIdValue(Byte partId, Int32 inPartIndex, Int32 value)
		{
			// The new value should be a CatalogId that exists in CatalogTable, because the column
			// is declared as a row reference to it.
			this.CatalogIdDataColumn.SetValue(partId, inPartIndex, value);
		}

		//// DomainId.

		/// <summary>
		/// Получает значение колонки DomainId.
		/// </summary>
		/// <param name="partId">Идентификатор части.</param>
		/// <param name="inPartIndex">Индекс строки в части.</param>
		/// <returns>Значение колонки DomainId.</returns>
		internal Int32 GetDomainIdValue(Byte partId, Int32 inPartIndex)
		{
			return this.DomainIdDataColumn.GetValue(partId, inPartIndex);
		}
		/// <summary>
		/// Устанавливает значение колонки DomainId.
		/// </summary>
		/// <param name="partId">Идентификатор части.</param>
		/// <param name="inPartIndex">Индекс строки в части.</param>
		/// <param name="value">Значение колонки DomainId.</param>
		public void SetDomainIdValue(Byte partId, Int32 inPartIndex, Int32 value)
		{
			// The new value should be a DomainId that exists in DomainTable, because the column is
			// declared as a row reference to it.
			this.DomainIdDataColumn.SetValue(partId, inPartIndex, value);
		}

		//// AssemblyId.

		/// <summary>
		/// Получает значение колонки AssemblyId.
		/// </summary>
		/// <param name="partId">Идентификатор части.</param>
		/// <param name="inPartIndex">Индекс строки в части.</param>
		/// <returns>Значение колонки AssemblyId.</returns>
		internal Int32 GetAssemblyIdValue(Byte partId, Int32 inPartIndex)
		{
			return this.AssemblyIdDataColumn.GetValue(partId, inPartIndex);
		}
		/// <summary>
		/// Устанавливает значение колонки AssemblyId.
		/// </summary>
		/// <param name="partId">Идентификатор части.</param>
		/// <param name="inPartIndex">Индекс строки в части.</param>
		/// <param name="value">Значение колонки AssemblyId.</param>
		public void SetAssemblyIdValue(Byte partId, Int32 inPartIndex, Int32 value)
		{
			// The new value should be an AssemblyId that exists in AssemblyTable, because the
			// column is declared as a row reference to it.
			this.AssemblyIdDataColumn.SetValue(partId, inPartIndex, value);
		}

		//// State.

		/// <summary>
		/// Получает значение колонки State.
		/// </summary>
		/// <param name="partId">Идентификатор части.</param>
		/// <param name="inPartIndex">Индекс строки в части.</param>
		/// <returns>Значение колонки State.</returns>
		internal BinaryBlob GetStateValue(Byte partId, Int32 inPartIndex)
		{
			return this.StateDataColumn.GetValue(partId, inPartIndex);
		}
		/// <summary>
		/// Устанавливает значение колонки State.
		/// </summary>
		/// <param name="partId">Идентификатор части.</param>
		/// <param name="inPartIndex">Индекс строки в части.</param>
		/// <param name="value">Значение колонки State.</param>
		public void SetStateValue(Byte partId, Int32 inPartIndex, BinaryBlob value)
		{
			// The blob is stored as it is given, because the State column has no flags.
			this.StateDataColumn.SetValue(partId, inPartIndex, value);
		}

		//// ****************************************  ////

		/// <summary>Имя таблицы.</summary>
		public static readonly String TableNameConstant = "HandlerAttributeTable";

		/// <summary>Представляет информацию о колонках таблицы.</summary>
		public class Columns
		{
			/// <summary>Инициализирует новый экземпляр класса <see cref="HandlerAttributeTable.Columns"/>.</summary>
			public Columns() { }

			//// Определения колонок.

			/// <summary>Колонка AttributeId.</summary>
			public static readonly ColumnInfo AttributeIdColumn = new ColumnInfo(0, "AttributeId", typeof(Int32), "RowId", "", "");

			/// <summary>Колонка TypeNamespace.</summary>
			/// <remarks>
			/// Пространство имён метода-обработчика.
			/// </remarks>
			public static readonly ColumnInfo TypeNamespaceColumn = new ColumnInfo(1, "TypeNamespace", typeof(String), "Clustered, InternString", "TypeNamespaceMap:CombinedMap", "");

			/// <summary>Колонка TypeName.</summary>
			/// <remarks>
			/// Имя метода-обработчика.
			/// </remarks>
			public static readonly ColumnInfo TypeNameColumn = new ColumnInfo(2, "TypeName", typeof(String), "InternString", "TypeNameMap:CombinedMap", "");

			/// <summary>Колонка CatalogId.</summary>
			/// <remarks>
			/// В каком каталоге метод-обработчик был в последний раз виден.
			/// </remarks>
			public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo(3, "CatalogId", typeof(Int32), "RowRef", "", "CatalogTable.CatalogId");

			/// <summary>Колонка DomainId.</summary>
			/// <remarks>
			/// В каком домене метод-обработчик был в последний раз виден.
			/// </remarks>
			public static readonly ColumnInfo DomainIdColumn = new ColumnInfo(4, "DomainId", typeof(Int32), "RowRef", "", "DomainTable.DomainId");

			/// <summary>Колонка AssemblyId.</summary>
			/// <remarks>
			/// В какой сборке метод-обработчик был в последний раз виден.
			/// </remarks>
			public static readonly ColumnInfo AssemblyIdColumn = new ColumnInfo(5, "AssemblyId", typeof(Int32), "RowRef", "", "AssemblyTable.AssemblyId");

			/// <summary>Колонка State.</summary>
			/// <remarks>
			/// Специфическое состояние. Применяется при необходимости.
			/// </remarks>
			public static readonly ColumnInfo StateColumn = new ColumnInfo(6, "State", typeof(BinaryBlob), "", "", "");

			/// <summary>Получает коллекцию определений колонок таблицы..</summary>
			public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new ColumnInfo[]
			{
				Columns.AttributeIdColumn,
				Columns.TypeNamespaceColumn,
				Columns.TypeNameColumn,
				Columns.CatalogIdColumn,
				Columns.DomainIdColumn,
				Columns.AssemblyIdColumn,
				Columns.StateColumn,
			});
		}

		/// <summary>Представляет запись.</summary>
		private class HandlerAttributeTableItemRow : DatabaseDataRow, IHandlerAttributeTableItem
		{
			/// <summary>
			/// The row wrapper stores only a position, so it depends on the table not moving that
			/// row to another place while the wrapper is in use.
			/// </summary>
			private Byte partId;
			private Int32 inPartIndex;
			private HandlerAttributeTable table;

			/// <summary>
			/// Инициализирует новый экземпляр класса <see cref="HandlerAttributeTableItemRow"/>.
			/// </summary>
			/// <param name="table">Таблица.</param>
			/// <param name="partId">Идентификатор части.</param>
			/// <param name="inPartIndex">Индекс записи в части.</param>
			public HandlerAttributeTableItemRow(HandlerAttributeTable table, Byte partId, Int32 inPartIndex)
			{
				this.table = table;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}

			/// <summary>
			/// Получает данные таблицы.
			/// </summary>
			protected override TableBase Table
			{
				get { return this.table; }
			}
			/// <summary>
			/// Получает идентификатор записи находящейся в таблице.
			/// </summary>
			public override Int32 TableRowId
			{
				// The identifier is rebuilt from the part and index, so it can be passed back to
				// GetRow or UpdateRow.
				get { return RowId.CreateTableRowId(this.partId, this.inPartIndex); }
			}

			// Ячейки.
			/// <summary>Значение колонки AttributeId.</summary>
			public Int32 AttributeId
			{
				// No value is cached in the wrapper: each property read goes to the table's column
				// every time.
				get { return this.table.AttributeIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
			/// <summary>Значение колонки TypeNamespace.</summary>
			public String TypeNamespace
			{
				get { return this.table.TypeNamespaceDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
			/// <summary>Значение колонки TypeName.</summary>
			public String TypeName
			{
				get { return this.table.TypeNameDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
			/// <summary>Значение колонки CatalogId.</summary>
			public Int32 CatalogId
			{
				get { return this.table.CatalogIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
			/// <summary>Значение колонки DomainId.</summary>
			public Int32 DomainId
			{
				get { return this.table.DomainIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
			/// <summary>Значение колонки AssemblyId.</summary>
			public Int32 AssemblyId
			{
				get { return this.table.AssemblyIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
			/// <summary>Значение колонки State.</summary>
			public BinaryBlob State
			{
				get { return this.table.StateDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
		}
	}

	/// <summary>
	/// Представляет информацию о записи в глобальной таблице "Рядовых" атрибутов.
	/// </summary>
	public class HandlerAttributeTableItem : IHandlerAttributeTableItem
	{
		/// <summary>Получает или задает значение колонки AttributeId.</summary>
		public Int32 AttributeId { get; set; }

		/// <summary>Получает или задает значение колонки TypeNamespace.</summary>
		public String TypeNamespace { get; set; }

		/// <summary>Получает или задает значение колонки TypeName.</summary>
		public String TypeName { get; set; }

		/// <summary>Получает или задает значение колонки CatalogId.</summary>
		public Int32 CatalogId { get; set; }

		/// <summary>Получает или задает значение колонки DomainId.</summary>
		public Int32 DomainId { get; set; }

		/// <summary>Получает или задает значение колонки AssemblyId.</summary>
		public Int32 AssemblyId { get; set; }

		/// <summary>Получает или задает значение колонки State.</summary>
		public BinaryBlob State { get; set; }
	}
}
