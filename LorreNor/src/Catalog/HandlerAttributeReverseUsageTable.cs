/*
 * Stores a relation table that links a container type id to handler-attribute usage ids, so usages
 * can be found by type. The column metadata in Columns fixes each column's position, type and
 * reference target. The constructor registers that metadata, a Description property and the PKey
 * key, and Initialize binds the typed column fields by the same positions. Internally a row is
 * addressed by a part id and an index within that part. Public methods turn an int row id into
 * that pair through TryGetTableRow and return row views that read the columns on every property
 * access rather than holding copied values.
 */
using System;
using System.Collections.Generic;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Соответствует таблице взаимных использований методов обработки событий контейнера.
	/// </summary>
	[Serializable]
	public sealed class HandlerAttributeReverseUsageTable : TableBase
	{
		#region ---------- Constants ----------

		/// <summary>
		/// Имя таблицы в базе данных.
		/// </summary>
		public static readonly string TableNameConstant = "HandlerAttributeReverseUsageTable";
		#endregion


		/// <summary>
		/// Колонки таблицы.
		/// </summary>
		public class Columns
		{
			#region ---------- Constants ----------

			/// <summary>
			/// Колонка: идентификация обратного использования.
			/// </summary>
			public static readonly ColumnInfo ReverseUsageIdColumn = new ColumnInfo(0, "ReverseUsageId", typeof(int), "RowId", String.Empty, String.Empty);

			/// <summary>
			/// Колонка: идентификация типа-конейнера.
			/// </summary>
			public static readonly ColumnInfo TypeIdColumn = new ColumnInfo(1, "TypeId", typeof(int), "RowRef, Clustered", String.Empty, "TypeTable.TypeId");

			/// <summary>
			/// Колонка: идентификация методов-обработчиков событий.
			/// </summary>
			public static readonly ColumnInfo UsageIdColumn = new ColumnInfo(2, "UsageId", typeof(int), "RowRef", String.Empty, "HandlerAttributeUsageTable.UsageId");


			/// <summary>
			/// Определения колонок.
			/// </summary>
			public static readonly IList<ColumnInfo> Definitions = new System.Collections.ObjectModel.ReadOnlyCollection<ColumnInfo>(
				new[] {
					ReverseUsageIdColumn, TypeIdColumn, UsageIdColumn
				});
			#endregion
		}



		#region ---------- Конструкторы ----------

		/// <summary>
		/// Создаёт экземпляр таблицы.
		/// </summary>
		public HandlerAttributeReverseUsageTable() : base(TableNameConstant, Columns.Definitions)
		{
			SetOptions(String.Empty);
			// Property slot 0 is the one the Description property reads back through
			// GetProperty<String>(0).
			AddProperty<String>(0, "Description",
				"Вспомогательная таблица отношений для поиска использований атрибутов методов-обработчиков по идентификатору типа-контейнера.", String.Empty);

			// The primary key PKey is defined over the TypeId column, which also carries the
			// Clustered flag in its column definition.
			AddKey("PKey", String.Empty, new[] { new KeyColumnInfo(0, "TypeId", String.Empty) });
		}
		#endregion


		#region ---------- Свойства ----------

		/// <summary>
		/// Возвращает строковое описание таблицы.
		/// </summary>
		public String Description { get { return GetProperty<String>(0).Value; } }

		#endregion


		/// <summary>
		/// Инициализация. Переопределяется потомком для инициализации колонок и свойств.
		/// </summary>
		protected override void Initialize()
		{
			// These casts rely on DataColumns following the order of Columns.Definitions: index 0
			// is ReverseUsageId, 1 is TypeId and 2 is UsageId. Reordering Definitions without
			// changing these indices would bind the wrong column or make a cast fail.
			ReverseUsageIdDataColumn = (IDataColumn<int>)DataColumns[0];
			TypeIdDataColumn = (IDataColumn<int>)DataColumns[1];
			UsageIdDataColumn = (IDataColumn<int>)DataColumns[2];
		}

		#region ---------- Колонки ----------

		#region Идентификация обратного использования

		/// <summary>
		/// Bound in Initialize. The public IColumn property hands it out for queries such as
		/// GetRowsWhere, while reads and writes in this class go through the typed field.
		/// </summary>
		private IDataColumn<int> ReverseUsageIdDataColumn;

		/// <summary>
		/// Получает идентификация обратного использования.
		/// </summary>
		public IColumn<int> ReverseUsageIdColumn { get { return ReverseUsageIdDataColumn; } }
		#endregion


		#region Идентификация типа-контейнера

		private IDataColumn<int> TypeIdDataColumn;

		/// <summary>
		/// Получает идентификация типа-контейнера.
		/// </summary>
		public IColumn<int> TypeIdColumn { get { return TypeIdDataColumn; } }
		#endregion


		#region Идентификация методов-обработчиков событий

		private IDataColumn<int> UsageIdDataColumn;

		/// <summary>
		/// Получает идентификация методов-обработчиков событий.
		/// </summary>
		public IColumn<int> UsageIdColumn { get { return UsageIdDataColumn; } }
		#endregion
		#endregion

		#region ---------- Методы ----------

		/// <summary>
		/// Добавляет строку в таблицу.
		/// </summary>
		public void AddRow(HandlerAttributeReverseUsageTableItem item)
		{
			if (item == null) throw new ArgumentNullException("item");

			// All three column values are added under one add-row scope, and the using block
			// closes that scope even if one of the Add calls throws.
			using (var addRowInfo = BeginAddRow())
			{
				// Each Add returns the value it stored, and that value is written back into item,
				// so after the call the caller's item holds the stored ids.
				item.ReverseUsageId = ReverseUsageIdDataColumn.Add(addRowInfo, item.ReverseUsageId);
				item.TypeId = TypeIdDataColumn.Add(addRowInfo, item.TypeId);
				item.UsageId = UsageIdDataColumn.Add(addRowInfo, item.UsageId);
			}
		}


		/// <summary>
		/// Делает попытку получить строку по её идентификатору.
		/// </summary>
		public bool TryGetRow(int rowId, out IHandlerAttributeReverseUsageTableItem row)
		{
			byte partId; int inPartIndex;
			// TryGetTableRow resolves the int row id into a part id and an in-part index. An
			// unknown id makes this method return false with row set to null instead of throwing.
			if (TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				// The row view keeps only the table and the position, so its properties report the
				// column values current at the moment they are read.
				row = new HandlerAttributeReverseUsageTableItemRow(this, partId, inPartIndex);
				return true;
			}
			else
			{
				row = null; return false;
			}
		}


		/// <summary>
		/// Получает строку по её идентификатору или бросает исключение.
		/// </summary>
		public IHandlerAttributeReverseUsageTableItem GetRow(int rowId)
		{
			byte partId; int inPartIndex;
			// Unlike TryGetRow, an unknown id throws ArgumentException, with the id formatted by
			// RowId.ToDiagnosticString.
			if (!TryGetTableRow(rowId, out partId, out inPartIndex))
				throw new System.ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

			return new HandlerAttributeReverseUsageTableItemRow(this, partId, inPartIndex);
		}


		/// <summary>
		/// This position-based factory is passed as a delegate to the base GetRowsWhere and GetRows
		/// helpers, which need a row object for each position they produce.
		/// </summary>
		private IHandlerAttributeReverseUsageTableItem GetRow(byte partId, int inPartIndex)
		{
			return new HandlerAttributeReverseUsageTableItemRow(this, partId, inPartIndex);
		}


		/// <summary>
		/// Получает список строк, удовлетворяющих условию.
		/// </summary>
		public IEnumerable<IHandlerAttributeReverseUsageTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
		{
			// Filters on one column and value; the matching is done by the base class, which calls
			// the private GetRow for each result.
			return GetRowsWhere(GetRow, column, value);
		}

		/// <summary>
		/// Получает список строк, удовлетворяющих условию.
		/// </summary>
		public IEnumerable<IHandlerAttributeReverseUsageTableItem> GetRowsWhere(params ColumnCondition[] conditions)
		{
			return GetRowsWhere(GetRow, conditions);
		}

		/// <summary>
		/// Получает список строк, удовлетворяющих условию.
		/// </summary>
		public IEnumerable<IHandlerAttributeReverseUsageTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
		{
			return GetRowsWhere(GetRow, conditions);
		}

		/// <summary>
		/// Получает все строки.
		/// </summary>
		public IEnumerable<IHandlerAttributeReverseUsageTableItem> GetRows()
		{
			return GetRows(GetRow);
		}


		/// <summary>
		/// Обновляет строку по её идентификатору.
		/// </summary>
		public void UpdateRow(int rowId, HandlerAttributeReverseUsageTableItem rowItem)
		{
			byte partId; int inPartIndex;
			// Uses the same id resolution and the same failure rule as GetRow.
			if (!TryGetTableRow(rowId, out partId, out inPartIndex))
				throw new System.ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

			UpdateRow(partId, inPartIndex, rowItem);
		}


		private void UpdateRow(byte partId, int inPartIndex, HandlerAttributeReverseUsageTableItem rowItem)
		{
			// rowItem is checked here rather than in the public overload, so an invalid row id is
			// reported before a null item is.
			if (rowItem == null) throw new System.ArgumentNullException("rowItem");

			// Only UsageId is written; the ReverseUsageId and TypeId values in rowItem are not
			// used. rowItem.UsageId is then replaced with the value SetValue returns.
			rowItem.UsageId = UsageIdDataColumn.SetValue(partId, inPartIndex, rowItem.UsageId);
		}


		/// <summary>
		/// These position-based readers serve code in the same assembly that already holds a part
		/// id and index, so the row-id lookup is skipped.
		/// </summary>
		internal int GetReverseUsageIdValue(byte partId, int inPartIndex) { return ReverseUsageIdDataColumn.GetValue(partId, inPartIndex); }

		internal int GetTypeIdValue(byte partId, int inPartIndex) { return TypeIdDataColumn.GetValue(partId, inPartIndex); }

		internal int GetUsageIdValue(byte partId, int inPartIndex) { return UsageIdDataColumn.GetValue(partId, inPartIndex); }

		/// <summary>
		/// Writes UsageId directly by position; unlike UpdateRow it takes a plain int and gives
		/// nothing back.
		/// </summary>
		public void SetUsageIdValue(byte partId, int inPartIndex, int value) { UsageIdDataColumn.SetValue(partId, inPartIndex, value); }
		#endregion


		/// <summary>
		/// A lightweight row view that holds a table reference and a position. Each property reads
		/// the matching typed column field of the outer table at that position.
		/// </summary>
		class HandlerAttributeReverseUsageTableItemRow : DatabaseDataRow, IHandlerAttributeReverseUsageTableItem
		{
			byte partId;
			int inPartIndex;

			HandlerAttributeReverseUsageTable table;


			/// <summary>
			/// Создаёт экземпляр.
			/// </summary>
			public HandlerAttributeReverseUsageTableItemRow(HandlerAttributeReverseUsageTable table, byte partId, int inPartIndex)
			{
				this.table = table;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}

			
			protected override TableBase Table { get { return table; } }

			/// <summary>
			/// The int row id is not stored; it is rebuilt from the part id and index with
			/// RowId.CreateTableRowId.
			/// </summary>
			public override int TableRowId { get { return RowId.CreateTableRowId(partId, inPartIndex); } }

			#region ---------- Свойства строки - столбцы таблицы ----------


			#region Идентификация обратного использования

			public int ReverseUsageId { get { return table.ReverseUsageIdDataColumn.GetValue(partId, inPartIndex); } }

			#endregion


			#region Идентификация типа-контейнера

			public int TypeId { get { return table.TypeIdDataColumn.GetValue(partId, inPartIndex); } }

			#endregion


			#region Идентификация методов-обработчиков событий

			/// <summary>
			/// Read on every access, so a later UpdateRow or SetUsageIdValue at the same position
			/// shows through a row object that already exists.
			/// </summary>
			public int UsageId { get { return table.UsageIdDataColumn.GetValue(partId, inPartIndex); } }

			#endregion
			#endregion

		}
	}
}
