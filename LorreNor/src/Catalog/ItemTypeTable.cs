/*
 * Defines an item type table with three columns: a row id, an interned name and a reference to the
 * provider table. The constructor passes the static definitions to TableBase, then registers a
 * description property and a key on ItemTypeName. Initialize caches typed column references by
 * position, and every other member uses them, so those fields are null until it has run. Rows are
 * added from an ItemTypeTableItem and read through ItemTypeTableItemRow views that fetch cells
 * live. ItemTypeName and ProviderId can be changed after insertion, by row id or by physical
 * position.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.ObjectModel;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	[Serializable]
	public sealed class ItemTypeTable : TableBase
	{
	    /// <summary>
	    /// Typed views of DataColumns, assigned by position in Initialize; each must match the type
	    /// declared in Columns.
	    /// </summary>
	    private IDataColumn<int> ItemTypeIdDataColumn;
	    private IDataColumn<string> ItemTypeNameDataColumn;
	    private IDataColumn<int> ProviderIdDataColumn;
	    public ItemTypeTable()
            : base(TableNameConstant, Columns.Definitions)
        {
            SetOptions("");
            // Index 0 is the slot Description reads back with GetProperty<string>(0).
            AddProperty<string>(0, "Description", "Таблица типов элементов.", "");
            // The only key is on ItemTypeName; ItemTypeId and ProviderId are not part of it.
            AddKey("PKey", "", new KeyColumnInfo[] { new KeyColumnInfo(0, "ItemTypeName", "") });
        }
        public static readonly string TableNameConstant = "ItemTypeTable";
        public class Columns
        {
            public Columns()
            {

            }
            /// <summary>
            /// Positions 0 to 2 must match the DataColumns indices cast in Initialize and the order
            /// in Definitions. The ProviderId definition names ProviderTable.ProviderId as its
            /// referenced column.
            /// </summary>
            public static readonly ColumnInfo ItemTypeIdColumn = new ColumnInfo(0, "ItemTypeId", typeof(Int32), "RowId", "", "");
            public static readonly ColumnInfo ItemTypeNameColumn = new ColumnInfo(1, "ItemTypeName", typeof(String), "InternString", "", "");
            public static readonly ColumnInfo ProviderIdColumn = new ColumnInfo(2, "ProviderId", typeof(Int32), "RowRef", "", "ProviderTable.ProviderId");
            /// <summary>
            /// The list is wrapped read-only so the shared static definitions cannot be altered
            /// through this reference.
            /// </summary>
            public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new ColumnInfo[] { ItemTypeIdColumn,ItemTypeNameColumn,ProviderIdColumn });
        }
        public string Description
        {
            get
            {
				return GetProperty<string>(0).Value;
            }
        }
        protected override void Initialize()
        {
            // An explicit cast to an interface throws InvalidCastException if the column at that
            // position does not hold the expected element type.
            ItemTypeIdDataColumn = (IDataColumn<Int32>)(DataColumns[0]);
            ItemTypeNameDataColumn = (IDataColumn<String>)(DataColumns[1]);
            ProviderIdDataColumn = (IDataColumn<Int32>)(DataColumns[2]);
        }
        /// <summary>
        /// These accessors expose columns as IColumn&lt;T&gt; so callers can build GetRowsWhere
        /// filters from them.
        /// </summary>
        public IColumn<int> ItemTypeIdColumn
        {
            get
            {
                return ItemTypeIdDataColumn;
            }
        }
        public IColumn<string> ItemTypeNameColumn
        {
            get
            {
                return ItemTypeNameDataColumn;
            }
        }
        public IColumn<int> ProviderIdColumn
        {
            get
            {
                return ProviderIdDataColumn;
            }
        }
        
        public void AddRow(ItemTypeTableItem item)
        {
            if (item == null) throw new ArgumentNullException("item");
            // All three values are written in one add-row scope, which is disposed after
            // ProviderId is added.
            using (IAddRowInfo addRowInfo = BeginAddRow())
            {
                // Each Add result replaces the matching item property, so after the call the item
                // holds the column's returned values.
                item.ItemTypeId = ItemTypeIdDataColumn.Add(addRowInfo, item.ItemTypeId);
                item.ItemTypeName = ItemTypeNameDataColumn.Add(addRowInfo, item.ItemTypeName);
                item.ProviderId = ProviderIdDataColumn.Add(addRowInfo, item.ProviderId);
            }
        }
        public bool TryGetRow(int rowId, out IItemTypeTableItem row)
        {
            byte partId;
            int inPartIndex;
            // An id that does not resolve to a part and index yields false and a null row instead
            // of an exception.
            if (TryGetTableRow(rowId, out partId, out inPartIndex))
            {
                row = new ItemTypeTableItemRow(this, partId, inPartIndex);
                return true;
            }
            else
            {
                row = null;
                return false;
            }
        }
        public IItemTypeTableItem GetRow(int rowId)
        {
            byte partId;
            int inPartIndex;
            // An unknown id throws ArgumentException with the id formatted by
            // RowId.ToDiagnosticString.
            if (!TryGetTableRow(rowId, out partId, out inPartIndex)) throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
            return new ItemTypeTableItemRow(this, partId, inPartIndex);
        }
        /// <summary>
        /// This is the row factory passed to the base GetRows and GetRowsWhere, which supply
        /// positions they have already located.
        /// </summary>
        private IItemTypeTableItem GetRow(byte partId, int inPartIndex)
        {
            return new ItemTypeTableItemRow(this, partId, inPartIndex);
        }
        public IEnumerable<IItemTypeTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
        {
            return GetRowsWhere(GetRow, column, value);
        }
        public IEnumerable<IItemTypeTableItem> GetRowsWhere(params ColumnCondition[] conditions)
        {
            return GetRowsWhere(GetRow, conditions);
        }
        public IEnumerable<IItemTypeTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
        {
            return GetRowsWhere(GetRow, conditions);
        }
        public IEnumerable<IItemTypeTableItem> GetRows()
        {
            return GetRows(GetRow);
        }

        /// <summary>
        /// The id is resolved first, so an invalid id is reported before a null item is checked.
        /// </summary>
        public void UpdateRow(int rowId, ItemTypeTableItem rowItem)
        {
            byte partId;
            int inPartIndex;
            if (!TryGetTableRow(rowId, out partId, out inPartIndex)) throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
            UpdateRow(partId, inPartIndex, rowItem);
        }
        private void UpdateRow(byte partId, int inPartIndex, ItemTypeTableItem rowItem)
        {
            if (rowItem == null) throw new ArgumentNullException("rowItem");
            // ItemTypeName is written before ProviderId, and each value SetValue returns is copied
            // back into rowItem. ItemTypeId is never changed.
            rowItem.ItemTypeName = ItemTypeNameDataColumn.SetValue(partId, inPartIndex, rowItem.ItemTypeName);
            rowItem.ProviderId = ProviderIdDataColumn.SetValue(partId, inPartIndex, rowItem.ProviderId);
        }
        
        /// <summary>
        /// These internal getters read one cell by position without creating a row view.
        /// </summary>
        internal int GetItemTypeIdValue(byte partId, int inPartIndex)
        {
            return ItemTypeIdDataColumn.GetValue(partId, inPartIndex);
        }
        internal string GetItemTypeNameValue(byte partId, int inPartIndex)
        {
            return ItemTypeNameDataColumn.GetValue(partId, inPartIndex);
        }
        internal int GetProviderIdValue(byte partId, int inPartIndex)
        {
            return ProviderIdDataColumn.GetValue(partId, inPartIndex);
        }
        /// <summary>
        /// These setters write by physical position with no row-id validation, and they discard
        /// SetValue's result, unlike UpdateRow.
        /// </summary>
        public void SetItemTypeNameValue(byte partId, int inPartIndex, string value)
        {
            ItemTypeNameDataColumn.SetValue(partId, inPartIndex, value);
        }
        public void SetProviderIdValue(byte partId, int inPartIndex, int value)
        {
            ProviderIdDataColumn.SetValue(partId, inPartIndex, value);
        }
        /// <summary>
        /// Each view keeps only the table and the row position. Every property reads the current
        /// cell, so a view reflects later name or provider updates.
        /// </summary>
        private class ItemTypeTableItemRow : DatabaseDataRow, IItemTypeTableItem
        {
            private byte partId;
            private int inPartIndex;
            private ItemTypeTable table;
            public ItemTypeTableItemRow(ItemTypeTable table, byte partId, int inPartIndex)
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
                    // The row id is recomputed from part and index on each access.
                    return RowId.CreateTableRowId(partId, inPartIndex);
                }
            }
            public int ItemTypeId
            {
                get
                {
                    return table.ItemTypeIdDataColumn.GetValue(partId, inPartIndex);
                }
            }
            public string ItemTypeName
            {
                get
                {
                    return table.ItemTypeNameDataColumn.GetValue(partId, inPartIndex);
                }
            }
            public int ProviderId
            {
                get
                {
                    return table.ProviderIdDataColumn.GetValue(partId, inPartIndex);
                }
            }
        }
	}
}
