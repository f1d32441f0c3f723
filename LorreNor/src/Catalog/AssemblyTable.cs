/*
 * Defines the table of assemblies, where each row holds catalog and domain ids, name, culture,
 * version, public key token, file id and cache id. The constructor hands the static Columns list
 * to TableBase and registers a description and two keys. Initialize caches the nine typed columns
 * by position, and row ids are resolved into a partId and inPartIndex pair before any read or
 * write. AssemblyTableItem carries values in, and reads return AssemblyTableItemRow wrappers that
 * fetch each value from the columns on access. UpdateRow and the public setters write only
 * AssemblyName, FileId and AssemblyCacheId.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Таблица сборок.
    /// </summary>
    public sealed partial class AssemblyTable
    {
        #region nested types

        /// <summary>
        /// Encapsulates database row.
        /// </summary>
        private class AssemblyTableItemRow : DatabaseDataRow, IAssemblyTableItem
        {
            #region private fields

            /// <summary>
            /// Together with inPartIndex, this fixes which stored row the wrapper reads; neither
            /// value changes after construction.
            /// </summary>
            private byte partId;
            private int inPartIndex;
            private AssemblyTable table;

            #endregion

            #region constructor

            /// <summary>
            /// Initializes a new instance of the AssemblyTableItemRow class.
            /// </summary>
            public AssemblyTableItemRow(
                AssemblyTable table,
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
            /// Rebuilds the single int row id from the stored location through
            /// RowId.CreateTableRowId.
            /// </summary>
            public override int TableRowId => RowId.CreateTableRowId(partId, inPartIndex);
            /// <summary>
            /// Every property reads the current value from the table's column on each access rather
            /// than holding a copy.
            /// </summary>
            public int AssemblyId => table.AssemblyIdDataColumn.GetValue(partId, inPartIndex);
            public int CatalogId => table.CatalogIdDataColumn.GetValue(partId, inPartIndex);
            public int DomainId => table.DomainIdDataColumn.GetValue(partId, inPartIndex);
            public string AssemblyName => table.AssemblyNameDataColumn.GetValue(partId, inPartIndex);
            public string AssemblyCulture => table.AssemblyCultureDataColumn.GetValue(partId, inPartIndex);
            public string AssemblyVersion => table.AssemblyVersionDataColumn.GetValue(partId, inPartIndex);
            public string AssemblyPublicKeyToken => table.AssemblyPublicKeyTokenDataColumn.GetValue(partId, inPartIndex);
            public int FileId => table.FileIdDataColumn.GetValue(partId, inPartIndex);
            public int AssemblyCacheId => table.AssemblyCacheIdDataColumn.GetValue(partId, inPartIndex);

            #endregion
        }

        #endregion
    }

    /// <summary>
    /// Таблица сборок.
    /// </summary>
    [Serializable()]
    public sealed partial class AssemblyTable : TableBase
    {
        /// <summary>
        /// String Constant: Table name
        /// </summary>
        public static readonly string TableNameConstant = "AssemblyTable";

        #region private fields

        /// <summary>
        /// These are null until Initialize assigns them from DataColumns; the wrapper and accessors
        /// depend on them.
        /// </summary>
        private IDataColumn<Int32> AssemblyIdDataColumn;
        private IDataColumn<Int32> CatalogIdDataColumn;
        private IDataColumn<Int32> DomainIdDataColumn;
        private IDataColumn<string> AssemblyNameDataColumn;
        private IDataColumn<string> AssemblyCultureDataColumn;
        private IDataColumn<string> AssemblyVersionDataColumn;
        private IDataColumn<string> AssemblyPublicKeyTokenDataColumn;
        private IDataColumn<Int32> FileIdDataColumn;
        private IDataColumn<Int32> AssemblyCacheIdDataColumn;

        #endregion

        #region constructor

        public AssemblyTable()
            : base(TableNameConstant, Columns.Definitions)
        {
            // Description text goes to property slot 0. PKey covers CatalogId, DomainId and
            // AssemblyName in that order, and UqKey covers DomainId and AssemblyName.
            SetOptions("");
            AddProperty<string>(0, "Description", @"Таблица сборок.", "");
            AddKey("PKey", "", new KeyColumnInfo(0, "CatalogId", ""), new KeyColumnInfo(1, "DomainId", ""), new KeyColumnInfo(2, "AssemblyName", ""));
            AddKey("UqKey", "", new KeyColumnInfo(0, "DomainId", ""), new KeyColumnInfo(1, "AssemblyName", ""));
        }


        #endregion

        #region properties

        public string Description => GetProperty<string>(0).Value;

        /// <summary>
        /// This method should be overriden to access data into Table Columns and save them locally.
        /// </summary>
        protected override void Initialize()
        {
            // Positions follow Columns ordinals. For example, AssemblyNameColumn has ordinal 3 and
            // type string, so DataColumns[3] becomes IDataColumn<string>, and FileIdColumn has
            // ordinal 7, so DataColumns[7] becomes IDataColumn<Int32>. A mismatched cast throws
            // InvalidCastException.
            AssemblyIdDataColumn = (IDataColumn<Int32>)DataColumns[0];
            CatalogIdDataColumn = (IDataColumn<Int32>)DataColumns[1];
            DomainIdDataColumn = (IDataColumn<Int32>)DataColumns[2];
            AssemblyNameDataColumn = (IDataColumn<string>)DataColumns[3];
            AssemblyCultureDataColumn = (IDataColumn<string>)DataColumns[4];
            AssemblyVersionDataColumn = (IDataColumn<string>)DataColumns[5];
            AssemblyPublicKeyTokenDataColumn = (IDataColumn<string>)DataColumns[6];
            FileIdDataColumn = (IDataColumn<Int32>)DataColumns[7];
            AssemblyCacheIdDataColumn = (IDataColumn<Int32>)DataColumns[8];
        }


        #endregion

        #region public columns accessors

        /// <summary>
        /// These expose the cached columns as IColumn values for building GetRowsWhere queries.
        /// </summary>
        public IColumn<int> AssemblyIdColumn => AssemblyIdDataColumn;
        public IColumn<int> CatalogIdColumn => CatalogIdDataColumn;
        public IColumn<int> DomainIdColumn => DomainIdDataColumn;
        public IColumn<string> AssemblyNameColumn => AssemblyNameDataColumn;
        public IColumn<string> AssemblyCultureColumn => AssemblyCultureDataColumn;
        public IColumn<string> AssemblyVersionColumn => AssemblyVersionDataColumn;
        public IColumn<string> AssemblyPublicKeyTokenColumn => AssemblyPublicKeyTokenDataColumn;
        public IColumn<int> FileIdColumn => FileIdDataColumn;
        public IColumn<int> AssemblyCacheIdColumn => AssemblyCacheIdDataColumn;


        #endregion

        #region public actions

        /// <summary>
        /// Adds new item to the end of the table.
        /// Item.Id value will be put into RowId field.
        /// </summary>
        public void AddRow(AssemblyTableItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(nameof(item));
            }

            // All nine Add calls share one addRowInfo, in ordinal order from AssemblyId to
            // AssemblyCacheId. Each return value replaces the matching property on item, so the
            // caller sees what was stored.
            using (IAddRowInfo addRowInfo = BeginAddRow())
            {
                item.AssemblyId = AssemblyIdDataColumn.Add(addRowInfo, item.AssemblyId);
                item.CatalogId = CatalogIdDataColumn.Add(addRowInfo, item.CatalogId);
                item.DomainId = DomainIdDataColumn.Add(addRowInfo, item.DomainId);
                item.AssemblyName = AssemblyNameDataColumn.Add(addRowInfo, item.AssemblyName);
                item.AssemblyCulture = AssemblyCultureDataColumn.Add(addRowInfo, item.AssemblyCulture);
                item.AssemblyVersion = AssemblyVersionDataColumn.Add(addRowInfo, item.AssemblyVersion);
                item.AssemblyPublicKeyToken = AssemblyPublicKeyTokenDataColumn.Add(addRowInfo, item.AssemblyPublicKeyToken);
                item.FileId = FileIdDataColumn.Add(addRowInfo, item.FileId);
                item.AssemblyCacheId = AssemblyCacheIdDataColumn.Add(addRowInfo, item.AssemblyCacheId);
            }
        }

        /// <summary>
        /// An unknown rowId gives false with row set to null, instead of the exception GetRow
        /// throws.
        /// </summary>
        public bool TryGetRow(int rowId, out IAssemblyTableItem row)
        {
            byte partId;
            int inPartIndex;
            if (TryGetTableRow(rowId, out partId, out inPartIndex))
            {
                row = new AssemblyTableItemRow(this, partId, inPartIndex);
                return true;
            }

            row = null;
            return false;
        }

        public IAssemblyTableItem GetRow(int rowId)
        {
            byte partId;
            int inPartIndex;
            // When the id does not resolve, this throws ArgumentException naming rowId, with the
            // id in RowId.ToDiagnosticString form.
            if (!TryGetTableRow(rowId, out partId, out inPartIndex))
            {
                throw new ArgumentException(string.Format(@"Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), nameof(rowId));
            }

            return new AssemblyTableItemRow(this, partId, inPartIndex);
        }

        /// <summary>
        /// This is the factory the base GetRowsWhere and GetRows helpers call with each row's
        /// location.
        /// </summary>
        private IAssemblyTableItem GetRow(byte partId, int inPartIndex)
        {
            return new AssemblyTableItemRow(this, partId, inPartIndex);
        }

        /// <summary>
        /// TColumnType is inferred from the column, so value must match that column's type, such as
        /// an int for DomainIdColumn or a string for AssemblyNameColumn.
        /// </summary>
        public IEnumerable<IAssemblyTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
        {
            return GetRowsWhere(GetRow, column, value);
        }

        /// <summary>
        /// The params and IList overloads forward the conditions unchanged to the same base helper.
        /// </summary>
        public IEnumerable<IAssemblyTableItem> GetRowsWhere(params ColumnCondition[] conditions)
        {
            return GetRowsWhere(GetRow, conditions);
        }

        public IEnumerable<IAssemblyTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
        {
            return GetRowsWhere(GetRow, conditions);
        }

        public IEnumerable<IAssemblyTableItem> GetRows()
        {
            return GetRows(GetRow);
        }

        public void UpdateRow(int rowId, AssemblyTableItem rowItem)
        {
            byte partId;
            int inPartIndex;
            // The id is checked before rowItem, so an unknown id throws ArgumentException even
            // when rowItem is null.
            if (!TryGetTableRow(rowId, out partId, out inPartIndex))
            {
                throw new ArgumentException(string.Format(@"Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), nameof(rowId));
            }

            UpdateRow(partId, inPartIndex, rowItem);
        }

        /// <summary>
        /// Writes AssemblyName, FileId and AssemblyCacheId in that order; the other six properties
        /// of rowItem are ignored. Each property is overwritten with the value SetValue returns.
        /// </summary>
        private void UpdateRow(byte partId, int inPartIndex, AssemblyTableItem rowItem)
        {
            if (rowItem == null)
            {
                throw new ArgumentNullException(nameof(rowItem));
            }

            rowItem.AssemblyName = AssemblyNameDataColumn.SetValue(partId, inPartIndex, rowItem.AssemblyName);
            rowItem.FileId = FileIdDataColumn.SetValue(partId, inPartIndex, rowItem.FileId);
            rowItem.AssemblyCacheId = AssemblyCacheIdDataColumn.SetValue(partId, inPartIndex, rowItem.AssemblyCacheId);
        }


        #endregion

        #region data access


        /// <summary>
        /// These read one cell by location and skip the row wrapper.
        /// </summary>
        internal Int32 GetAssemblyIdValue(byte partId, int inPartIndex) { return AssemblyIdDataColumn.GetValue(partId, inPartIndex); }
        internal Int32 GetCatalogIdValue(byte partId, int inPartIndex) { return CatalogIdDataColumn.GetValue(partId, inPartIndex); }
        internal Int32 GetDomainIdValue(byte partId, int inPartIndex) { return DomainIdDataColumn.GetValue(partId, inPartIndex); }
        internal string GetAssemblyNameValue(byte partId, int inPartIndex) { return AssemblyNameDataColumn.GetValue(partId, inPartIndex); }
        internal string GetAssemblyCultureValue(byte partId, int inPartIndex) { return AssemblyCultureDataColumn.GetValue(partId, inPartIndex); }
        internal string GetAssemblyVersionValue(byte partId, int inPartIndex) { return AssemblyVersionDataColumn.GetValue(partId, inPartIndex); }
        internal string GetAssemblyPublicKeyTokenValue(byte partId, int inPartIndex) { return AssemblyPublicKeyTokenDataColumn.GetValue(partId, inPartIndex); }
        internal Int32 GetFileIdValue(byte partId, int inPartIndex) { return FileIdDataColumn.GetValue(partId, inPartIndex); }
        internal Int32 GetAssemblyCacheIdValue(byte partId, int inPartIndex) { return AssemblyCacheIdDataColumn.GetValue(partId, inPartIndex); }

        /// <summary>
        /// These write one cell by location and discard the value SetValue returns, covering the
        /// same three columns as UpdateRow.
        /// </summary>
        public void SetAssemblyNameValue(byte partId, int inPartIndex, string value) { AssemblyNameDataColumn.SetValue(partId, inPartIndex, value); }
        public void SetFileIdValue(byte partId, int inPartIndex, Int32 value) { FileIdDataColumn.SetValue(partId, inPartIndex, value); }
        public void SetAssemblyCacheIdValue(byte partId, int inPartIndex, Int32 value) { AssemblyCacheIdDataColumn.SetValue(partId, inPartIndex, value); }


        #endregion
        #region  Columns

        public class Columns
        {
            #region properties

            /// <summary>
            /// AssemblyId is flagged RowId. CatalogId and DomainId are RowRef and Clustered, naming
            /// CatalogTable.CatalogId and DomainTable.DomainId as targets.
            /// </summary>
            public static readonly ColumnInfo AssemblyIdColumn = new ColumnInfo(0, "AssemblyId", typeof(Int32), @"RowId", "", "");
            public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo(1, "CatalogId", typeof(Int32), @"RowRef, Clustered", "", "CatalogTable.CatalogId");
            public static readonly ColumnInfo DomainIdColumn = new ColumnInfo(2, "DomainId", typeof(Int32), @"RowRef, Clustered", "", "DomainTable.DomainId");
            /// <summary>
            /// AssemblyName is InternString with its own map but, unlike culture, version and
            /// token, is not flagged Clustered.
            /// </summary>
            public static readonly ColumnInfo AssemblyNameColumn = new ColumnInfo(3, "AssemblyName", typeof(string), @"InternString", "AssemblyNameMap:CombinedMap", "");
            public static readonly ColumnInfo AssemblyCultureColumn = new ColumnInfo(4, "AssemblyCulture", typeof(string), @"Clustered, InternString", "CultureMap:CombinedMap", "");
            public static readonly ColumnInfo AssemblyVersionColumn = new ColumnInfo(5, "AssemblyVersion", typeof(string), @"Clustered, InternString", "VersionMap:CombinedMap", "");
            public static readonly ColumnInfo AssemblyPublicKeyTokenColumn = new ColumnInfo(6, "AssemblyPublicKeyToken", typeof(string), @"Clustered, InternString", "PublicKeyTokenMap:CombinedMap", "");
            /// <summary>
            /// FileId and AssemblyCacheId carry no flags, map or reference.
            /// </summary>
            public static readonly ColumnInfo FileIdColumn = new ColumnInfo(7, "FileId", typeof(Int32), @"", "", "");
            public static readonly ColumnInfo AssemblyCacheIdColumn = new ColumnInfo(8, "AssemblyCacheId", typeof(Int32), @"", "", "");
            /// <summary>
            /// This read-only list is passed to the base constructor; its order follows ordinals 0
            /// to 8, which Initialize relies on.
            /// </summary>
            public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new [] { AssemblyIdColumn, CatalogIdColumn, DomainIdColumn, AssemblyNameColumn, AssemblyCultureColumn, AssemblyVersionColumn, AssemblyPublicKeyTokenColumn, FileIdColumn, AssemblyCacheIdColumn });


            #endregion
        }
        #endregion// Columns


    }
}
