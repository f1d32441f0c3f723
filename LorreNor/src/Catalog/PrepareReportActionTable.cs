/*
 * Defines the schema and typed access for a table of report-preparation actions, built on
 * TableBase. The nested Columns class fixes five columns by position, and the constructor
 * registers them with a Description property and two keys. Initialize then binds each position to
 * a typed data column field. AddRow writes an item through those fields inside one add-row scope,
 * while lookups turn a row id into a part id and in-part index and wrap them in a row view that
 * reads cells from the table on demand. Within this class, only ActionName is written after
 * insertion.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Таблица действий по подготовке отчетов.
	/// </summary>
	[Serializable]
	public sealed class PrepareReportActionTable : TableBase
	{
		public static readonly string TableNameConstant = "PrepareReportActionTable";

		public class Columns
		{
			public Columns()
			{
			}

			/// <summary>
			/// Each ColumnInfo gets its position, name, CLR type, an option list, a map setting and
			/// a referenced column; positions 0 to 4 must match the indexes Initialize reads from
			/// DataColumns.
			/// </summary>
			public static readonly ColumnInfo ActionIdColumn = new ColumnInfo(0, "ActionId", typeof(System.Int32), "RowId", "","");

			public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo(1, "CatalogId", typeof(System.Int32), "RowRef, Clustered", "","CatalogTable.CatalogId");

			public static readonly ColumnInfo DomainIdColumn = new ColumnInfo(2, "DomainId", typeof(System.Int32), "RowRef, Clustered", "","DomainTable.DomainId");

			/// <summary>
			/// ActionName is the only string column and the only one with a map setting, alongside
			/// its InternString option.
			/// </summary>
			public static readonly ColumnInfo ActionNameColumn = new ColumnInfo(3, "ActionName", typeof(System.String), "InternString", "PrepareReportActionNameMap:CombinedMap","");

			public static readonly ColumnInfo TypeIdColumn = new ColumnInfo(4, "TypeId", typeof(System.Int32), "RowRef, Clustered", "","TypeTable.TypeId");


			/// <summary>
			/// Read-only list whose order is the column order handed to the base constructor;
			/// Initialize casts DataColumns by these same positions.
			/// </summary>
			public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new ColumnInfo[]
			{
				ActionIdColumn ,
				CatalogIdColumn ,
				DomainIdColumn ,
				ActionNameColumn ,
				TypeIdColumn ,
			});
		}

		/// <summary>
		/// These typed fields stay null until Initialize runs, so the column accessors, AddRow,
		/// UpdateRow and the row views all depend on it having run first.
		/// </summary>
		private IDataColumn<int> ActionIdDataColumn;
		private IDataColumn<int> CatalogIdDataColumn;
		private IDataColumn<int> DomainIdDataColumn;
		private IDataColumn<string> ActionNameDataColumn;
		private IDataColumn<int> TypeIdDataColumn;

		public PrepareReportActionTable() : base(TableNameConstant, PrepareReportActionTable.Columns.Definitions)
		{
			base.SetOptions("");


			// Property slot 0 holds the description, and the Description getter reads it back by
			// that same slot.
			base.AddProperty<string>(0, "Description", "Таблица действий по подготовке отчетов.", "");

			// PKey spans CatalogId, DomainId and ActionName, while UqKey covers ActionName alone.
			base.AddKey("PKey", "", new KeyColumnInfo[] { new KeyColumnInfo(0, "CatalogId", ""), new KeyColumnInfo(1, "DomainId", ""), new KeyColumnInfo(2, "ActionName", ""), });	//PKey
			base.AddKey("UqKey", "", new KeyColumnInfo[] { new KeyColumnInfo(0, "ActionName", ""), });	//UqKey
		}

		public string Description
		{
			get
			{
				return base.GetProperty<string>(0).Value;
			}
		}

		protected override void Initialize()
		{
			// The casts follow Definitions: index 3 is the string column and the rest are int
			// columns; a stored type that differs from the cast throws InvalidCastException.
			ActionIdDataColumn = (IDataColumn<int>)this.DataColumns[0];
			CatalogIdDataColumn = (IDataColumn<int>)this.DataColumns[1];
			DomainIdDataColumn = (IDataColumn<int>)this.DataColumns[2];
			ActionNameDataColumn = (IDataColumn<string>)this.DataColumns[3];
			TypeIdDataColumn = (IDataColumn<int>)this.DataColumns[4];
		}

		public IColumn<System.Int32> ActionIdColumn
		{
			get
			{
				return ActionIdDataColumn;
			}
		}

		public IColumn<System.Int32> CatalogIdColumn
		{
			get
			{
				return CatalogIdDataColumn;
			}
		}

		public IColumn<System.Int32> DomainIdColumn
		{
			get
			{
				return DomainIdDataColumn;
			}
		}

		public IColumn<System.String> ActionNameColumn
		{
			get
			{
				return ActionNameDataColumn;
			}
		}

		public IColumn<System.Int32> TypeIdColumn
		{
			get
			{
				return TypeIdDataColumn;
			}
		}

		/// <summary>
		/// Null items are rejected before any add-row scope opens. Each column's Add result is
		/// written back into the item, so after the call the caller's object holds the values the
		/// columns returned, including ActionId from the column marked RowId.
		/// </summary>
		public void AddRow(PrepareReportActionTableItem item)
		{
			if (item == null) throw new ArgumentNullException(nameof(item));

			// The using block disposes the add-row scope even if one of the Add calls throws
			// partway through.
			using (IAddRowInfo addRowInfo = BeginAddRow())
			{
				item.ActionId = ActionIdDataColumn.Add(addRowInfo, item.ActionId);
				item.CatalogId = CatalogIdDataColumn.Add(addRowInfo, item.CatalogId);
				item.DomainId = DomainIdDataColumn.Add(addRowInfo, item.DomainId);
				item.ActionName = ActionNameDataColumn.Add(addRowInfo, item.ActionName);
				item.TypeId = TypeIdDataColumn.Add(addRowInfo, item.TypeId);
			}
		}

		/// <summary>
		/// Unlike GetRow, an unknown id yields false and a null row instead of an exception.
		/// </summary>
		public bool TryGetRow(int rowId, out IPrepareReportActionTableItem row)
		{
			byte partId;
			int inPartIndex;

			if (TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				row = new PrepareReportActionTableItemRow(this, partId, inPartIndex);

				return true;
			}

			row = null;
			return false;
		}

		/// <summary>
		/// An id that TryGetTableRow cannot resolve throws ArgumentException naming rowId; a
		/// resolved id gives a new row view on each call, not a cached object.
		/// </summary>
		public IPrepareReportActionTableItem GetRow(int rowId)
		{
			byte partId;
			int inPartIndex;
			if (!TryGetTableRow(rowId, out partId, out inPartIndex)) throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), nameof(rowId));

			return new PrepareReportActionTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Row factory for the query helpers; it does no lookup, so the part and index it receives
		/// must already be valid.
		/// </summary>
		private IPrepareReportActionTableItem GetRow(byte partId, int inPartIndex)
		{
			return new PrepareReportActionTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Each query overload delegates to TableBase with GetRow as the factory, so every result
		/// is a row view over live table cells, not a copy.
		/// </summary>
		public IEnumerable<IPrepareReportActionTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
		{

			return GetRowsWhere<TColumnType, IPrepareReportActionTableItem>(GetRow, column, value);
		}

		public IEnumerable<IPrepareReportActionTableItem> GetRowsWhere(params ColumnCondition[] conditions)
		{

			return GetRowsWhere<IPrepareReportActionTableItem>(GetRow, conditions);
		}

		public IEnumerable<IPrepareReportActionTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
		{

			return GetRowsWhere<IPrepareReportActionTableItem>(GetRow, conditions);
		}

		public IEnumerable<IPrepareReportActionTableItem> GetRows()
		{
			return GetRows<IPrepareReportActionTableItem>(GetRow);
		}

		/// <summary>
		/// The id is resolved first, so an unknown id throws ArgumentException even when rowItem is
		/// null; the null check runs only after that.
		/// </summary>
		public void UpdateRow(int rowId, PrepareReportActionTableItem rowItem)
		{
			byte partId;
			int inPartIndex;
			if (!TryGetTableRow(rowId, out partId, out inPartIndex)) throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), nameof(rowId));

			UpdateRow(partId, inPartIndex, rowItem);
		}

		private void UpdateRow(byte partId, int inPartIndex, PrepareReportActionTableItem rowItem)
		{
			if (rowItem == null) throw new ArgumentNullException(nameof(rowItem));

			// Only ActionName is written; the other fields of rowItem are ignored, and
			// rowItem.ActionName is replaced with the value SetValue returns.
			rowItem.ActionName = ActionNameDataColumn.SetValue(partId, inPartIndex, rowItem.ActionName);
		}

		/// <summary>
		/// Internal single-cell reads by part and index, with no check here that the position
		/// exists.
		/// </summary>
		internal int GetActionIdValue(byte partId, int inPartIndex)
		{
			return ActionIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetCatalogIdValue(byte partId, int inPartIndex)
		{
			return CatalogIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetDomainIdValue(byte partId, int inPartIndex)
		{
			return DomainIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal string GetActionNameValue(byte partId, int inPartIndex)
		{
			return ActionNameDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetTypeIdValue(byte partId, int inPartIndex)
		{
			return TypeIdDataColumn.GetValue(partId, inPartIndex);
		}

		/// <summary>
		/// Unlike UpdateRow, this takes no row id and discards what SetValue returns, so the caller
		/// must already hold a valid part and index.
		/// </summary>
		public void SetActionNameValue(byte partId, int inPartIndex, string value)
		{
			ActionNameDataColumn.SetValue(partId, inPartIndex, value);
		}
		/// <summary>
		/// Holds only the table, part id and in-part index; each property reads its cell again, so
		/// a later SetActionNameValue or UpdateRow on that position shows up through a view already
		/// handed out.
		/// </summary>
		private class PrepareReportActionTableItemRow : DatabaseDataRow, IPrepareReportActionTableItem
		{
			private byte partId;
			private int inPartIndex;
			private PrepareReportActionTable table;

			public PrepareReportActionTableItemRow(PrepareReportActionTable table, byte partId, int inPartIndex)
			{
				this.table = table;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}

			protected override TableBase Table
			{
				get
				{
					return table;
				}
			}

			public override int TableRowId
			{
				get
				{
					// The row id is rebuilt from the part and index on every read rather than
					// stored.
					return RowId.CreateTableRowId(partId, inPartIndex);
				}
			}

			public int ActionId
			{
				get { return table.ActionIdDataColumn.GetValue(partId, inPartIndex); }
			}

			public int CatalogId
			{
				get { return table.CatalogIdDataColumn.GetValue(partId, inPartIndex); }
			}

			public int DomainId
			{
				get { return table.DomainIdDataColumn.GetValue(partId, inPartIndex); }
			}

			public string ActionName
			{
				get { return table.ActionNameDataColumn.GetValue(partId, inPartIndex); }
			}

			public int TypeId
			{
				get { return table.TypeIdDataColumn.GetValue(partId, inPartIndex); }
			}
		}

	}
}
