/*
 * Keeps an eleven-column table of base type records. Each record names a type by namespace,
 * declaring type names and type name, links it to a type id and describes its assembly. The nested
 * Columns class gives the constructor its schema, and Initialize binds the typed column fields by
 * position, so the two must stay in the same order. A row id is split by TryGetTableRow into a
 * part id and an index within that part. Rows are read through BaseTypeTableItemRow views, which
 * fetch each value from the columns when a property is read. Only five columns have update paths
 * here.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
    [Serializable]
    public sealed class BaseTypeTable : TableBase
    {
        /// <summary>
        /// Table name passed to the base constructor together with the column definitions.
        /// </summary>
        public static readonly string TableNameConstant = "BaseTypeTable";

        /// <summary>
        /// The typed column fields are assigned only in Initialize. Every accessor, AddRow,
        /// UpdateRow and the row views dereference them.
        /// </summary>
        private IDataColumn<int> BaseTypeIdDataColumn;
        private IDataColumn<string> TypeNamespaceDataColumn;
        private IDataColumn<string> DeclaringTypeNamesDataColumn;
        private IDataColumn<string> TypeNameDataColumn;
        private IDataColumn<int> TypeIdDataColumn;
        private IDataColumn<string> AssemblyNameDataColumn;
        private IDataColumn<string> AssemblyCultureDataColumn;
        private IDataColumn<string> AssemblyVersionDataColumn;
        private IDataColumn<string> AssemblyPublicKeyTokenDataColumn;
        private IDataColumn<int> AssemblyCacheIdDataColumn;
        private IDataColumn<int> CatalogPurposesDataColumn;

        public BaseTypeTable()
            : base(TableNameConstant, Columns.Definitions)
        {
            SetOptions("");
            // Registers property slot 0, which the Description getter reads back.
            AddProperty<string>(0, "Description", "Таблица базовых типов.", "");
            // Declares the key "PKey" over three columns. The first argument of each KeyColumnInfo
            // is its position within the key, while the names refer to table columns 1, 2 and 3.
            AddKey("PKey", "", new[]
            {
                new KeyColumnInfo(0, "TypeNamespace", ""),
                new KeyColumnInfo(1, "DeclaringTypeNames", ""),
                new KeyColumnInfo(2, "TypeName", "")
            });
        }

        public string Description
        {
            // Reads property slot 0, registered in the constructor.
            get { return GetProperty<string>(0).Value; }
        }

        protected override void Initialize()
        {
            // Each DataColumns entry is cast by index to the generic type declared for it in
            // Columns. For example, index 4 is TypeId, declared typeof(int). If Definitions were
            // reordered, these casts would throw InvalidCastException or bind the wrong column.
            BaseTypeIdDataColumn = (IDataColumn<int>)DataColumns[0];
            TypeNamespaceDataColumn = (IDataColumn<string>)DataColumns[1];
            DeclaringTypeNamesDataColumn = (IDataColumn<string>)DataColumns[2];
            TypeNameDataColumn = (IDataColumn<string>)DataColumns[3];
            TypeIdDataColumn = (IDataColumn<int>)DataColumns[4];
            AssemblyNameDataColumn = (IDataColumn<string>)DataColumns[5];
            AssemblyCultureDataColumn = (IDataColumn<string>)DataColumns[6];
            AssemblyVersionDataColumn = (IDataColumn<string>)DataColumns[7];
            AssemblyPublicKeyTokenDataColumn = (IDataColumn<string>)DataColumns[8];
            AssemblyCacheIdDataColumn = (IDataColumn<int>)DataColumns[9];
            CatalogPurposesDataColumn = (IDataColumn<int>)DataColumns[10];
        }

        /// <summary>
        /// These getters expose the columns as IColumn, for use as GetRowsWhere arguments, without
        /// exposing the IDataColumn instances that write data.
        /// </summary>
        public IColumn<int> BaseTypeIdColumn { get { return BaseTypeIdDataColumn; } }
        public IColumn<string> TypeNamespaceColumn { get { return TypeNamespaceDataColumn; } }
        public IColumn<string> DeclaringTypeNamesColumn { get { return DeclaringTypeNamesDataColumn; } }
        public IColumn<string> TypeNameColumn { get { return TypeNameDataColumn; } }
        public IColumn<int> TypeIdColumn { get { return TypeIdDataColumn; } }
        public IColumn<string> AssemblyNameColumn { get { return AssemblyNameDataColumn; } }
        public IColumn<string> AssemblyCultureColumn { get { return AssemblyCultureDataColumn; } }
        public IColumn<string> AssemblyVersionColumn { get { return AssemblyVersionDataColumn; } }
        public IColumn<string> AssemblyPublicKeyTokenColumn { get { return AssemblyPublicKeyTokenDataColumn; } }
        public IColumn<int> AssemblyCacheIdColumn { get { return AssemblyCacheIdDataColumn; } }
        public IColumn<int> CatalogPurposesColumn { get { return CatalogPurposesDataColumn; } }

        public void AddRow(BaseTypeTableItem item)
        {
            // The null check runs before BeginAddRow, so a null item starts no row.
            if (item == null) throw new ArgumentNullException("item");
            // The using block disposes rowInfo even if a column Add throws. What happens to a
            // partly filled row is left to IAddRowInfo.
            using (IAddRowInfo rowInfo = BeginAddRow())
            {
                // Columns are filled in schema order. Each Add result is assigned back into item,
                // so after the call the caller's object holds what the columns returned rather
                // than what it passed in.
                item.BaseTypeId = BaseTypeIdDataColumn.Add(rowInfo, item.BaseTypeId);
                item.TypeNamespace = TypeNamespaceDataColumn.Add(rowInfo, item.TypeNamespace);
                item.DeclaringTypeNames = DeclaringTypeNamesDataColumn.Add(rowInfo, item.DeclaringTypeNames);
                item.TypeName = TypeNameDataColumn.Add(rowInfo, item.TypeName);
                item.TypeId = TypeIdDataColumn.Add(rowInfo, item.TypeId);
                item.AssemblyName = AssemblyNameDataColumn.Add(rowInfo, item.AssemblyName);
                item.AssemblyCulture = AssemblyCultureDataColumn.Add(rowInfo, item.AssemblyCulture);
                item.AssemblyVersion = AssemblyVersionDataColumn.Add(rowInfo, item.AssemblyVersion);
                item.AssemblyPublicKeyToken = AssemblyPublicKeyTokenDataColumn.Add(rowInfo, item.AssemblyPublicKeyToken);
                item.AssemblyCacheId = AssemblyCacheIdDataColumn.Add(rowInfo, item.AssemblyCacheId);
                item.CatalogPurposes = CatalogPurposesDataColumn.Add(rowInfo, item.CatalogPurposes);
            }
        }

        /// <summary>
        /// Non-throwing lookup: on failure row is null and the result is false. On success the row
        /// is a view that reads the table, not a copy of the values.
        /// </summary>
        public bool TryGetRow(int rowId, out IBaseTypeTableItem row)
        {
            byte partId;
            int inPartIndex;
            if (TryGetTableRow(rowId, out partId, out inPartIndex))
            {
                row = new BaseTypeTableItemRow(this, partId, inPartIndex);
                return true;
            }
            row = null;
            return false;
        }

        public IBaseTypeTableItem GetRow(int rowId)
        {
            byte partId;
            int inPartIndex;
            // Uses the same lookup as TryGetRow but throws ArgumentException for parameter
            // "rowId", with the id in its diagnostic form.
            if (!TryGetTableRow(rowId, out partId, out inPartIndex))
                throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
            return new BaseTypeTableItemRow(this, partId, inPartIndex);
        }

        /// <summary>
        /// Row factory handed as a delegate to the base query and enumeration helpers. It does no
        /// validation of partId or inPartIndex.
        /// </summary>
        private IBaseTypeTableItem GetRow(byte partId, int inPartIndex)
        {
            return new BaseTypeTableItemRow(this, partId, inPartIndex);
        }

        public IEnumerable<IBaseTypeTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
        {
            // Delegates to the base filter with GetRow as the factory, so each result is a live
            // row view.
            return GetRowsWhere<TColumnType, IBaseTypeTableItem>(new Func<byte, int, IBaseTypeTableItem>(GetRow), column, value);
        }

        public IEnumerable<IBaseTypeTableItem> GetRowsWhere(params ColumnCondition[] conditions)
        {
            // The params overload and the IList overload below share the same base path and
            // factory.
            return GetRowsWhere<IBaseTypeTableItem>(new Func<byte, int, IBaseTypeTableItem>(GetRow), conditions);
        }

        public IEnumerable<IBaseTypeTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
        {
            return GetRowsWhere<IBaseTypeTableItem>(new Func<byte, int, IBaseTypeTableItem>(GetRow), conditions);
        }

        public IEnumerable<IBaseTypeTableItem> GetRows()
        {
            return GetRows<IBaseTypeTableItem>(new Func<byte, int, IBaseTypeTableItem>(GetRow));
        }

        public void UpdateRow(int rowId, BaseTypeTableItem rowItem)
        {
            byte partId;
            int inPartIndex;
            // The row id is validated before rowItem is checked for null, so a bad id is reported
            // even when rowItem is null.
            if (!TryGetTableRow(rowId, out partId, out inPartIndex))
                throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
            UpdateRow(partId, inPartIndex, rowItem);
        }

        private void UpdateRow(byte partId, int inPartIndex, BaseTypeTableItem rowItem)
        {
            // Only TypeName, TypeId, AssemblyName, AssemblyCacheId and CatalogPurposes are
            // written. BaseTypeId, TypeNamespace, DeclaringTypeNames, AssemblyCulture,
            // AssemblyVersion and AssemblyPublicKeyToken keep their stored values whatever rowItem
            // holds. As in AddRow, each SetValue result is assigned back into rowItem.
            if (rowItem == null) throw new ArgumentNullException("rowItem");
            rowItem.TypeName = TypeNameDataColumn.SetValue(partId, inPartIndex, rowItem.TypeName);
            rowItem.TypeId = TypeIdDataColumn.SetValue(partId, inPartIndex, rowItem.TypeId);
            rowItem.AssemblyName = AssemblyNameDataColumn.SetValue(partId, inPartIndex, rowItem.AssemblyName);
            rowItem.AssemblyCacheId = AssemblyCacheIdDataColumn.SetValue(partId, inPartIndex, rowItem.AssemblyCacheId);
            rowItem.CatalogPurposes = CatalogPurposesDataColumn.SetValue(partId, inPartIndex, rowItem.CatalogPurposes);
        }

        /// <summary>
        /// Internal readers address a row by its location. No bounds check is done here; that is
        /// left to the column.
        /// </summary>
        internal int GetBaseTypeIdValue(byte partId, int inPartIndex)
        {
            return BaseTypeIdDataColumn.GetValue(partId, inPartIndex);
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

        internal int GetTypeIdValue(byte partId, int inPartIndex)
        {
            return TypeIdDataColumn.GetValue(partId, inPartIndex);
        }

        internal string GetAssemblyNameValue(byte partId, int inPartIndex)
        {
            return AssemblyNameDataColumn.GetValue(partId, inPartIndex);
        }

        internal string GetAssemblyCultureValue(byte partId, int inPartIndex)
        {
            return AssemblyCultureDataColumn.GetValue(partId, inPartIndex);
        }

        internal string GetAssemblyVersionValue(byte partId, int inPartIndex)
        {
            return AssemblyVersionDataColumn.GetValue(partId, inPartIndex);
        }

        internal string GetAssemblyPublicKeyTokenValue(byte partId, int inPartIndex)
        {
            return AssemblyPublicKeyTokenDataColumn.GetValue(partId, inPartIndex);
        }

        internal int GetAssemblyCacheIdValue(byte partId, int inPartIndex)
        {
            return AssemblyCacheIdDataColumn.GetValue(partId, inPartIndex);
        }

        internal int GetCatalogPurposesValue(byte partId, int inPartIndex)
        {
            return CatalogPurposesDataColumn.GetValue(partId, inPartIndex);
        }

        /// <summary>
        /// Public setters exist for the same five columns that UpdateRow writes. They skip the row
        /// id validation that UpdateRow does and discard the SetValue result.
        /// </summary>
        public void SetTypeNameValue(byte partId, int inPartIndex, string value)
        {
            TypeNameDataColumn.SetValue(partId, inPartIndex, value);
        }

        public void SetTypeIdValue(byte partId, int inPartIndex, int value)
        {
            TypeIdDataColumn.SetValue(partId, inPartIndex, value);
        }

        public void SetAssemblyNameValue(byte partId, int inPartIndex, string value)
        {
            AssemblyNameDataColumn.SetValue(partId, inPartIndex, value);
        }

        public void SetAssemblyCacheIdValue(byte partId, int inPartIndex, int value)
        {
            AssemblyCacheIdDataColumn.SetValue(partId, inPartIndex, value);
        }

        public void SetCatalogPurposesValue(byte partId, int inPartIndex, int value)
        {
            CatalogPurposesDataColumn.SetValue(partId, inPartIndex, value);
        }

        /// <summary>
        /// The first ColumnInfo argument is the column ordinal. It equals the column's position in
        /// Definitions and the index cast in Initialize. The option strings and map names are
        /// passed through without being parsed here. TypeIdColumn's last argument names
        /// "TypeTable.TypeId".
        /// </summary>
        public class Columns
        {
            public static readonly ColumnInfo BaseTypeIdColumn = new ColumnInfo(0, "BaseTypeId", typeof(int), "RowId", "", "");
            public static readonly ColumnInfo TypeNamespaceColumn = new ColumnInfo(1, "TypeNamespace", typeof(string), "Clustered, InternString", "TypeNamespaceMap:CombinedMap", "");
            public static readonly ColumnInfo DeclaringTypeNamesColumn = new ColumnInfo(2, "DeclaringTypeNames", typeof(string), "Clustered, InternString", "TypeNameMap:CombinedMap", "");
            public static readonly ColumnInfo TypeNameColumn = new ColumnInfo(3, "TypeName", typeof(string), "InternString", "TypeNameMap:CombinedMap", "");
            public static readonly ColumnInfo TypeIdColumn = new ColumnInfo(4, "TypeId", typeof(int), "RowRef", "", "TypeTable.TypeId");
            public static readonly ColumnInfo AssemblyNameColumn = new ColumnInfo(5, "AssemblyName", typeof(string), "InternString", "AssemblyNameMap:CombinedMap", "");
            public static readonly ColumnInfo AssemblyCultureColumn = new ColumnInfo(6, "AssemblyCulture", typeof(string), "Clustered, InternString", "CultureMap:CombinedMap", "");
            public static readonly ColumnInfo AssemblyVersionColumn = new ColumnInfo(7, "AssemblyVersion", typeof(string), "Clustered, InternString", "VersionMap:CombinedMap", "");
            public static readonly ColumnInfo AssemblyPublicKeyTokenColumn = new ColumnInfo(8, "AssemblyPublicKeyToken", typeof(string), "Clustered, InternString", "PublicKeyTokenMap:CombinedMap", "");
            public static readonly ColumnInfo AssemblyCacheIdColumn = new ColumnInfo(9, "AssemblyCacheId", typeof(int), "", "", "");
            public static readonly ColumnInfo CatalogPurposesColumn = new ColumnInfo(10, "CatalogPurposes", typeof(int), "", "", "");

            /// <summary>
            /// The ReadOnlyCollection wrapper stops callers from changing the shared static schema
            /// through this list.
            /// </summary>
            public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new[]
            {
                BaseTypeIdColumn,
                TypeNamespaceColumn,
                DeclaringTypeNamesColumn,
                TypeNameColumn,
                TypeIdColumn,
                AssemblyNameColumn,
                AssemblyCultureColumn,
                AssemblyVersionColumn,
                AssemblyPublicKeyTokenColumn,
                AssemblyCacheIdColumn,
                CatalogPurposesColumn
            });
        }

        /// <summary>
        /// The row view stores only the table and the row location. Each property reads the current
        /// column value, so the view sees later changes made through UpdateRow or the setters.
        /// </summary>
        private class BaseTypeTableItemRow : DatabaseDataRow, IBaseTypeTableItem
        {
            private byte partId;
            private int inPartIndex;
            private BaseTypeTable table;

            public BaseTypeTableItemRow(BaseTypeTable table, byte partId, int inPartIndex)
            {
                this.table = table;
                this.partId = partId;
                this.inPartIndex = inPartIndex;
            }

            protected override TableBase Table
            {
                get { return table; }
            }

            public override int TableRowId
            {
                // The row id is rebuilt from the stored part id and index rather than kept as a
                // field.
                get { return RowId.CreateTableRowId(partId, inPartIndex); }
            }

            public int BaseTypeId { get { return table.BaseTypeIdDataColumn.GetValue(partId, inPartIndex); } }
            public string TypeNamespace { get { return table.TypeNamespaceDataColumn.GetValue(partId, inPartIndex); } }
            public string DeclaringTypeNames { get { return table.DeclaringTypeNamesDataColumn.GetValue(partId, inPartIndex); } }
            public string TypeName { get { return table.TypeNameDataColumn.GetValue(partId, inPartIndex); } }
            public int TypeId { get { return table.TypeIdDataColumn.GetValue(partId, inPartIndex); } }
            public string AssemblyName { get { return table.AssemblyNameDataColumn.GetValue(partId, inPartIndex); } }
            public string AssemblyCulture { get { return table.AssemblyCultureDataColumn.GetValue(partId, inPartIndex); } }
            public string AssemblyVersion { get { return table.AssemblyVersionDataColumn.GetValue(partId, inPartIndex); } }
            public string AssemblyPublicKeyToken { get { return table.AssemblyPublicKeyTokenDataColumn.GetValue(partId, inPartIndex); } }
            public int AssemblyCacheId { get { return table.AssemblyCacheIdDataColumn.GetValue(partId, inPartIndex); } }
            public int CatalogPurposes { get { return table.CatalogPurposesDataColumn.GetValue(partId, inPartIndex); } }
        }
    }
}
