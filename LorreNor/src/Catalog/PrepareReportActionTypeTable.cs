/*
 * Defines the schema and typed access for a table of report-preparation action types, each linked
 * to an action through ActionId. Columns fixes five columns by position, and the constructor adds
 * a Description property and two keys over namespace, declaring type names and type name.
 * Initialize then binds each position to a typed data column field. AddRow inserts an item within
 * one add-row scope and writes the stored values back into it, while lookups convert a row id to a
 * part id and in-part index and wrap them in a row view that reads cells on demand. Within this
 * class, only TypeName and ActionId are written after insertion.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Таблица типов действий по подготовке отчетов.
	/// </summary>
	[Serializable]
	public sealed class PrepareReportActionTypeTable : TableBase
	{
		public static readonly string TableNameConstant = "PrepareReportActionTypeTable";

		public class Columns
		{
			public Columns()
			{
			}

			public static readonly ColumnInfo ActionTypeIdColumn = new ColumnInfo(0, "ActionTypeId", typeof(System.Int32), "RowId", "","");

			/// <summary>
			/// TypeNamespace and DeclaringTypeNames both carry Clustered and InternString, while
			/// TypeName is InternString only.
			/// </summary>
			public static readonly ColumnInfo TypeNamespaceColumn = new ColumnInfo(1, "TypeNamespace", typeof(System.String), "Clustered, InternString", "PrepareReportActionTypeNamespaceMap:CombinedMap","");

			/// <summary>
			/// DeclaringTypeNames and TypeName share the same name map setting, while TypeNamespace
			/// uses a separate namespace map.
			/// </summary>
			public static readonly ColumnInfo DeclaringTypeNamesColumn = new ColumnInfo(2, "DeclaringTypeNames", typeof(System.String), "Clustered, InternString", "PrepareReportActionTypeNameMap:CombinedMap","");

			public static readonly ColumnInfo TypeNameColumn = new ColumnInfo(3, "TypeName", typeof(System.String), "InternString", "PrepareReportActionTypeNameMap:CombinedMap","");

			/// <summary>
			/// ActionId is the only reference column here, naming
			/// PrepareReportActionTable.ActionId, and unlike the references in that table it has no
			/// Clustered option.
			/// </summary>
			public static readonly ColumnInfo ActionIdColumn = new ColumnInfo(4, "ActionId", typeof(System.Int32), "RowRef", "","PrepareReportActionTable.ActionId");


			/// <summary>
			/// Positions in this read-only list must match the DataColumns indexes cast in
			/// Initialize.
			/// </summary>
			public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new ColumnInfo[]
			{
				ActionTypeIdColumn ,
				TypeNamespaceColumn ,
				DeclaringTypeNamesColumn ,
				TypeNameColumn ,
				ActionIdColumn ,
			});
		}

		/// <summary>
		/// Null until Initialize runs; the column accessors, AddRow, UpdateRow, the setters and
		/// every row view read through these fields.
		/// </summary>
		private IDataColumn<int> ActionTypeIdDataColumn;
		private IDataColumn<string> TypeNamespaceDataColumn;
		private IDataColumn<string> DeclaringTypeNamesDataColumn;
		private IDataColumn<string> TypeNameDataColumn;
		private IDataColumn<int> ActionIdDataColumn;

		public PrepareReportActionTypeTable() : base(TableNameConstant, PrepareReportActionTypeTable.Columns.Definitions)
		{
			base.SetOptions("");


			// Stored in property slot 0, which the Description getter reads back.
			base.AddProperty<string>(0, "Description", "Таблица типов действий по подготовке отчетов.", "");

			// PKey is namespace, declaring type names and type name, so types that differ just in
			// DeclaringTypeNames stay distinct on PKey as they do on UqKey.
			base.AddKey("PKey", "", new KeyColumnInfo[] { new KeyColumnInfo(0, "TypeNamespace", ""), new KeyColumnInfo(1, "DeclaringTypeNames", ""), new KeyColumnInfo(2, "TypeName", ""), });	//PKey
			// Neither key includes ActionTypeId or ActionId.
			base.AddKey("UqKey", "", new KeyColumnInfo[] { new KeyColumnInfo(0, "TypeNamespace", ""), new KeyColumnInfo(1, "DeclaringTypeNames", ""), new KeyColumnInfo(2, "TypeName", ""), });	//UqKey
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
			// The casts follow Definitions: indexes 1 to 3 are string columns and 0 and 4 are int
			// columns; a mismatch throws InvalidCastException.
			ActionTypeIdDataColumn = (IDataColumn<int>)this.DataColumns[0];
			TypeNamespaceDataColumn = (IDataColumn<string>)this.DataColumns[1];
			DeclaringTypeNamesDataColumn = (IDataColumn<string>)this.DataColumns[2];
			TypeNameDataColumn = (IDataColumn<string>)this.DataColumns[3];
			ActionIdDataColumn = (IDataColumn<int>)this.DataColumns[4];
		}

		public IColumn<System.Int32> ActionTypeIdColumn
		{
			get
			{
				return ActionTypeIdDataColumn;
			}
		}

		public IColumn<System.String> TypeNamespaceColumn
		{
			get
			{
				return TypeNamespaceDataColumn;
			}
		}

		public IColumn<System.String> DeclaringTypeNamesColumn
		{
			get
			{
				return DeclaringTypeNamesDataColumn;
			}
		}

		public IColumn<System.String> TypeNameColumn
		{
			get
			{
				return TypeNameDataColumn;
			}
		}

		public IColumn<System.Int32> ActionIdColumn
		{
			get
			{
				return ActionIdDataColumn;
			}
		}

		/// <summary>
		/// Null items are rejected before an add-row scope opens. Each Add result replaces the
		/// matching item property, so the caller sees ActionTypeId and the other values as the
		/// columns returned them.
		/// </summary>
		public void AddRow(PrepareReportActionTypeTableItem item)
		{
			if (item == null) throw new ArgumentNullException(nameof(item));

			// The scope is disposed even if an Add throws partway through.
			using (IAddRowInfo addRowInfo = BeginAddRow())
			{
				item.ActionTypeId = ActionTypeIdDataColumn.Add(addRowInfo, item.ActionTypeId);
				item.TypeNamespace = TypeNamespaceDataColumn.Add(addRowInfo, item.TypeNamespace);
				item.DeclaringTypeNames = DeclaringTypeNamesDataColumn.Add(addRowInfo, item.DeclaringTypeNames);
				item.TypeName = TypeNameDataColumn.Add(addRowInfo, item.TypeName);
				item.ActionId = ActionIdDataColumn.Add(addRowInfo, item.ActionId);
			}
		}

		/// <summary>
		/// Returns false with a null row for an unknown id instead of throwing.
		/// </summary>
		public bool TryGetRow(int rowId, out IPrepareReportActionTypeTableItem row)
		{
			byte partId;
			int inPartIndex;

			if (TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				row = new PrepareReportActionTypeTableItemRow(this, partId, inPartIndex);

				return true;
			}

			row = null;
			return false;
		}

		/// <summary>
		/// Throws ArgumentException naming rowId when the id does not resolve; each call returns a
		/// fresh row view.
		/// </summary>
		public IPrepareReportActionTypeTableItem GetRow(int rowId)
		{
			byte partId;
			int inPartIndex;
			if (!TryGetTableRow(rowId, out partId, out inPartIndex)) throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), nameof(rowId));

			return new PrepareReportActionTypeTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Factory for the query helpers; no lookup happens here, so the part and index must
		/// already be valid.
		/// </summary>
		private IPrepareReportActionTypeTableItem GetRow(byte partId, int inPartIndex)
		{
			return new PrepareReportActionTypeTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Queries go through TableBase with GetRow as the factory, so results are live row views,
		/// not copies.
		/// </summary>
		public IEnumerable<IPrepareReportActionTypeTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
		{

			return GetRowsWhere<TColumnType, IPrepareReportActionTypeTableItem>(GetRow, column, value);
		}

		public IEnumerable<IPrepareReportActionTypeTableItem> GetRowsWhere(params ColumnCondition[] conditions)
		{

			return GetRowsWhere<IPrepareReportActionTypeTableItem>(GetRow, conditions);
		}

		public IEnumerable<IPrepareReportActionTypeTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
		{

			return GetRowsWhere<IPrepareReportActionTypeTableItem>(GetRow, conditions);
		}

		public IEnumerable<IPrepareReportActionTypeTableItem> GetRows()
		{
			return GetRows<IPrepareReportActionTypeTableItem>(GetRow);
		}

		/// <summary>
		/// The id lookup runs before the null check, so a bad id throws ArgumentException even when
		/// rowItem is null.
		/// </summary>
		public void UpdateRow(int rowId, PrepareReportActionTypeTableItem rowItem)
		{
			byte partId;
			int inPartIndex;
			if (!TryGetTableRow(rowId, out partId, out inPartIndex)) throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), nameof(rowId));

			UpdateRow(partId, inPartIndex, rowItem);
		}

		private void UpdateRow(byte partId, int inPartIndex, PrepareReportActionTypeTableItem rowItem)
		{
			if (rowItem == null) throw new ArgumentNullException(nameof(rowItem));

			// Only TypeName and ActionId are written, in that order, each replaced in rowItem by
			// what SetValue returns; ActionTypeId, TypeNamespace and DeclaringTypeNames in rowItem
			// are ignored.
			rowItem.TypeName = TypeNameDataColumn.SetValue(partId, inPartIndex, rowItem.TypeName);
			rowItem.ActionId = ActionIdDataColumn.SetValue(partId, inPartIndex, rowItem.ActionId);
		}

		/// <summary>
		/// Internal cell reads by part and index, with no position check here.
		/// </summary>
		internal int GetActionTypeIdValue(byte partId, int inPartIndex)
		{
			return ActionTypeIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal string GetTypeNamespaceValue(byte partId, int inPartIndex)
		{
			return TypeNamespaceDataColumn.GetValue(partId, inPartIndex);
		}

		internal string GetDeclaringTypeNamesValue(byte partId, int inPartIndex)
		{
			return DeclaringTypeNamesDataColumn.GetValue(partId, inPartIndex);
		}

		internal string GetTypeNameValue(byte partId, int inPartIndex)
		{
			return TypeNameDataColumn.GetValue(partId, inPartIndex);
		}

		internal int GetActionIdValue(byte partId, int inPartIndex)
		{
			return ActionIdDataColumn.GetValue(partId, inPartIndex);
		}

		/// <summary>
		/// These setters skip the row-id lookup and discard what SetValue returns, unlike
		/// UpdateRow.
		/// </summary>
		public void SetTypeNameValue(byte partId, int inPartIndex, string value)
		{
			TypeNameDataColumn.SetValue(partId, inPartIndex, value);
		}

		public void SetActionIdValue(byte partId, int inPartIndex, int value)
		{
			ActionIdDataColumn.SetValue(partId, inPartIndex, value);
		}
		/// <summary>
		/// Stores only the table, part id and in-part index; each property reads its cell again, so
		/// changes made through UpdateRow or the setters appear in views already handed out.
		/// </summary>
		private class PrepareReportActionTypeTableItemRow : DatabaseDataRow, IPrepareReportActionTypeTableItem
		{
			private byte partId;
			private int inPartIndex;
			private PrepareReportActionTypeTable table;

			public PrepareReportActionTypeTableItemRow(PrepareReportActionTypeTable table, byte partId, int inPartIndex)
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
					// The row id is recomputed from part and index on each read.
					return RowId.CreateTableRowId(partId, inPartIndex);
				}
			}

			public int ActionTypeId
			{
				get { return table.ActionTypeIdDataColumn.GetValue(partId, inPartIndex); }
			}

			public string TypeNamespace
			{
				get { return table.TypeNamespaceDataColumn.GetValue(partId, inPartIndex); }
			}

			public string DeclaringTypeNames
			{
				get { return table.DeclaringTypeNamesDataColumn.GetValue(partId, inPartIndex); }
			}

			public string TypeName
			{
				get { return table.TypeNameDataColumn.GetValue(partId, inPartIndex); }
			}

			public int ActionId
			{
				get { return table.ActionIdDataColumn.GetValue(partId, inPartIndex); }
			}
		}

	}
}
