using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Таблица атрибутов типа.
    /// </summary>
    public class TypeAttributeTableItem : ITypeAttributeTableItem
    {
        /// <summary>
        /// Gets or sets the Id column
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Gets or sets the AttributeTypeNamespace column
        /// </summary>
        public string AttributeTypeNamespace { get; set; }
        /// <summary>
        /// Gets or sets the AttributeDeclaringTypeNames column
        /// </summary>
        public string AttributeDeclaringTypeNames { get; set; }
        /// <summary>
        /// Gets or sets the AttributeTypeName column
        /// </summary>
        public string AttributeTypeName { get; set; }
        /// <summary>
        /// Gets or sets the TypeId column
        /// </summary>
        public int TypeId { get; set; }
    }
    /// <summary>
    /// Таблица атрибутов типа.
    /// </summary>
    [Serializable]
    public sealed class TypeAttributeTable : TableBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TypeAttributeTable()
            : base(TableNameConstant, Columns.Definitions)
        {
            // The option string is empty, so the table is built with whatever defaults TableBase
            // applies when no options are given.
            SetOptions("");

            // Property slot 0 holds the description, and the Description getter reads that same
            // slot; the two indexes must stay in step.
            AddProperty<string>(0, "Description", "Таблица атрибутов типа.", "");


            // The key pairs the attribute's namespace, declaring types and name with the owning
            // TypeId. One attribute type can be recorded only once per type, while the same
            // attribute may appear on many types.
            AddKey("PKey", "",
                //Table Column Names :
                new KeyColumnInfo[] { new KeyColumnInfo(0, "AttributeTypeNamespace", ""), new KeyColumnInfo(1, "AttributeDeclaringTypeNames", ""), new KeyColumnInfo(2, "AttributeTypeName", ""), new KeyColumnInfo(3, "TypeId", "") });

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
            // The indexes follow the order of Columns.Definitions. If that order changes, these
            // casts have to change with it.
            this.IdDataColumn = (IDataColumn<int>)DataColumns[0];
            this.AttributeTypeNamespaceDataColumn = (IDataColumn<string>)DataColumns[1];
            this.AttributeDeclaringTypeNamesDataColumn = (IDataColumn<string>)DataColumns[2];
            this.AttributeTypeNameDataColumn = (IDataColumn<string>)DataColumns[3];
            // TypeId is a RowRef to TypeTable.TypeId, so it holds a row id from that table rather
            // than an independent value.
            this.TypeIdDataColumn = (IDataColumn<int>)DataColumns[4];
        }

        //==========================================================================================
        // TypeAttributeTable Constants

        /// <summary>
        /// TypeAttributeTable Name
        /// </summary>
        public static readonly string TableNameConstant = "TypeAttributeTable";
        
        /// <summary>
        /// TypeAttributeTable Column Definitions
        /// </summary>
        public class Columns
        {
            /// <summary>
            /// Id Column Information
            /// </summary>
            public static readonly ColumnInfo IdColumn = new ColumnInfo(0, "Id", typeof(int), "RowId", "", "");
            /// <summary>
            /// AttributeTypeNamespace Column Information
            /// </summary>
            public static readonly ColumnInfo AttributeTypeNamespaceColumn = new ColumnInfo(1, "AttributeTypeNamespace", typeof(string), "Clustered, InternString", "TypeNamespaceMap:CombinedMap", "");
            /// <summary>
            /// AttributeDeclaringTypeNames Column Information
            /// </summary>
            public static readonly ColumnInfo AttributeDeclaringTypeNamesColumn = new ColumnInfo(2, "AttributeDeclaringTypeNames", typeof(string), "Clustered, InternString", "TypeNameMap:CombinedMap", "");
            /// <summary>
            /// AttributeTypeName Column Information
            /// </summary>
            public static readonly ColumnInfo AttributeTypeNameColumn = new ColumnInfo(3, "AttributeTypeName", typeof(string), "Clustered, InternString", "TypeNameMap:CombinedMap", "");
            /// <summary>
            /// TypeId Column Information
            /// </summary>
            public static readonly ColumnInfo TypeIdColumn = new ColumnInfo(4, "TypeId", typeof(int), "RowRef, Clustered", "", "TypeTable.TypeId");
            /// <summary>
            /// Column Definitions
            /// </summary>
            public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(
                new ColumnInfo[5]
                {
                    IdColumn,
                    AttributeTypeNamespaceColumn,
                    AttributeDeclaringTypeNamesColumn,
                    AttributeTypeNameColumn,
                    TypeIdColumn
                });
        }
        //==========================================================================================
        // TypeAttributeTable Columns
        
        /// <summary>
        /// Id Column
        /// </summary>
        private IDataColumn<int> IdDataColumn;
        /// <summary>
        /// AttributeTypeNamespace Column
        /// </summary>
        private IDataColumn<string> AttributeTypeNamespaceDataColumn;
        /// <summary>
        /// AttributeDeclaringTypeNames Column
        /// </summary>
        private IDataColumn<string> AttributeDeclaringTypeNamesDataColumn;
        /// <summary>
        /// AttributeTypeName Column
        /// </summary>
        private IDataColumn<string> AttributeTypeNameDataColumn;
        /// <summary>
        /// TypeId Column
        /// </summary>
        private IDataColumn<int> TypeIdDataColumn;
        //==========================================================================================
        // TypeAttributeTable Column Property
        
        /// <summary>
        /// Gets the column Id.
        /// </summary>
        public IColumn<int> IdColumn 
        { 
            get { return IdDataColumn; } 
        }
        /// <summary>
        /// Gets the column AttributeTypeNamespace.
        /// </summary>
        public IColumn<string> AttributeTypeNamespaceColumn 
        { 
            get { return AttributeTypeNamespaceDataColumn; } 
        }
        /// <summary>
        /// Gets the column AttributeDeclaringTypeNames.
        /// </summary>
        public IColumn<string> AttributeDeclaringTypeNamesColumn 
        { 
            get { return AttributeDeclaringTypeNamesDataColumn; } 
        }
        /// <summary>
        /// Gets the column AttributeTypeName.
        /// </summary>
        public IColumn<string> AttributeTypeNameColumn 
        { 
            get { return AttributeTypeNameDataColumn; } 
        }
        /// <summary>
        /// Gets the column TypeId.
        /// </summary>
        public IColumn<int> TypeIdColumn 
        { 
            get { return TypeIdDataColumn; } 
        }
        //==========================================================================================
        // TypeAttributeTable Methods

        //=======================================================================
        // AddRow Method for TypeAttributeTable

        /// <summary>
        /// Adds a row to the table.
        /// </summary>
        /// <param name="item">The item to store in the row.</param>
        public void AddRow(TypeAttributeTableItem item)
        {
            if (item == null)
                throw new ArgumentNullException("item");

            using (IAddRowInfo info = BeginAddRow())
            {
                // Each Add returns the stored value, and it is written back into the item. The
                // item ends up with its assigned Id and the stored form of each string.
                item.Id = IdDataColumn.Add(info, item.Id);
                item.AttributeTypeNamespace = AttributeTypeNamespaceDataColumn.Add(info, item.AttributeTypeNamespace);
                item.AttributeDeclaringTypeNames = AttributeDeclaringTypeNamesDataColumn.Add(info, item.AttributeDeclaringTypeNames);
                item.AttributeTypeName = AttributeTypeNameDataColumn.Add(info, item.AttributeTypeName);
                item.TypeId = TypeIdDataColumn.Add(info, item.TypeId);
            }
        }

        //=======================================================================
        // GetRow Method for TypeAttributeTable

        /// <summary>
        /// Tries to the get the row of a table by its unique identifier.
        /// </summary>
        /// <param name="rowId">The row identifier.</param>
        /// <param name="row">If the method succeeds, the row.</param>
        /// <returns><see langword="true"/> if the method succeeds, otherwise <see langword="false"/></returns>
        public bool TryGetRow(int rowId, out ITypeAttributeTableItem row)
        {
            // TryGetTableRow splits the row id into a part id and an index inside that part. Every
            // column read and write further down uses that pair.
            byte partId;
            int inPartIndex;
            if (TryGetTableRow(rowId, out partId, out inPartIndex))
            {
                // The row object keeps only the table and the row's position, and reads the column
                // values when asked.
                row = new TypeAttributeTableItemRow(this, partId, inPartIndex);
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
        public ITypeAttributeTableItem GetRow(int rowId)
        {
            byte partId;
            int inPartIndex;
            if (!TryGetTableRow(rowId, out partId, out inPartIndex))
                throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

            return new TypeAttributeTableItemRow(this, partId, inPartIndex);
        }
        /// <summary>
        /// Gets the row from the specified part in the table.
        /// </summary>
        /// <param name="partId">The part id.</param>
        /// <param name="inPartIndex">The index within the part.</param>
        /// <returns>An item for the specified part and part index.</returns> 
        private ITypeAttributeTableItem GetRow(byte partId, int inPartIndex)
        {
            return new TypeAttributeTableItemRow(this, partId, inPartIndex);
        }

        //=======================================================================
        // GetRowsWhere Method for TypeAttributeTable

        /// <summary>
        /// Gets the rows where the specified column value is true.
        /// </summary>
        /// <typeparam name="TColumnType">The type of the item to select.</typeparam>
        /// <param name="column">The column to select.</param>
        /// <param name="value">The value of the item to select.</param>
        /// <returns>A collection of rows matching the selection criteria.</returns>
        /// <exception cref="ArgumentException">The specified cell doesn't belong to the current table.</exception>  
        public IEnumerable<ITypeAttributeTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
        {
            return GetRowsWhere<TColumnType, ITypeAttributeTableItem>(GetRow, column, value);
        }
        /// <summary>
        /// Gets the rows where the specified column values are true.
        /// </summary>
        /// <param name="conditions">The columns and corresponding values to select.</param>
        /// <returns>A collection of rows matching the selection criteria.</returns>
        /// <exception cref="ArgumentException">At least one column in conditions doesn't belongs to the current table.</exception> 	
        public IEnumerable<ITypeAttributeTableItem> GetRowsWhere(params ColumnCondition[] conditions)
        {
            return GetRowsWhere<ITypeAttributeTableItem>(GetRow, conditions);
        }
        /// <summary>
        /// Gets the rows where the specified column values are true.
        /// </summary>
        /// <param name="conditions">The columns and corresponding values to select.</param>
        /// <returns>A collection of rows matching the selection criteria.</returns>
        /// <exception cref="ArgumentException">At least one column in conditions doesn't belongs to the current table.</exception>   
        public IEnumerable<ITypeAttributeTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
        {
            return GetRowsWhere<ITypeAttributeTableItem>(GetRow, conditions);
        }

        //=======================================================================
        // GetRows Method for TypeAttributeTable

        /// <summary>
        /// Gets the rows of the table.
        /// </summary>
        /// <returns>A collection of rows for the table.</returns>
        public IEnumerable<ITypeAttributeTableItem> GetRows()
        {
            return GetRows(GetRow);
        }

        //=======================================================================
        // UpdateRow Method for TypeAttributeTable

        /// <summary>
        /// Updates the editable columns of the row.
        /// </summary>
        /// <param name="rowId">The identifier of the row containing columns to update.</param>
        /// <param name="rowItem">The item whose editable columns should be copied to the row.</param>
        /// <exception cref="ArgumentException">The specified identifier belongs to a non-existent row.</exception> 
        public void UpdateRow(int rowId, TypeAttributeTableItem rowItem)
        {
            byte partId;
            int inPartIndex;
            // The lookup happens before the null check on rowItem, so a bad row id throws first.
            if (!TryGetTableRow(rowId, out partId, out inPartIndex))
                throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
            UpdateRow(partId, inPartIndex, rowItem);
        }
        /// <summary>
        /// Updates the editable columns of the row.
        /// </summary>
        /// <param name="partId">The id of the part containing the row.</param>
        /// <param name="inPartIndex">The index of the row in the part.</param>
        /// <param name="rowItem">The item whose editable columns should be copied to the row.</param>
        private void UpdateRow(byte partId, int inPartIndex, TypeAttributeTableItem rowItem)
        {
            // A null rowItem throws, and past that check this method writes no column.
            if (rowItem == null)
                throw new ArgumentNullException("rowItem");

        }

        //=======================================================================
        // Column Get for TypeAttributeTable

        /// <summary>
        /// Gets the value in the column Id for the given part and index in part in Catalog.TypeAttributeTable.
        /// </summary>
        /// <param name="partId">The id of the part containing the value.</param>
        /// <param name="inPartIndex">The index within the part containing the value.</param>
        /// <returns>The value in the column Id for the given part and index in part.</returns>
        internal int GetIdValue(byte partId, int inPartIndex)
        {
            return IdDataColumn.GetValue(partId, inPartIndex);
        }
        /// <summary>
        /// Gets the value in the column AttributeTypeNamespace for the given part and index in part in Catalog.TypeAttributeTable.
        /// </summary>
        /// <param name="partId">The id of the part containing the value.</param>
        /// <param name="inPartIndex">The index within the part containing the value.</param>
        /// <returns>The value in the column AttributeTypeNamespace for the given part and index in part.</returns>
        internal string GetAttributeTypeNamespaceValue(byte partId, int inPartIndex)
        {
            return AttributeTypeNamespaceDataColumn.GetValue(partId, inPartIndex);
        }
        /// <summary>
        /// Gets the value in the column AttributeDeclaringTypeNames for the given part and index in part in Catalog.TypeAttributeTable.
        /// </summary>
        /// <param name="partId">The id of the part containing the value.</param>
        /// <param name="inPartIndex">The index within the part containing the value.</param>
        /// <returns>The value in the column AttributeDeclaringTypeNames for the given part and index in part.</returns>
        internal string GetAttributeDeclaringTypeNamesValue(byte partId, int inPartIndex)
        {
            return AttributeDeclaringTypeNamesDataColumn.GetValue(partId, inPartIndex);
        }
        /// <summary>
        /// Gets the value in the column AttributeTypeName for the given part and index in part in Catalog.TypeAttributeTable.
        /// </summary>
        /// <param name="partId">The id of the part containing the value.</param>
        /// <param name="inPartIndex">The index within the part containing the value.</param>
        /// <returns>The value in the column AttributeTypeName for the given part and index in part.</returns>
        internal string GetAttributeTypeNameValue(byte partId, int inPartIndex)
        {
            return AttributeTypeNameDataColumn.GetValue(partId, inPartIndex);
        }
        /// <summary>
        /// Gets the value in the column TypeId for the given part and index in part in Catalog.TypeAttributeTable.
        /// </summary>
        /// <param name="partId">The id of the part containing the value.</param>
        /// <param name="inPartIndex">The index within the part containing the value.</param>
        /// <returns>The value in the column TypeId for the given part and index in part.</returns>
        internal int GetTypeIdValue(byte partId, int inPartIndex)
        {
            return TypeIdDataColumn.GetValue(partId, inPartIndex);
        }



        //==========================================================================================
        // TypeAttributeTable.TypeAttributeTableItemRow

        /// <summary>
        /// TypeAttributeTableItemRow
        /// </summary>
        private class TypeAttributeTableItemRow : DatabaseDataRow, ITypeAttributeTableItem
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
            private TypeAttributeTable table;

            /// <summary>
            /// Initializes a new instance of the <see cref="TypeAttributeTableItemRow"/> class
            /// for viewing and updating database rows.
            /// </summary>
            /// <param name="table">The table.</param>
            /// <param name="partId">The id of the part containing the row.</param>
            /// <param name="inPartIndex">The index within the part containing the row.</param>
            public TypeAttributeTableItemRow(TypeAttributeTable table, byte partId, int inPartIndex)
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
            /// Gets the Id column
            /// </summary>
            public int Id
            {
                // Every property of this row view only reads its column; the view has no setter
                // for any of them.
                get { return table.IdDataColumn.GetValue(partId, inPartIndex); }
            }
            /// <summary>
            /// Gets the AttributeTypeNamespace column
            /// </summary>
            public string AttributeTypeNamespace
            {
                get { return table.AttributeTypeNamespaceDataColumn.GetValue(partId, inPartIndex); }
            }
            /// <summary>
            /// Gets the AttributeDeclaringTypeNames column
            /// </summary>
            public string AttributeDeclaringTypeNames
            {
                get { return table.AttributeDeclaringTypeNamesDataColumn.GetValue(partId, inPartIndex); }
            }
            /// <summary>
            /// Gets the AttributeTypeName column
            /// </summary>
            public string AttributeTypeName
            {
                get { return table.AttributeTypeNameDataColumn.GetValue(partId, inPartIndex); }
            }
            /// <summary>
            /// Gets the TypeId column
            /// </summary>
            public int TypeId
            {
                get { return table.TypeIdDataColumn.GetValue(partId, inPartIndex); }
            }
        }

    }// class TypeAttributeTable

}
