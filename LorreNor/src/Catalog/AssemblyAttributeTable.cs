/*
 * Defines the table of assembly attributes, where each row holds an Id, an attribute name and
 * value, and an AssemblyId that refers to AssemblyTable. The constructor hands the static Columns
 * definitions to TableBase and registers a description and two keys. Initialize then caches the
 * typed column objects by position, and every read and write passes through those cached columns
 * using a partId and inPartIndex pair resolved from a row id. AssemblyAttributeTableItem carries
 * values into AddRow and UpdateRow, while reads return AssemblyAttributeTableItemRow wrappers that
 * fetch values from the columns on each property access.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Encapsulates row in AssemblyAttributeTable.
    /// </summary>
    public sealed partial class AssemblyAttributeTable
    {
        #region nested types


        /// <summary>
        /// Encapsulates database row.
        /// </summary>
        private class AssemblyAttributeTableItemRow : DatabaseDataRow, IAssemblyAttributeTableItem
        {
            #region private fields

            /// <summary>
            /// Together with inPartIndex, this locates the row inside the table's column storage;
            /// both are fixed at construction, so a wrapper keeps pointing at the same slot.
            /// </summary>
            private byte partId;
            private int inPartIndex;
            private AssemblyAttributeTable table;

            #endregion

            #region constructor

            /// <summary>
            /// Initializes a new instance of the AssemblyAttributeTableItemRow class.
            /// </summary>
            public AssemblyAttributeTableItemRow(
                AssemblyAttributeTable table,
                byte partId,
                int inPartIndex)
            {
                this.table = table;
                this.partId = partId;
                this.inPartIndex = inPartIndex;
            }

            #endregion

            #region private definitions

            protected override TableBase Table => table;
            #endregion

            #region public properties

            /// <summary>
            /// Packs partId and inPartIndex back into a single int row id through
            /// RowId.CreateTableRowId.
            /// </summary>
            public override int TableRowId => RowId.CreateTableRowId(partId, inPartIndex);
            /// <summary>
            /// No value is cached here: each property reads the current cell from the owning
            /// table's column, so a wrapper shows values written after it was created.
            /// </summary>
            public int Id => table.IdDataColumn.GetValue(partId, inPartIndex);
            public string AttributeName => table.AttributeNameDataColumn.GetValue(partId, inPartIndex);
            public string AttributeValue => table.AttributeValueDataColumn.GetValue(partId, inPartIndex);
            public int AssemblyId => table.AssemblyIdDataColumn.GetValue(partId, inPartIndex);

            #endregion
        }
        #endregion

    }
    /// <summary>
    /// Элемент данных для таблицы AssemblyAttribute
    /// </summary>
    public class AssemblyAttributeTableItem : IAssemblyAttributeTableItem
    {
        #region IAssemblyAttributeTableItem implementation

        /// <summary>
        /// These are plain settable properties; AddRow and UpdateRow overwrite them with the values
        /// the columns return.
        /// </summary>
        public int Id { get; set; }
        public string AttributeName { get; set; }
        public string AttributeValue { get; set; }
        public int AssemblyId { get; set; }
        #endregion
    }

    /// <summary>
    /// Encapsulates AssemblyAttributeTable table.
    /// </summary>
    [Serializable()]
    sealed public partial class AssemblyAttributeTable : TableBase
    {
        /// <summary>
        /// String Constant: Table name
        /// </summary>
        public static readonly string TableNameConstant = "AssemblyAttributeTable";
        #region private fields

        /// <summary>
        /// Typed views of DataColumns, null until Initialize assigns them; the row wrapper and
        /// every accessor below read through these fields.
        /// </summary>
        IDataColumn<Int32> IdDataColumn;
        IDataColumn<string> AttributeNameDataColumn;
        IDataColumn<string> AttributeValueDataColumn;
        IDataColumn<Int32> AssemblyIdDataColumn;

        #endregion

        #region constructor

        public AssemblyAttributeTable()
            : base(TableNameConstant, Columns.Definitions)
        {
            // Stores an empty options string and the Description text in property slot 0, which
            // Description reads back. It then adds PKey over AttributeName, AttributeValue and
            // AssemblyId in that order, and UqKey over AssemblyId and AttributeName.
            SetOptions("");
            AddProperty<string>(0, "Description", @"Таблица атрибутов сборок.", "");
            AddKey("PKey", "", new KeyColumnInfo(0, "AttributeName", ""), new KeyColumnInfo(1, "AttributeValue", ""), new KeyColumnInfo(2, "AssemblyId", ""));
            AddKey("UqKey", "", new KeyColumnInfo(0, "AssemblyId", ""), new KeyColumnInfo(1, "AttributeName", ""));
        }


        #endregion

        #region properties

        public string Description => GetProperty<string>(0).Value;

        /// <summary>
        /// This method should be overriden to access data into Table Columns and save them locally.
        /// </summary>
        protected override void Initialize()
        {
            // The indexes and cast types mirror the ordinals and types in Columns. For example,
            // AssemblyIdColumn has ordinal 3 and type Int32, so DataColumns[3] is cast to
            // IDataColumn<Int32>; changing one side alone picks the wrong column or throws
            // InvalidCastException.
            IdDataColumn = (IDataColumn<Int32>)DataColumns[0];
            AttributeNameDataColumn = (IDataColumn<string>)DataColumns[1];
            AttributeValueDataColumn = (IDataColumn<string>)DataColumns[2];
            AssemblyIdDataColumn = (IDataColumn<Int32>)DataColumns[3];
        }


        #endregion

        #region public columns accessors

        /// <summary>
        /// These expose the cached columns through the narrower IColumn type, for use as the column
        /// argument of GetRowsWhere.
        /// </summary>
        public IColumn<int> IdColumn => IdDataColumn;
        public IColumn<string> AttributeNameColumn => AttributeNameDataColumn;
        public IColumn<string> AttributeValueColumn => AttributeValueDataColumn;
        public IColumn<int> AssemblyIdColumn => AssemblyIdDataColumn;


        #endregion

        #region public actions

        /// <summary>
        /// Adds new item to the end of the table.
        /// Item.Id value will be put into RowId field.
        /// </summary>
        public void AddRow(AssemblyAttributeTableItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(nameof(item));
            }

            // The four Add calls share one addRowInfo, which the using block disposes after the
            // last column. Each value a column returns is written back into item, so afterwards
            // the caller holds what the columns stored.
            using (IAddRowInfo addRowInfo = BeginAddRow())
            {
                item.Id = IdDataColumn.Add(addRowInfo, item.Id);
                item.AttributeName = AttributeNameDataColumn.Add(addRowInfo, item.AttributeName);
                item.AttributeValue = AttributeValueDataColumn.Add(addRowInfo, item.AttributeValue);
                item.AssemblyId = AssemblyIdDataColumn.Add(addRowInfo, item.AssemblyId);
            }
        }

        public bool TryGetRow(int rowId, out IAssemblyAttributeTableItem row)
        {
            byte partId;
            int inPartIndex;
            // A rowId that does not resolve gives false and a null row instead of an exception.
            if (TryGetTableRow(rowId, out partId, out inPartIndex))
            {
                row = new AssemblyAttributeTableItemRow(this, partId, inPartIndex);
                return true;
            }

            row = null;
            return false;
        }

        public IAssemblyAttributeTableItem GetRow(int rowId)
        {
            byte partId;
            int inPartIndex;
            if (!TryGetTableRow(rowId, out partId, out inPartIndex))
            {
                throw new ArgumentException(string.Format(@"Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), nameof(rowId));
            }

            return new AssemblyAttributeTableItemRow(this, partId, inPartIndex);
        }

        /// <summary>
        /// This is the factory passed to the base GetRowsWhere and GetRows helpers; each row they
        /// yield becomes a new wrapper built from its location.
        /// </summary>
        private IAssemblyAttributeTableItem GetRow(byte partId, int inPartIndex)
        {
            return new AssemblyAttributeTableItemRow(this, partId, inPartIndex);
        }

        public IEnumerable<IAssemblyAttributeTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
        {
            return GetRowsWhere(GetRow, column, value);
        }

        public IEnumerable<IAssemblyAttributeTableItem> GetRowsWhere(params ColumnCondition[] conditions)
        {
            return GetRowsWhere(GetRow, conditions);
        }

        public IEnumerable<IAssemblyAttributeTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
        {
            return GetRowsWhere(GetRow, conditions);
        }

        public IEnumerable<IAssemblyAttributeTableItem> GetRows()
        {
            return GetRows(GetRow);
        }

        public void UpdateRow(int rowId, AssemblyAttributeTableItem rowItem)
        {
            byte partId;
            int inPartIndex;
            // The row id is resolved before rowItem is checked, so a bad id throws
            // ArgumentException even when rowItem is null.
            if (!TryGetTableRow(rowId, out partId, out inPartIndex))
            {
                throw new ArgumentException(string.Format(@"Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), nameof(rowId));
            }

            UpdateRow(partId, inPartIndex, rowItem);
        }

        /// <summary>
        /// Only AssemblyId is written. Id, AttributeName and AttributeValue on rowItem are never
        /// read, and rowItem.AssemblyId receives the value SetValue returns.
        /// </summary>
        private void UpdateRow(byte partId, int inPartIndex, AssemblyAttributeTableItem rowItem)
        {
            if (rowItem == null)
            {
                throw new ArgumentNullException(nameof(rowItem));
            }

            rowItem.AssemblyId = AssemblyIdDataColumn.SetValue(partId, inPartIndex, rowItem.AssemblyId);
        }


        #endregion

        #region data access


        /// <summary>
        /// These read a single cell by location without allocating a row wrapper.
        /// </summary>
        internal Int32 GetIdValue(byte partId, int inPartIndex) { return IdDataColumn.GetValue(partId, inPartIndex); }
        internal string GetAttributeNameValue(byte partId, int inPartIndex) { return AttributeNameDataColumn.GetValue(partId, inPartIndex); }
        internal string GetAttributeValueValue(byte partId, int inPartIndex) { return AttributeValueDataColumn.GetValue(partId, inPartIndex); }
        internal Int32 GetAssemblyIdValue(byte partId, int inPartIndex) { return AssemblyIdDataColumn.GetValue(partId, inPartIndex); }

        /// <summary>
        /// Unlike UpdateRow, this writes straight to a location and discards the value SetValue
        /// returns.
        /// </summary>
        public void SetAssemblyIdValue(byte partId, int inPartIndex, Int32 value) { AssemblyIdDataColumn.SetValue(partId, inPartIndex, value); }


        #endregion
        #region  Columns

        public class Columns
        {
            #region properties

            /// <summary>
            /// Each ordinal, name and type must match the index and cast in Initialize. The flag
            /// strings mark Id as RowId, the two string columns as Clustered and InternString with
            /// named maps, and AssemblyId as RowRef, naming AssemblyTable.AssemblyId as its target.
            /// </summary>
            public static readonly ColumnInfo IdColumn = new ColumnInfo(0, "Id", typeof(Int32), @"RowId", "", "");
            public static readonly ColumnInfo AttributeNameColumn = new ColumnInfo(1, "AttributeName", typeof(string), @"Clustered, InternString", "AssemblyAttributeNameMap:CombinedMap", "");
            public static readonly ColumnInfo AttributeValueColumn = new ColumnInfo(2, "AttributeValue", typeof(string), @"Clustered, InternString", "AssemblyAttributeValueMap:CombinedMap", "");
            public static readonly ColumnInfo AssemblyIdColumn = new ColumnInfo(3, "AssemblyId", typeof(Int32), @"RowRef", "", "AssemblyTable.AssemblyId");

            /// <summary>
            /// This read-only list goes to the base constructor; its order follows ordinals 0 to 3.
            /// </summary>
            public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new [] { IdColumn, AttributeNameColumn, AttributeValueColumn, AssemblyIdColumn });
            #endregion
        }
        #endregion// Columns


    }
}
