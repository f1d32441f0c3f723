/*
 * Describes a six-column file table and a settable row record, FileTableItem. The constructor
 * hands the static column definitions to TableBase, then registers a description property and two
 * keys. Initialize caches typed column references by position, and every other member reads or
 * writes through them, so those fields stay null until it has run. AddRow writes a FileTableItem
 * into the columns inside one add-row scope. Lookups and filters return FileTableItemRow views
 * that read cells live by part id and in-part index. After insertion only FileName can be changed,
 * through UpdateRow or SetFileNameValue.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.ObjectModel;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	/// <summary>
	/// AddRow and UpdateRow accept this type and overwrite some of its properties with the values
	/// the columns return.
	/// </summary>
	public class FileTableItem : IFileTableItem
	{
	    public int FileId { get; set; }
	    public int CatalogId { get; set; }
	    public int DomainId { get; set; }
	    public string Extension { get; set; }
		public string RelativePath { get; set; }
		public string FileName { get; set; }
    }
	[Serializable]
	public sealed class FileTable : TableBase
	{
	    /// <summary>
	    /// Typed views of DataColumns, assigned by position in Initialize; each must match the type
	    /// declared in Columns.
	    /// </summary>
	    private IDataColumn<int> FileIdDataColumn;
	    private IDataColumn<int> CatalogIdDataColumn;
	    private IDataColumn<int> DomainIdDataColumn;
	    private IDataColumn<string> ExtensionDataColumn;
		private IDataColumn<string> RelativePathDataColumn;
		private IDataColumn<string> FileNameDataColumn;
	    public FileTable()
            : base(TableNameConstant, Columns.Definitions)
        {
            SetOptions("");
            // Index 0 is the slot Description reads back with GetProperty<string>(0).
            AddProperty<string>(0, "Description", "Таблица файлов.", "");
            // PKey covers CatalogId, DomainId, Extension, RelativePath and FileName in that order.
            // UqKey drops CatalogId and orders the rest as DomainId, RelativePath, FileName,
            // Extension.
            AddKey("PKey", "", new KeyColumnInfo[] { new KeyColumnInfo(0, "CatalogId", ""), new KeyColumnInfo(1, "DomainId", ""), new KeyColumnInfo(2, "Extension", ""), new KeyColumnInfo(3, "RelativePath", ""), new KeyColumnInfo(4, "FileName", "") });
            AddKey("UqKey", "", new KeyColumnInfo[] { new KeyColumnInfo(0, "DomainId", ""), new KeyColumnInfo(1, "RelativePath", ""), new KeyColumnInfo(2, "FileName", ""), new KeyColumnInfo(3, "Extension", "") });
        }
        public static readonly string TableNameConstant = "FileTable";
        public class Columns
        {
            public Columns()
            {

            }
            /// <summary>
            /// The first argument is the column position, which must agree with the DataColumns
            /// index cast in Initialize and with the order in Definitions. For CatalogId and
            /// DomainId the last argument names the referenced table column.
            /// </summary>
            public static readonly ColumnInfo FileIdColumn = new ColumnInfo(0, "FileId", typeof(Int32), "RowId", "", "");
            public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo(1, "CatalogId", typeof(Int32), "RowRef, Clustered", "", "CatalogTable.CatalogId");
            public static readonly ColumnInfo DomainIdColumn = new ColumnInfo(2, "DomainId", typeof(Int32), "RowRef, Clustered", "", "DomainTable.DomainId");
            public static readonly ColumnInfo ExtensionColumn = new ColumnInfo(3, "Extension", typeof(String), "Clustered, InternString", "FileExtensionMap:CombinedMap", "");
			public static readonly ColumnInfo RelativePathColumn = new ColumnInfo(4, "RelativePath", typeof(String), "Clustered, InternString", "RelativePathMap:CombinedMap", "");
			public static readonly ColumnInfo FileNameColumn = new ColumnInfo(5, "FileName", typeof(String), "InternString", "FileNameMap:CombinedMap", "");
            /// <summary>
            /// The list is wrapped read-only so the shared static definitions cannot be reordered
            /// or changed through this reference.
            /// </summary>
            public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new ColumnInfo[] { FileIdColumn, CatalogIdColumn, DomainIdColumn, ExtensionColumn, RelativePathColumn, FileNameColumn });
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
            // position is not of the expected element type.
            FileIdDataColumn = (IDataColumn<Int32>)(DataColumns[0]);
            CatalogIdDataColumn = (IDataColumn<Int32>)(DataColumns[1]);
            DomainIdDataColumn = (IDataColumn<Int32>)(DataColumns[2]);
            ExtensionDataColumn = (IDataColumn<String>)(DataColumns[3]);
			RelativePathDataColumn = (IDataColumn<String>)(DataColumns[4]);
			FileNameDataColumn = (IDataColumn<String>)(DataColumns[5]);
        }
        /// <summary>
        /// These accessors expose columns as IColumn&lt;T&gt;, the type that GetRowsWhere takes,
        /// for use in filters.
        /// </summary>
        public IColumn<int> FileIdColumn
        {
            get
            {
                return FileIdDataColumn;
            }
        }
        public IColumn<int> CatalogIdColumn
        {
            get
            {
                return CatalogIdDataColumn;
            }
        }
        public IColumn<int> DomainIdColumn
        {
            get
            {
                return DomainIdDataColumn;
            }
        }
        public IColumn<string> ExtensionColumn
        {
            get
            {
                return ExtensionDataColumn;
            }
        }
        public IColumn<string> RelativePathColumn
        {
            get
            {
                return RelativePathDataColumn;
            }
        }
        public IColumn<string> FileNameColumn
        {
            get
            {
                return FileNameDataColumn;
            }
        }
        
        public void AddRow(FileTableItem item)
        {
            if (item == null) throw new ArgumentNullException("item");
            // All six values go into one add-row scope, and the using block disposes it after the
            // last column has been written.
            using (IAddRowInfo addRowInfo = BeginAddRow())
            {
                // The value each column's Add returns replaces the item's property, so the
                // caller's item ends up holding the column's result rather than the value it
                // passed in.
                item.FileId = FileIdDataColumn.Add(addRowInfo, item.FileId);
                item.CatalogId = CatalogIdDataColumn.Add(addRowInfo, item.CatalogId);
                item.DomainId = DomainIdDataColumn.Add(addRowInfo, item.DomainId);
                item.Extension = ExtensionDataColumn.Add(addRowInfo, item.Extension);
                item.RelativePath = RelativePathDataColumn.Add(addRowInfo, item.RelativePath);
                item.FileName = FileNameDataColumn.Add(addRowInfo, item.FileName);
            }
        }
        public bool TryGetRow(int rowId, out IFileTableItem row)
        {
            byte partId;
            int inPartIndex;
            // The row id is resolved to a storage part and an index within that part. An unknown
            // id gives false with row set to null instead of throwing.
            if (TryGetTableRow(rowId, out partId, out inPartIndex))
            {
                row = new FileTableItemRow(this, partId, inPartIndex);
                return true;
            }
            else
            {
                row = null;
                return false;
            }
        }
        public IFileTableItem GetRow(int rowId)
        {
            byte partId;
            int inPartIndex;
            // Unlike TryGetRow, an unknown id throws ArgumentException, and the message formats
            // the id with RowId.ToDiagnosticString.
            if (!TryGetTableRow(rowId, out partId, out inPartIndex)) throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
            return new FileTableItemRow(this, partId, inPartIndex);
        }
        /// <summary>
        /// This overload is the row factory handed to the base GetRowsWhere and GetRows. Each
        /// matching position is wrapped in a view without validating it again.
        /// </summary>
        private IFileTableItem GetRow(byte partId, int inPartIndex)
        {
            return new FileTableItemRow(this, partId, inPartIndex);
        }
        public IEnumerable<IFileTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
        {
            return GetRowsWhere(GetRow, column, value);
        }
        public IEnumerable<IFileTableItem> GetRowsWhere(params ColumnCondition[] conditions)
        {
            return GetRowsWhere(GetRow, conditions);
        }
        public IEnumerable<IFileTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
        {
            return GetRowsWhere(GetRow, conditions);
        }
        public IEnumerable<IFileTableItem> GetRows()
        {
            return GetRows(GetRow);
        }

        /// <summary>
        /// Only FileName is written. The item's other properties are ignored, and the key and
        /// reference columns keep their stored values.
        /// </summary>
        public void UpdateRow(int rowId, FileTableItem rowItem)
        {
            byte partId;
            int inPartIndex;
            if (!TryGetTableRow(rowId, out partId, out inPartIndex)) throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
            UpdateRow(partId, inPartIndex, rowItem);
        }
        private void UpdateRow(byte partId, int inPartIndex, FileTableItem rowItem)
        {
            // This check runs after the row lookup in the public overload, so an invalid id is
            // reported before a null item.
            if (rowItem == null) throw new ArgumentNullException("rowItem");
            // The value SetValue returns is copied back into rowItem.FileName.
            rowItem.FileName = FileNameDataColumn.SetValue(partId, inPartIndex, rowItem.FileName);
        }
        
        /// <summary>
        /// These internal getters read a single cell by physical position without allocating a row
        /// view.
        /// </summary>
        internal int GetFileIdValue(byte partId, int inPartIndex)
        {
            return FileIdDataColumn.GetValue(partId, inPartIndex);
        }
        internal int GetCatalogIdValue(byte partId, int inPartIndex)
        {
            return CatalogIdDataColumn.GetValue(partId, inPartIndex);
        }
        internal int GetDomainIdValue(byte partId, int inPartIndex)
        {
            return DomainIdDataColumn.GetValue(partId, inPartIndex);
        }
        internal string GetExtensionValue(byte partId, int inPartIndex)
        {
            return ExtensionDataColumn.GetValue(partId, inPartIndex);
        }
		internal string GetRelativePathValue(byte partId, int inPartIndex)
        {
            return RelativePathDataColumn.GetValue(partId, inPartIndex);
        }
		internal string GetFileNameValue(byte partId, int inPartIndex)
        {
            return FileNameDataColumn.GetValue(partId, inPartIndex);
        }
		/// <summary>
		/// This writes FileName by physical position with no row-id lookup, and discards the value
		/// SetValue returns, unlike UpdateRow.
		/// </summary>
		public void SetFileNameValue(byte partId, int inPartIndex, string value)
        {
            FileNameDataColumn.SetValue(partId, inPartIndex, value);
        }
		/// <summary>
		/// Each view stores only the table and the row position. Every property reads the column at
		/// access time, so a view reflects later FileName updates and offers no setters.
		/// </summary>
		private class FileTableItemRow : DatabaseDataRow, IFileTableItem
        {
            private byte partId;
            private int inPartIndex;
            private FileTable table;
            public FileTableItemRow(FileTable table, byte partId, int inPartIndex)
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
                    // The public row id is rebuilt from part and index on each access rather than
                    // stored.
                    return RowId.CreateTableRowId(partId, inPartIndex);
                }
            }
            public int FileId
            {
                get
                {
                    return table.FileIdDataColumn.GetValue(partId, inPartIndex);
                }
            }
            public int CatalogId
            {
                get
                {
                    return table.CatalogIdDataColumn.GetValue(partId, inPartIndex);
                }
            }
            public int DomainId
            {
                get
                {
                    return table.DomainIdDataColumn.GetValue(partId, inPartIndex);
                }
            }
            public string Extension
            {
                get
                {
                    return table.ExtensionDataColumn.GetValue(partId, inPartIndex);
                }
            }
            public string RelativePath
            {
                get
                {
                    return table.RelativePathDataColumn.GetValue(partId, inPartIndex);
                }
            }
            public string FileName
            {
                get
                {
                    return table.FileNameDataColumn.GetValue(partId, inPartIndex);
                }
            }
        }
	}
}
