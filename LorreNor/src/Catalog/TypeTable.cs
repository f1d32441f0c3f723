using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Таблица типов.
    /// </summary>
    [Serializable]
    public sealed class TypeTable : TableBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TypeTable()
            : base(TableNameConstant, Columns.Definitions)
        {
            // The option string is empty, so the table is built with whatever defaults TableBase
            // applies when no options are given.
            SetOptions("");

            // Property slot 0 holds the description, and the Description getter reads that same
            // slot; the two indexes must stay in step.
            AddProperty<string>(0, "Description", "Таблица типов.", "");


            // The primary key spans six columns in this order: catalog, domain, assembly,
            // namespace, declaring type names and type name. Two rows clash only when all six
            // match.
            AddKey("PKey", "",
                //Table Column Names :
                new KeyColumnInfo[] { new KeyColumnInfo(0, "CatalogId", ""), new KeyColumnInfo(1, "DomainId", ""), new KeyColumnInfo(2, "AssemblyId", ""), new KeyColumnInfo(3, "TypeNamespace", ""), new KeyColumnInfo(4, "DeclaringTypeNames", ""), new KeyColumnInfo(5, "TypeName", "") });

            // The unique key leaves out catalog and assembly. Within one domain, a namespace,
            // declaring-type chain and name may appear only once, even when they come from
            // different catalogs or assemblies.
            AddKey("UqKey", "",
                //Table Column Names :
                new KeyColumnInfo[] { new KeyColumnInfo(0, "DomainId", ""), new KeyColumnInfo(1, "TypeNamespace", ""), new KeyColumnInfo(2, "DeclaringTypeNames", ""), new KeyColumnInfo(3, "TypeName", "") });

        }


        /// <summary>
        /// Table Description
        /// </summary>
        public string Description
        {
            // This reads property slot 0, which the constructor fills with the description text.
            get { return GetProperty<string>(0).Value; }
        }

        /// <summary>
        /// Initializes the table.
        /// </summary>
        protected override void Initialize()
        {
            // Each cast relies on DataColumns following the order of Columns.Definitions. If a
            // column is moved or inserted in Definitions, every index here has to move with it, or
            // the cast fails or binds the wrong column.
            this.TypeIdDataColumn = (IDataColumn<int>)DataColumns[0];
            this.CatalogIdDataColumn = (IDataColumn<int>)DataColumns[1];
            this.DomainIdDataColumn = (IDataColumn<int>)DataColumns[2];
            this.AssemblyIdDataColumn = (IDataColumn<int>)DataColumns[3];
            this.TypeNamespaceDataColumn = (IDataColumn<string>)DataColumns[4];
            this.DeclaringTypeNamesDataColumn = (IDataColumn<string>)DataColumns[5];
            this.TypeNameDataColumn = (IDataColumn<string>)DataColumns[6];
            // Column 7 holds the handler metadata as a BinaryBlob rather than a string, so its
            // cast differs from its string neighbours.
            this.HandlerContainerMetasDataColumn = (IDataColumn<BinaryBlob>)DataColumns[7];
            // TypeFullName is flagged "Runtime", unlike every other column; it is the last of the
            // nine definitions, at index 8.
            this.TypeFullNameDataColumn = (IDataColumn<string>)DataColumns[8];
        }

        //==========================================================================================
        // TypeTable Constants

        /// <summary>
        /// TypeTable Name
        /// </summary>
        public static readonly string TableNameConstant = "TypeTable";
        
        /// <summary>
        /// TypeTable Column Definitions
        /// </summary>
        public class Columns
        {
            /// <summary>
            /// TypeId Column Information
            /// </summary>
            public static readonly ColumnInfo TypeIdColumn = new ColumnInfo(0, "TypeId", typeof(int), "RowId", "", "");
            /// <summary>
            /// CatalogId Column Information
            /// </summary>
            public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo(1, "CatalogId", typeof(int), "RowRef, Clustered", "", "CatalogTable.CatalogId");
            /// <summary>
            /// DomainId Column Information
            /// </summary>
            public static readonly ColumnInfo DomainIdColumn = new ColumnInfo(2, "DomainId", typeof(int), "RowRef, Clustered", "", "DomainTable.DomainId");
            /// <summary>
            /// AssemblyId Column Information
            /// </summary>
            public static readonly ColumnInfo AssemblyIdColumn = new ColumnInfo(3, "AssemblyId", typeof(int), "RowRef, Clustered", "", "AssemblyTable.AssemblyId");
            /// <summary>
            /// TypeNamespace Column Information
            /// </summary>
            public static readonly ColumnInfo TypeNamespaceColumn = new ColumnInfo(4, "TypeNamespace", typeof(string), "Clustered, InternString", "TypeNamespaceMap:CombinedMap", "");
            /// <summary>
            /// DeclaringTypeNames Column Information
            /// </summary>
            public static readonly ColumnInfo DeclaringTypeNamesColumn = new ColumnInfo(5, "DeclaringTypeNames", typeof(string), "Clustered, InternString", "TypeNameMap:CombinedMap", "");
            /// <summary>
            /// TypeName Column Information
            /// </summary>
            public static readonly ColumnInfo TypeNameColumn = new ColumnInfo(6, "TypeName", typeof(string), "InternString", "TypeNameMap:CombinedMap", "");
            /// <summary>
            /// HandlerContainerMetas Column Information
            /// </summary>
            public static readonly ColumnInfo HandlerContainerMetasColumn = new ColumnInfo(7, "HandlerContainerMetas", typeof(BinaryBlob), "", "", "");
            /// <summary>
            /// TypeFullName Column Information
            /// </summary>
            public static readonly ColumnInfo TypeFullNameColumn = new ColumnInfo(8, "TypeFullName", typeof(string), "Runtime", "", "");
            /// <summary>
            /// Column Definitions
            /// </summary>
            public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(
                new ColumnInfo[9]
                {
                    TypeIdColumn,
                    CatalogIdColumn,
                    DomainIdColumn,
                    AssemblyIdColumn,
                    TypeNamespaceColumn,
                    DeclaringTypeNamesColumn,
                    TypeNameColumn,
                    HandlerContainerMetasColumn,
                    TypeFullNameColumn
                });
        }
        //==========================================================================================
        // TypeTable Columns
        
        /// <summary>
        /// TypeId Column
        /// </summary>
        private IDataColumn<int> TypeIdDataColumn;
        /// <summary>
        /// CatalogId Column
        /// </summary>
        private IDataColumn<int> CatalogIdDataColumn;
        /// <summary>
        /// DomainId Column
        /// </summary>
        private IDataColumn<int> DomainIdDataColumn;
        /// <summary>
        /// AssemblyId Column
        /// </summary>
        private IDataColumn<int> AssemblyIdDataColumn;
        /// <summary>
        /// TypeNamespace Column
        /// </summary>
        private IDataColumn<string> TypeNamespaceDataColumn;
        /// <summary>
        /// DeclaringTypeNames Column
        /// </summary>
        private IDataColumn<string> DeclaringTypeNamesDataColumn;
        /// <summary>
        /// TypeName Column
        /// </summary>
        private IDataColumn<string> TypeNameDataColumn;
        /// <summary>
        /// HandlerContainerMetas Column
        /// </summary>
        private IDataColumn<BinaryBlob> HandlerContainerMetasDataColumn;
        /// <summary>
        /// TypeFullName Column
        /// </summary>
        private IDataColumn<string> TypeFullNameDataColumn;
        //==========================================================================================
        // TypeTable Column Property
        
        /// <summary>
        /// Gets the column TypeId.
        /// </summary>
        public IColumn<int> TypeIdColumn 
        { 
            get { return TypeIdDataColumn; } 
        }
        /// <summary>
        /// Gets the column CatalogId.
        /// </summary>
        public IColumn<int> CatalogIdColumn 
        { 
            get { return CatalogIdDataColumn; } 
        }
        /// <summary>
        /// Gets the column DomainId.
        /// </summary>
        public IColumn<int> DomainIdColumn 
        { 
            get { return DomainIdDataColumn; } 
        }
        /// <summary>
        /// Gets the column AssemblyId.
        /// </summary>
        public IColumn<int> AssemblyIdColumn 
        { 
            get { return AssemblyIdDataColumn; } 
        }
        /// <summary>
        /// Gets the column TypeNamespace.
        /// </summary>
        public IColumn<string> TypeNamespaceColumn 
        { 
            get { return TypeNamespaceDataColumn; } 
        }
        /// <summary>
        /// Gets the column DeclaringTypeNames.
        /// </summary>
        public IColumn<string> DeclaringTypeNamesColumn 
        { 
            get { return DeclaringTypeNamesDataColumn; } 
        }
        /// <summary>
        /// Gets the column TypeName.
        /// </summary>
        public IColumn<string> TypeNameColumn 
        { 
            get { return TypeNameDataColumn; } 
        }
        /// <summary>
        /// Gets the column HandlerContainerMetas.
        /// </summary>
        public IColumn<BinaryBlob> HandlerContainerMetasColumn 
        { 
            get { return HandlerContainerMetasDataColumn; } 
        }
        /// <summary>
        /// Gets the column TypeFullName.
        /// </summary>
        public IColumn<string> TypeFullNameColumn 
        { 
            get { return TypeFullNameDataColumn; } 
        }
        //==========================================================================================
        // TypeTable Methods

        //=======================================================================
        // AddRow Method for TypeTable

        /// <summary>
        /// Adds a row to the table.
        /// </summary>
        /// <param name="item">The item to store in the row.</param>
        public void AddRow(TypeTableItem item)
        {
            if (item == null)
                throw new ArgumentNullException("item");

            using (IAddRowInfo info = BeginAddRow())
            {
                // Every Add returns the value actually stored, and that value is written back into
                // the item. After this call the item carries the assigned row id and the stored
                // form of each string.
                item.TypeId = TypeIdDataColumn.Add(info, item.TypeId);
                item.CatalogId = CatalogIdDataColumn.Add(info, item.CatalogId);
                item.DomainId = DomainIdDataColumn.Add(info, item.DomainId);
                item.AssemblyId = AssemblyIdDataColumn.Add(info, item.AssemblyId);
                item.TypeNamespace = TypeNamespaceDataColumn.Add(info, item.TypeNamespace);
                item.DeclaringTypeNames = DeclaringTypeNamesDataColumn.Add(info, item.DeclaringTypeNames);
                item.TypeName = TypeNameDataColumn.Add(info, item.TypeName);
                // All nine columns are added inside one BeginAddRow scope. Leaving any column out
                // would leave the new row without a value in that column.
                item.HandlerContainerMetas = HandlerContainerMetasDataColumn.Add(info, item.HandlerContainerMetas);
                item.TypeFullName = TypeFullNameDataColumn.Add(info, item.TypeFullName);
            }
        }

        //=======================================================================
        // GetRow Method for TypeTable

        /// <summary>
        /// Tries to the get the row of a table by its unique identifier.
        /// </summary>
        /// <param name="rowId">The row identifier.</param>
        /// <param name="row">If the method succeeds, the row.</param>
        /// <returns><see langword="true"/> if the method succeeds, otherwise <see langword="false"/></returns>
        public bool TryGetRow(int rowId, out ITypeTableItem row)
        {
            // TryGetTableRow splits the row id into a part id and an index inside that part. Every
            // column read and write further down uses that pair.
            byte partId;
            int inPartIndex;
            if (TryGetTableRow(rowId, out partId, out inPartIndex))
            {
                // The row object only keeps the table and the row's position; each property reads
                // the column again on every access, so the row is a live view rather than a
                // snapshot.
                row = new TypeTableItemRow(this, partId, inPartIndex);
                return true;
            }
            row = null;
            return false;
        }
        /// <summary>
        /// Gets the row of a table by its unique identifier.
        /// </summary>
        /// <param name="rowId">The row identifier.</param>
        /// <returns>An IRow for the specified rowId</returns>
        public ITypeTableItem GetRow(int rowId)
        {
            byte partId;
            int inPartIndex;
            if (!TryGetTableRow(rowId, out partId, out inPartIndex))
                throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

            return new TypeTableItemRow(this, partId, inPartIndex);
        }
        /// <summary>
        /// Gets the row from the specified part in the table.
        /// </summary>
        /// <param name="partId">The part id.</param>
        /// <param name="inPartIndex">The index within the part.</param>
        /// <returns>An item for the specified part and part index.</returns> 
        private ITypeTableItem GetRow(byte partId, int inPartIndex)
        {
            return new TypeTableItemRow(this, partId, inPartIndex);
        }

        //=======================================================================
        // GetRowsWhere Method for TypeTable

        /// <summary>
        /// Gets the rows where the specified column value is true.
        /// </summary>
        /// <typeparam name="TColumnType">The type of the item to select.</typeparam>
        /// <param name="column">The column to select.</param>
        /// <param name="value">The value of the item to select.</param>
        /// <returns>A collection of rows matching the selection criteria.</returns>
        /// <exception cref="ArgumentException">The specified cell doesn't belong to the current table.</exception>  
        public IEnumerable<ITypeTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
        {
            // The GetRow passed here is resolved to the private part-and-index overload, because
            // it is the one that fits the delegate shape.
            return GetRowsWhere<TColumnType, ITypeTableItem>(GetRow, column, value);
        }
        /// <summary>
        /// Gets the rows where the specified column values are true.
        /// </summary>
        /// <param name="conditions">The columns and corresponding values to select.</param>
        /// <returns>A collection of rows matching the selection criteria.</returns>
        /// <exception cref="ArgumentException">At least one column in conditions doesn't belongs to the current table.</exception> 	
        public IEnumerable<ITypeTableItem> GetRowsWhere(params ColumnCondition[] conditions)
        {
            return GetRowsWhere<ITypeTableItem>(GetRow, conditions);
        }
        /// <summary>
        /// Gets the rows where the specified column values are true.
        /// </summary>
        /// <param name="conditions">The columns and corresponding values to select.</param>
        /// <returns>A collection of rows matching the selection criteria.</returns>
        /// <exception cref="ArgumentException">At least one column in conditions doesn't belongs to the current table.</exception>   
        public IEnumerable<ITypeTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
        {
            return GetRowsWhere<ITypeTableItem>(GetRow, conditions);
        }

        //=======================================================================
        // GetRows Method for TypeTable

        /// <summary>
        /// Gets the rows of the table.
        /// </summary>
        /// <returns>A collection of rows for the table.</returns>
        public IEnumerable<ITypeTableItem> GetRows()
        {
            return GetRows(GetRow);
        }

        //=======================================================================
        // UpdateRow Method for TypeTable

        /// <summary>
        /// Updates the editable columns of the row.
        /// </summary>
        /// <param name="rowId">The identifier of the row containing columns to update.</param>
        /// <param name="rowItem">The item whose editable columns should be copied to the row.</param>
        /// <exception cref="ArgumentException">The specified identifier belongs to a non-existent row.</exception> 
        public void UpdateRow(int rowId, TypeTableItem rowItem)
        {
            byte partId;
            int inPartIndex;
            if (!TryGetTableRow(rowId, out partId, out inPartIndex))
                throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
            // The lookup happens before the null check on rowItem. A bad row id therefore throws
            // ArgumentException before a null item is ever looked at.
            UpdateRow(partId, inPartIndex, rowItem);
        }
        /// <summary>
        /// Updates the editable columns of the row.
        /// </summary>
        /// <param name="partId">The id of the part containing the row.</param>
        /// <param name="inPartIndex">The index of the row in the part.</param>
        /// <param name="rowItem">The item whose editable columns should be copied to the row.</param>
        private void UpdateRow(byte partId, int inPartIndex, TypeTableItem rowItem)
        {
            if (rowItem == null)
                throw new ArgumentNullException("rowItem");

            // Only TypeName, HandlerContainerMetas and TypeFullName are updated; the id, reference
            // and namespace columns keep their values. As in AddRow, each stored value is copied
            // back into rowItem.
            rowItem.TypeName = TypeNameDataColumn.SetValue(partId, inPartIndex, rowItem.TypeName);
            rowItem.HandlerContainerMetas = HandlerContainerMetasDataColumn.SetValue(partId, inPartIndex, rowItem.HandlerContainerMetas);
            rowItem.TypeFullName = TypeFullNameDataColumn.SetValue(partId, inPartIndex, rowItem.TypeFullName);
        }

        //=======================================================================
        // Column Get for TypeTable

        /// <summary>
        /// Gets the value in the column TypeId for the given part and index in part in Catalog.TypeTable.
        /// </summary>
        /// <param name="partId">The id of the part containing the value.</param>
        /// <param name="inPartIndex">The index within the part containing the value.</param>
        /// <returns>The value in the column TypeId for the given part and index in part.</returns>
        internal int GetTypeIdValue(byte partId, int inPartIndex)
        {
            return TypeIdDataColumn.GetValue(partId, inPartIndex);
        }
        /// <summary>
        /// Gets the value in the column CatalogId for the given part and index in part in Catalog.TypeTable.
        /// </summary>
        /// <param name="partId">The id of the part containing the value.</param>
        /// <param name="inPartIndex">The index within the part containing the value.</param>
        /// <returns>The value in the column CatalogId for the given part and index in part.</returns>
        internal int GetCatalogIdValue(byte partId, int inPartIndex)
        {
            return CatalogIdDataColumn.GetValue(partId, inPartIndex);
        }
        /// <summary>
        /// Gets the value in the column DomainId for the given part and index in part in Catalog.TypeTable.
        /// </summary>
        /// <param name="partId">The id of the part containing the value.</param>
        /// <param name="inPartIndex">The index within the part containing the value.</param>
        /// <returns>The value in the column DomainId for the given part and index in part.</returns>
        internal int GetDomainIdValue(byte partId, int inPartIndex)
        {
            return DomainIdDataColumn.GetValue(partId, inPartIndex);
        }
        /// <summary>
        /// Gets the value in the column AssemblyId for the given part and index in part in Catalog.TypeTable.
        /// </summary>
        /// <param name="partId">The id of the part containing the value.</param>
        /// <param name="inPartIndex">The index within the part containing the value.</param>
        /// <returns>The value in the column AssemblyId for the given part and index in part.</returns>
        internal int GetAssemblyIdValue(byte partId, int inPartIndex)
        {
            return AssemblyIdDataColumn.GetValue(partId, inPartIndex);
        }
        /// <summary>
        /// Gets the value in the column TypeNamespace for the given part and index in part in Catalog.TypeTable.
        /// </summary>
        /// <param name="partId">The id of the part containing the value.</param>
        /// <param name="inPartIndex">The index within the part containing the value.</param>
        /// <returns>The value in the column TypeNamespace for the given part and index in part.</returns>
        internal string GetTypeNamespaceValue(byte partId, int inPartIndex)
        {
            return TypeNamespaceDataColumn.GetValue(partId, inPartIndex);
        }
        /// <summary>
        /// Gets the value in the column DeclaringTypeNames for the given part and index in part in Catalog.TypeTable.
        /// </summary>
        /// <param name="partId">The id of the part containing the value.</param>
        /// <param name="inPartIndex">The index within the part containing the value.</param>
        /// <returns>The value in the column DeclaringTypeNames for the given part and index in part.</returns>
        internal string GetDeclaringTypeNamesValue(byte partId, int inPartIndex)
        {
            return DeclaringTypeNamesDataColumn.GetValue(partId, inPartIndex);
        }
        /// <summary>
        /// Gets the value in the column TypeName for the given part and index in part in Catalog.TypeTable.
        /// </summary>
        /// <param name="partId">The id of the part containing the value.</param>
        /// <param name="inPartIndex">The index within the part containing the value.</param>
        /// <returns>The value in the column TypeName for the given part and index in part.</returns>
        internal string GetTypeNameValue(byte partId, int inPartIndex)
        {
            return TypeNameDataColumn.GetValue(partId, inPartIndex);
        }
        /// <summary>
        /// Gets the value in the column HandlerContainerMetas for the given part and index in part in Catalog.TypeTable.
        /// </summary>
        /// <param name="partId">The id of the part containing the value.</param>
        /// <param name="inPartIndex">The index within the part containing the value.</param>
        /// <returns>The value in the column HandlerContainerMetas for the given part and index in part.</returns>
        internal BinaryBlob GetHandlerContainerMetasValue(byte partId, int inPartIndex)
        {
            return HandlerContainerMetasDataColumn.GetValue(partId, inPartIndex);
        }
        /// <summary>
        /// Gets the value in the column TypeFullName for the given part and index in part in Catalog.TypeTable.
        /// </summary>
        /// <param name="partId">The id of the part containing the value.</param>
        /// <param name="inPartIndex">The index within the part containing the value.</param>
        /// <returns>The value in the column TypeFullName for the given part and index in part.</returns>
        internal string GetTypeFullNameValue(byte partId, int inPartIndex)
        {
            return TypeFullNameDataColumn.GetValue(partId, inPartIndex);
        }

        //=======================================================================
        // Column Set for TypeTable

        /// <summary>
        /// Sets the value in the column TypeName for the given part and index in part in Catalog.TypeTable.
        /// </summary>
        /// <param name="partId">The id of the part containing the value.</param>
        /// <param name="inPartIndex">The index within the part containing the value.</param>
        /// <param name="value">The value to set in the column TypeName.</param>
        public void SetTypeNameValue(byte partId, int inPartIndex, string value)
        {
            // Unlike UpdateRow, these public setters throw away the value SetValue returns. The
            // caller never sees the stored form.
            TypeNameDataColumn.SetValue(partId, inPartIndex, value);
        }
        /// <summary>
        /// Sets the value in the column HandlerContainerMetas for the given part and index in part in Catalog.TypeTable.
        /// </summary>
        /// <param name="partId">The id of the part containing the value.</param>
        /// <param name="inPartIndex">The index within the part containing the value.</param>
        /// <param name="value">The value to set in the column HandlerContainerMetas.</param>
        public void SetHandlerContainerMetasValue(byte partId, int inPartIndex, BinaryBlob value)
        {
            HandlerContainerMetasDataColumn.SetValue(partId, inPartIndex, value);
        }
        /// <summary>
        /// Sets the value in the column TypeFullName for the given part and index in part in Catalog.TypeTable.
        /// </summary>
        /// <param name="partId">The id of the part containing the value.</param>
        /// <param name="inPartIndex">The index within the part containing the value.</param>
        /// <param name="value">The value to set in the column TypeFullName.</param>
        public void SetTypeFullNameValue(byte partId, int inPartIndex, string value)
        {
            TypeFullNameDataColumn.SetValue(partId, inPartIndex, value);
        }



        //==========================================================================================
        // TypeTable.TypeTableItemRow

        /// <summary>
        /// TypeTableItemRow
        /// </summary>
        private class TypeTableItemRow : DatabaseDataRow, ITypeTableItem
        {
            /// <summary>
            /// partId
            /// </summary>
            private byte partId;
            /// <summary>
            /// inPartIndex
            /// </summary>
            private int inPartIndex;
            /// <summary>
            /// table
            /// </summary>
            private TypeTable table;

            /// <summary>
            /// Initializes a new instance of the <see cref="TypeTableItemRow"/> class
            /// for viewing and updating database rows.
            /// </summary>
            /// <param name="table">The table.</param>
            /// <param name="partId">The id of the part containing the row.</param>
            /// <param name="inPartIndex">The index within the part containing the row.</param>
            public TypeTableItemRow(TypeTable table, byte partId, int inPartIndex)
            {
                this.table = table;
                this.partId = partId;
                this.inPartIndex = inPartIndex;
            }

            /// <summary>
            /// Returns the table that contains the row.
            /// </summary>
            /// <returns>The table that contains the row.</returns>
            protected override TableBase Table
            {
                get { return table; }
            }
            /// <summary>
            /// Gets the table row identifier.
            /// </summary>
            /// <value>The table row identifier.</value>
            public override int TableRowId
            {
                // The public row id is rebuilt from the part id and index, the reverse of the
                // split TryGetTableRow does.
                get { return RowId.CreateTableRowId(partId, inPartIndex); }
            }

            /// <summary>
            /// Gets the TypeId column
            /// </summary>
            public int TypeId
            {
                get { return table.TypeIdDataColumn.GetValue(partId, inPartIndex); }
            }
            /// <summary>
            /// Gets the CatalogId column
            /// </summary>
            public int CatalogId
            {
                get { return table.CatalogIdDataColumn.GetValue(partId, inPartIndex); }
            }
            /// <summary>
            /// Gets the DomainId column
            /// </summary>
            public int DomainId
            {
                get { return table.DomainIdDataColumn.GetValue(partId, inPartIndex); }
            }
            /// <summary>
            /// Gets the AssemblyId column
            /// </summary>
            public int AssemblyId
            {
                get { return table.AssemblyIdDataColumn.GetValue(partId, inPartIndex); }
            }
            /// <summary>
            /// Gets the TypeNamespace column
            /// </summary>
            public string TypeNamespace
            {
                get { return table.TypeNamespaceDataColumn.GetValue(partId, inPartIndex); }
            }
            /// <summary>
            /// Gets the DeclaringTypeNames column
            /// </summary>
            public string DeclaringTypeNames
            {
                get { return table.DeclaringTypeNamesDataColumn.GetValue(partId, inPartIndex); }
            }
            /// <summary>
            /// Gets the TypeName column
            /// </summary>
            public string TypeName
            {
                get { return table.TypeNameDataColumn.GetValue(partId, inPartIndex); }
            }
            /// <summary>
            /// Gets the HandlerContainerMetas column
            /// </summary>
            public BinaryBlob HandlerContainerMetas
            {
                get { return table.HandlerContainerMetasDataColumn.GetValue(partId, inPartIndex); }
            }
            /// <summary>
            /// Gets the TypeFullName column
            /// </summary>
            public string TypeFullName
            {
                get { return table.TypeFullNameDataColumn.GetValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Sets the TypeFullName column
            /// </summary>
            /// <param name="value">The value to set for TypeFullName.</param>
            public void SetTypeFullName(string value)
            {
                // TypeFullName is the only column this row view can write; every other column is
                // read-only through it.
                table.TypeFullNameDataColumn.SetValue(partId, inPartIndex, value);
            }
        }

    }// class TypeTable

}
