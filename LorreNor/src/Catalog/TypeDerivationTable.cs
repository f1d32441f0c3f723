/*
 * Stores derivation links, each row holding its own row id, a base type row id and a type row id.
 * Rows enter through AddRow and are read either through row views, which TryGetRow, GetRow,
 * GetRows and GetRowsWhere build from a part id and in-part index, or through the internal
 * Get...Value readers. Every view reads the typed column fields live, and only TypeId can change
 * afterwards, through UpdateRow or SetTypeIdValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Generated table of links from a base type row to a type row.
    /// </summary>
    [Serializable]
    public sealed class TypeDerivationTable : TableBase
    {
        public static readonly string TableNameConstant = "TypeDerivationTable";

        /// <summary>
        /// These fields stay null until Initialize binds them, so adds, reads and updates all rely
        /// on Initialize having run first.
        /// </summary>
        private IDataColumn<int> IdDataColumn;
        private IDataColumn<int> BaseTypeIdDataColumn;
        private IDataColumn<int> TypeIdDataColumn;

        /// <summary>
        /// The key PKey holds BaseTypeId alone.
        /// </summary>
        public TypeDerivationTable()
            : base(TableNameConstant, Columns.Definitions)
        {
            SetOptions("");
            // Property slot 0 holds the text that the Description getter reads back by the same
            // index.
            AddProperty<string>(0, "Description", "Таблица наследования типов.", "");
            // The key column name must match the BaseTypeId entry in Definitions; 0 is its
            // position within the key, while its data column index is 1.
            AddKey("PKey", "", new[]
            {
                new KeyColumnInfo(0, "BaseTypeId", "")
            });
        }

        public string Description
        {
            get { return GetProperty<string>(0).Value; }
        }

        /// <summary>
        /// The casts by index must follow Columns.Definitions: 0 Id, 1 BaseTypeId, 2 TypeId.
        /// </summary>
        protected override void Initialize()
        {
            IdDataColumn = (IDataColumn<int>)DataColumns[0];
            BaseTypeIdDataColumn = (IDataColumn<int>)DataColumns[1];
            TypeIdDataColumn = (IDataColumn<int>)DataColumns[2];
        }

        public IColumn<int> IdColumn { get { return IdDataColumn; } }
        public IColumn<int> BaseTypeIdColumn { get { return BaseTypeIdDataColumn; } }
        public IColumn<int> TypeIdColumn { get { return TypeIdDataColumn; } }

        /// <summary>
        /// All three values are added within one BeginAddRow scope, and each stored value is
        /// written back into item.
        /// </summary>
        public void AddRow(TypeDerivationTableItem item)
        {
            // A null item throws before BeginAddRow, so no row is started.
            if (item == null) throw new ArgumentNullException("item");
            using (IAddRowInfo rowInfo = BeginAddRow())
            {
                // Adds follow column order 0, 1, 2; afterwards item.Id holds whatever the RowId
                // column returned, which may not be what the caller passed.
                item.Id = IdDataColumn.Add(rowInfo, item.Id);
                item.BaseTypeId = BaseTypeIdDataColumn.Add(rowInfo, item.BaseTypeId);
                item.TypeId = TypeIdDataColumn.Add(rowInfo, item.TypeId);
            }
        }

        public bool TryGetRow(int rowId, out ITypeDerivationTableItem row)
        {
            byte partId;
            int inPartIndex;
            // TryGetTableRow resolves rowId to a part id and in-part index; an id that does not
            // resolve gives false and a null row, never an exception.
            if (TryGetTableRow(rowId, out partId, out inPartIndex))
            {
                row = new TypeDerivationTableItemRow(this, partId, inPartIndex);
                return true;
            }
            row = null;
            return false;
        }

        /// <summary>
        /// Throws ArgumentException for an unknown row id; TryGetRow returns false instead.
        /// </summary>
        public ITypeDerivationTableItem GetRow(int rowId)
        {
            byte partId;
            int inPartIndex;
            // Same lookup as TryGetRow; the message shows the id through RowId.ToDiagnosticString
            // rather than as the raw int.
            if (!TryGetTableRow(rowId, out partId, out inPartIndex))
                throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
            return new TypeDerivationTableItemRow(this, partId, inPartIndex);
        }

        /// <summary>
        /// Row factory passed to the base queries as Func&lt;byte, int, ...&gt;; it does no lookup
        /// of its own because the base has already located the row.
        /// </summary>
        private ITypeDerivationTableItem GetRow(byte partId, int inPartIndex)
        {
            return new TypeDerivationTableItemRow(this, partId, inPartIndex);
        }

        /// <summary>
        /// Matches rows whose value in the given column equals value; for example, passing
        /// BaseTypeIdColumn and a base type row id returns that base type's links.
        /// </summary>
        public IEnumerable<ITypeDerivationTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
        {
            return GetRowsWhere<TColumnType, ITypeDerivationTableItem>(new Func<byte, int, ITypeDerivationTableItem>(GetRow), column, value);
        }

        /// <summary>
        /// The params array is forwarded to the same base query that the IList overload uses.
        /// </summary>
        public IEnumerable<ITypeDerivationTableItem> GetRowsWhere(params ColumnCondition[] conditions)
        {
            return GetRowsWhere<ITypeDerivationTableItem>(new Func<byte, int, ITypeDerivationTableItem>(GetRow), conditions);
        }

        public IEnumerable<ITypeDerivationTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
        {
            return GetRowsWhere<ITypeDerivationTableItem>(new Func<byte, int, ITypeDerivationTableItem>(GetRow), conditions);
        }

        /// <summary>
        /// Yields one live view per row, each built by the private GetRow.
        /// </summary>
        public IEnumerable<ITypeDerivationTableItem> GetRows()
        {
            return GetRows<ITypeDerivationTableItem>(new Func<byte, int, ITypeDerivationTableItem>(GetRow));
        }

        public void UpdateRow(int rowId, TypeDerivationTableItem rowItem)
        {
            byte partId;
            int inPartIndex;
            // The id is resolved before the private overload's null check, so an unknown id throws
            // ArgumentException even when rowItem is null.
            if (!TryGetTableRow(rowId, out partId, out inPartIndex))
                throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
            UpdateRow(partId, inPartIndex, rowItem);
        }

        /// <summary>
        /// Only TypeId is written; Id and the key column BaseTypeId keep their added values. The
        /// null check comes before any write.
        /// </summary>
        private void UpdateRow(byte partId, int inPartIndex, TypeDerivationTableItem rowItem)
        {
            if (rowItem == null) throw new ArgumentNullException("rowItem");
            // Only rowItem.TypeId is refreshed from the stored value; rowItem.Id and
            // rowItem.BaseTypeId keep whatever the caller put there, even if that differs from the
            // row.
            rowItem.TypeId = TypeIdDataColumn.SetValue(partId, inPartIndex, rowItem.TypeId);
        }

        /// <summary>
        /// These readers take an already resolved part id and in-part index and add no check of
        /// their own.
        /// </summary>
        internal int GetIdValue(byte partId, int inPartIndex)
        {
            return IdDataColumn.GetValue(partId, inPartIndex);
        }

        internal int GetBaseTypeIdValue(byte partId, int inPartIndex)
        {
            return BaseTypeIdDataColumn.GetValue(partId, inPartIndex);
        }

        internal int GetTypeIdValue(byte partId, int inPartIndex)
        {
            return TypeIdDataColumn.GetValue(partId, inPartIndex);
        }

        /// <summary>
        /// The only public setter, which matches the single column that UpdateRow changes.
        /// </summary>
        public void SetTypeIdValue(byte partId, int inPartIndex, int value)
        {
            // Unlike UpdateRow, the value SetValue returns is discarded, so the caller does not
            // see what was stored.
            TypeIdDataColumn.SetValue(partId, inPartIndex, value);
        }

        public class Columns
        {
            /// <summary>
            /// Flagged RowId: the row's own id.
            /// </summary>
            public static readonly ColumnInfo IdColumn = new ColumnInfo(0, "Id", typeof(int), "RowId", "", "");
            /// <summary>
            /// RowRef to BaseTypeTable.BaseTypeId and Clustered.
            /// </summary>
            public static readonly ColumnInfo BaseTypeIdColumn = new ColumnInfo(1, "BaseTypeId", typeof(int), "RowRef, Clustered", "", "BaseTypeTable.BaseTypeId");
            /// <summary>
            /// RowRef to TypeTable.TypeId.
            /// </summary>
            public static readonly ColumnInfo TypeIdColumn = new ColumnInfo(2, "TypeId", typeof(int), "RowRef", "", "TypeTable.TypeId");

            /// <summary>
            /// This order fixes the DataColumns indexes that Initialize casts, and each ColumnInfo
            /// ordinal must equal its position here.
            /// </summary>
            public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new[]
            {
                IdColumn,
                BaseTypeIdColumn,
                TypeIdColumn
            });
        }

        /// <summary>
        /// Row view that reads each value from the table on access, located by part id and in-part
        /// index.
        /// </summary>
        private class TypeDerivationTableItemRow : DatabaseDataRow, ITypeDerivationTableItem
        {
            private byte partId;
            private int inPartIndex;
            private TypeDerivationTable table;

            /// <summary>
            /// Keeps only the table and the row's location, so a view shows later writes from
            /// UpdateRow or SetTypeIdValue.
            /// </summary>
            public TypeDerivationTableItemRow(TypeDerivationTable table, byte partId, int inPartIndex)
            {
                this.table = table;
                this.partId = partId;
                this.inPartIndex = inPartIndex;
            }

            protected override TableBase Table
            {
                get { return table; }
            }

            /// <summary>
            /// Computed from partId and inPartIndex on each read through RowId.CreateTableRowId.
            /// </summary>
            public override int TableRowId
            {
                get { return RowId.CreateTableRowId(partId, inPartIndex); }
            }

            /// <summary>
            /// Each getter reads the column on every access, so two reads of TypeId can differ if
            /// the row is updated in between.
            /// </summary>
            public int Id { get { return table.IdDataColumn.GetValue(partId, inPartIndex); } }
            public int BaseTypeId { get { return table.BaseTypeIdDataColumn.GetValue(partId, inPartIndex); } }
            public int TypeId { get { return table.TypeIdDataColumn.GetValue(partId, inPartIndex); } }
        }
    }
}
