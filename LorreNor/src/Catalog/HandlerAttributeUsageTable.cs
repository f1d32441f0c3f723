namespace LorreNor.Catalog
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;

	using LorreNor.PygmyDatabase;

	/// <summary>Представляет таблицу использований атрибутов методов-обработчиков.</summary>
	[Serializable]
	public sealed class HandlerAttributeUsageTable : TableBase
	{
		// Кэшированные ссылки на колонки конкретных типов.
		private IDataColumn<Int32> UsageIdDataColumn;
		/// <summary>
		/// AttributeId and TypeId together make up both the primary key and the unique key of this
		/// table, so each attribute can be recorded at most once for a given type.
		/// </summary>
		private IDataColumn<Int32> AttributeIdDataColumn;
		/// <summary>
		/// TypeId refers to TypeTable and AttributeId refers to HandlerAttributeTable, both
		/// declared as row references in the column definitions.
		/// </summary>
		private IDataColumn<Int32> TypeIdDataColumn;
		/// <summary>
		/// State holds the details of how the attribute is used in that type, stored as an opaque
		/// blob.
		/// </summary>
		private IDataColumn<BinaryBlob> StateDataColumn;

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="HandlerAttributeUsageTable"/>.
		/// </summary>
		public HandlerAttributeUsageTable() : base(TableNameConstant, HandlerAttributeUsageTable.Columns.Definitions)
		{
			// Настройки, которые должны применяться до использования таблицы.
			this.SetOptions("");

			// Описание.
			this.AddProperty(0, "Description", "Таблица использований атрибутов методов-обработчиков в привязке к типам-контейнерам.", "");

			// The key columns are AttributeId followed by TypeId, so usages are grouped by
			// attribute, which matches the Clustered flag on AttributeId.
			this.AddKey("PKey", "", new KeyColumnInfo(0, "AttributeId", ""), new KeyColumnInfo(1, "TypeId", ""));
			// The unique key repeats the primary key, so both must be changed together.
			this.AddKey("UqKey", "", new KeyColumnInfo(0, "AttributeId", ""), new KeyColumnInfo(1, "TypeId", ""));
		}

		/// <summary>Получает описание таблицы.</summary>
		public String Description
		{
			// Property index 0 is the "Description" property added in the constructor.
			get { return this.GetProperty<String>(0).Value; }
		}

		/// <summary>Инициализирует таблицу.</summary>
		/// <remarks>Вызывается один раз после завершения инициализации таблицы.</remarks>
		protected override void Initialize()
		{
			// Сохраняем типизированные ссылки на колонки для последующего быстрого доступа к ним.
			this.UsageIdDataColumn = (IDataColumn<Int32>)this.DataColumns[0];
			// The indices must match the order in Columns.Definitions; a different order would
			// make these casts fail or bind the wrong column.
			this.AttributeIdDataColumn = (IDataColumn<Int32>)this.DataColumns[1];
			this.TypeIdDataColumn = (IDataColumn<Int32>)this.DataColumns[2];
			// These fields stay null until the base class calls Initialize after building
			// DataColumns.
			this.StateDataColumn = (IDataColumn<BinaryBlob>)this.DataColumns[3];
		}

		//// Колонки.

		/// <summary>Колонка UsageId.</summary>
		public IColumn<Int32> UsageIdColumn
		{
			get { return this.UsageIdDataColumn; }
		}
		/// <summary>Колонка AttributeId.</summary>
		public IColumn<Int32> AttributeIdColumn
		{
			get { return this.AttributeIdDataColumn; }
		}
		/// <summary>Колонка TypeId.</summary>
		public IColumn<Int32> TypeIdColumn
		{
			get { return this.TypeIdDataColumn; }
		}
		/// <summary>Колонка State.</summary>
		public IColumn<BinaryBlob> StateColumn
		{
			get { return this.StateDataColumn; }
		}

		//// Добавление записи.

		/// <summary>Добавить запись.</summary>
		/// <param name="item">Объект, содержащий информацию о записи.</param>
		public void AddRow(HandlerAttributeUsageTableItem item)
		{
			// A null item throws before any row is started.
			if (item == null) throw new ArgumentNullException("item");

			// Добавляем новую запись.
			using (IAddRowInfo addRow = this.BeginAddRow())
			{
				// Сохраняем данные в ячейки.
				// Колонка UsageId.
				item.UsageId = this.UsageIdDataColumn.Add(addRow, item.UsageId);
				// Колонка AttributeId.
				item.AttributeId = this.AttributeIdDataColumn.Add(addRow, item.AttributeId);
				// Колонка TypeId.
				item.TypeId = this.TypeIdDataColumn.Add(addRow, item.TypeId);
				// Колонка State.
				item.State = this.StateDataColumn.Add(addRow, item.State);
			}
		}

		//// Методы, возвращающие IHandlerAttributeUsageTableItem.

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
		public Boolean TryGetRow(Int32 rowId, out IHandlerAttributeUsageTableItem row)
		{
			Byte partId;
			Int32 inPartIndex;
			// The row identifier is split into a part and an index within it, and the returned row
			// reads its cells lazily from that position.
			if (this.TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				row = new HandlerAttributeUsageTableItemRow(this, partId, inPartIndex);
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
		public IHandlerAttributeUsageTableItem GetRow(Int32 rowId)
		{
			Byte partId;
			Int32 inPartIndex;
			if (!this.TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				// An invalid rowId throws here, whereas TryGetRow reports it by returning false.
				throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
			}

			return new HandlerAttributeUsageTableItemRow(this, partId, inPartIndex);
		}

		// Кэшированный в таблице индексе делегат, возвращающий запись.
		private IHandlerAttributeUsageTableItem GetRow(Byte partId, Int32 inPartIndex)
		{
			// The base query methods call this factory for each matching position.
			return new HandlerAttributeUsageTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Получает записи, в которых значение заданной колонки равно заданному значению.
		/// </summary>
		/// <typeparam name="TColumnType">Тип колонки.</typeparam>
		/// <param name="column">Колонка.</param>
		/// <param name="value">Значение, должное содержаться в ячейках заданной колонки.</param>
		/// <returns>Коллекция записей.</returns>
		public IEnumerable<IHandlerAttributeUsageTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
		{
			return base.GetRowsWhere<TColumnType, IHandlerAttributeUsageTableItem>(this.GetRow, column, value);
		}
		/// <summary>
		/// Получает записи, в которых ячейки заданных колонок содержат заданные значения.
		/// </summary>
		/// <param name="conditions">Коллекция условий.</param>
		/// <returns>Коллекция записей.</returns>
		public IEnumerable<IHandlerAttributeUsageTableItem> GetRowsWhere(params ColumnCondition[] conditions)
		{
			// The cast selects the IList-based base overload rather than calling this method
			// again.
			return base.GetRowsWhere<IHandlerAttributeUsageTableItem>(this.GetRow, conditions);
		}
		/// <summary>
		/// Получает записи, в которых ячейки заданных колонок содержат заданные значения.
		/// </summary>
		/// <param name="conditions">Коллекция условий.</param>
		/// <returns>Коллекция записей.</returns>
		public IEnumerable<IHandlerAttributeUsageTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
		{
			return base.GetRowsWhere<IHandlerAttributeUsageTableItem>(this.GetRow, conditions);
		}
		/// <summary>Получает записи.</summary>
		/// <returns>Коллекция записей.</returns>
		public IEnumerable<IHandlerAttributeUsageTableItem> GetRows()
		{
			return base.GetRows<IHandlerAttributeUsageTableItem>(this.GetRow);
		}

		//// Обновление записи.

		/// <summary>
		/// Обновить запись.
		/// </summary>
		/// <param name="rowId">Идентификатор строки таблицы, содержащей обновляемые данные.</param>
		/// <param name="rowItem">Объект, содержащий обновлённые данные.</param>
		public void UpdateRow(Int32 rowId, HandlerAttributeUsageTableItem rowItem)
		{
			Byte partId;
			Int32 inPartIndex;
			// The rowId is checked before the item's null check in the private overload runs.
			if (!this.TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
			}

			this.UpdateRow(partId, inPartIndex, rowItem);
		}

		/// <summary>
		/// Обновить запись.
		/// </summary>
		/// <param name="partId">Идентификатор части.</param>
		/// <param name="inPartIndex">Индекс обновляемой строки в части.</param>
		/// <param name="rowItem">Объект, содержащий обновлённые данные.</param>
		private void UpdateRow(Byte partId, Int32 inPartIndex, HandlerAttributeUsageTableItem rowItem)
		{
			// UsageId and AttributeId are not written: the row identifier and the leading key
			// column stay as they are, and only TypeId and State can change.
			if (rowItem == null) throw new ArgumentNullException("rowItem");

			// Колонка TypeId.
			rowItem.TypeId = this.TypeIdDataColumn.SetValue(partId, inPartIndex, rowItem.TypeId);
			// Колонка State.
			rowItem.State = this.StateDataColumn.SetValue(partId, inPartIndex, rowItem.State);
		}

		//// Методы, возвращающие и устанавливающие значения ячеек.

		//// UsageId.

		/// <summary>
		/// Получает значение колонки UsageId.
		/// </summary>
		/// <param name="partId">Идентификатор части.</param>
		/// <param name="inPartIndex">Индекс строки в части.</param>
		/// <returns>Значение колонки UsageId.</returns>
		internal Int32 GetUsageIdValue(Byte partId, Int32 inPartIndex)
		{
			// There is no setter for UsageId, because it is the row identifier.
			return this.UsageIdDataColumn.GetValue(partId, inPartIndex);
		}

		//// AttributeId.

		/// <summary>
		/// Получает значение колонки AttributeId.
		/// </summary>
		/// <param name="partId">Идентификатор части.</param>
		/// <param name="inPartIndex">Индекс строки в части.</param>
		/// <returns>Значение колонки AttributeId.</returns>
		internal Int32 GetAttributeIdValue(Byte partId, Int32 inPartIndex)
		{
			// AttributeId has no setter; it is fixed once the row is added.
			return this.AttributeIdDataColumn.GetValue(partId, inPartIndex);
		}

		//// TypeId.

		/// <summary>
		/// Получает значение колонки TypeId.
		/// </summary>
		/// <param name="partId">Идентификатор части.</param>
		/// <param name="inPartIndex">Индекс строки в части.</param>
		/// <returns>Значение колонки TypeId.</returns>
		internal Int32 GetTypeIdValue(Byte partId, Int32 inPartIndex)
		{
			return this.TypeIdDataColumn.GetValue(partId, inPartIndex);
		}
		/// <summary>
		/// Устанавливает значение колонки TypeId.
		/// </summary>
		/// <param name="partId">Идентификатор части.</param>
		/// <param name="inPartIndex">Индекс строки в части.</param>
		/// <param name="value">Значение колонки TypeId.</param>
		public void SetTypeIdValue(Byte partId, Int32 inPartIndex, Int32 value)
		{
			// A new TypeId must not duplicate the AttributeId and TypeId pair of another row, and
			// it should refer to an existing TypeTable row.
			this.TypeIdDataColumn.SetValue(partId, inPartIndex, value);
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
			// The blob is stored as given.
			this.StateDataColumn.SetValue(partId, inPartIndex, value);
		}

		//// ****************************************  ////

		/// <summary>Имя таблицы.</summary>
		public static readonly String TableNameConstant = "HandlerAttributeUsageTable";

		/// <summary>Представляет информацию о колонках таблицы.</summary>
		public class Columns
		{
			/// <summary>Инициализирует новый экземпляр класса <see cref="HandlerAttributeUsageTable.Columns"/>.</summary>
			public Columns() { }

			//// Определения колонок.

			/// <summary>Колонка UsageId.</summary>
			public static readonly ColumnInfo UsageIdColumn = new ColumnInfo(0, "UsageId", typeof(Int32), "RowId", "", "");

			/// <summary>Колонка AttributeId.</summary>
			public static readonly ColumnInfo AttributeIdColumn = new ColumnInfo(1, "AttributeId", typeof(Int32), "RowRef, Clustered", "", "HandlerAttributeTable.AttributeId");

			/// <summary>Колонка TypeId.</summary>
			/// <remarks>
			/// В каком типе использован атрибут.
			/// </remarks>
			public static readonly ColumnInfo TypeIdColumn = new ColumnInfo(2, "TypeId", typeof(Int32), "RowRef", "", "TypeTable.TypeId");

			/// <summary>Колонка State.</summary>
			/// <remarks>
			/// Особенности использования атрибута в типе.
			/// </remarks>
			public static readonly ColumnInfo StateColumn = new ColumnInfo(3, "State", typeof(BinaryBlob), "", "", "");

			/// <summary>Получает коллекцию определений колонок таблицы..</summary>
			public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new ColumnInfo[]
			{
				Columns.UsageIdColumn,
				Columns.AttributeIdColumn,
				Columns.TypeIdColumn,
				Columns.StateColumn,
			});
		}

		/// <summary>Представляет запись.</summary>
		private class HandlerAttributeUsageTableItemRow : DatabaseDataRow, IHandlerAttributeUsageTableItem
		{
			/// <summary>
			/// The wrapper holds only a position and reads cells from the table whenever they are
			/// asked for.
			/// </summary>
			private Byte partId;
			private Int32 inPartIndex;
			private HandlerAttributeUsageTable table;

			/// <summary>
			/// Инициализирует новый экземпляр класса <see cref="HandlerAttributeUsageTableItemRow"/>.
			/// </summary>
			/// <param name="table">Таблица.</param>
			/// <param name="partId">Идентификатор части.</param>
			/// <param name="inPartIndex">Индекс записи в части.</param>
			public HandlerAttributeUsageTableItemRow(HandlerAttributeUsageTable table, Byte partId, Int32 inPartIndex)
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
				// The identifier is rebuilt from the part and index so that it can be passed back
				// to GetRow or UpdateRow.
				get { return RowId.CreateTableRowId(this.partId, this.inPartIndex); }
			}

			// Ячейки.
			/// <summary>Значение колонки UsageId.</summary>
			public Int32 UsageId
			{
				get { return this.table.UsageIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
			/// <summary>Значение колонки AttributeId.</summary>
			public Int32 AttributeId
			{
				get { return this.table.AttributeIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
			/// <summary>Значение колонки TypeId.</summary>
			public Int32 TypeId
			{
				get { return this.table.TypeIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
			/// <summary>Значение колонки State.</summary>
			public BinaryBlob State
			{
				get { return this.table.StateDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
		}
	}

	/// <summary>
	/// Представляет информацию о записи в глобальной таблице использований атрибутов методов-обработчиков.
	/// </summary>
	public class HandlerAttributeUsageTableItem : IHandlerAttributeUsageTableItem
	{
		/// <summary>Получает или задает значение колонки UsageId.</summary>
		public Int32 UsageId { get; set; }

		/// <summary>Получает или задает значение колонки AttributeId.</summary>
		public Int32 AttributeId { get; set; }

		/// <summary>Получает или задает значение колонки TypeId.</summary>
		public Int32 TypeId { get; set; }

		/// <summary>Получает или задает значение колонки State.</summary>
		public BinaryBlob State { get; set; }
	}
}
