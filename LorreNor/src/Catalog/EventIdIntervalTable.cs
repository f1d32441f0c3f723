/*
 * Stores event ID interval records in a columnar table built on TableBase. The nested Columns
 * class declares the schema, and Initialize binds a typed handle to each data column. AddRow
 * writes a record column by column inside one add-row scope. Lookups turn a row id into a part id
 * and in-part index through TryGetTableRow, then wrap that position in a row view that reads
 * column values on each property access. UpdateRow and the public setters change only TypeName,
 * FieldName, Description, MinValue and MaxValue. Every typed handle is null until Initialize has
 * assigned it, so all accessors depend on Initialize having run.
 */
namespace LorreNor.Catalog
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    using LorreNor.PygmyDatabase;

    /// <summary>
    /// Таблица интервалов идентификаторов событий инструментирования.
    /// </summary>
    [Serializable]
    public sealed class EventIdIntervalTable : TableBase
    {
        /// <summary>
        /// Passed to the base constructor together with Columns.Definitions to name and shape the
        /// table.
        /// </summary>
        public static readonly string TableNameConstant = "EventIdIntervalTable";

        /// <summary>
        /// Holds the static schema. The first argument of each ColumnInfo is its ordinal, which
        /// must equal its position in Definitions and the DataColumns index that Initialize casts.
        /// </summary>
        public class Columns
        {
            /// <summary>
            /// The option and map strings are passed to ColumnInfo unchanged. The last argument is
            /// empty here but names a column of another table for the RowRef columns that follow.
            /// </summary>
            public static readonly ColumnInfo EventIdIntervalIdColumn = new ColumnInfo(0, "EventIdIntervalId", typeof(int), "RowId", "", "");
            /// <summary>
            /// CatalogId, DomainId and TypeId carry a "Table.Column" string as their last argument,
            /// alongside the RowRef and Clustered options.
            /// </summary>
            public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo(1, "CatalogId", typeof(int), "RowRef, Clustered", "", "CatalogTable.CatalogId");
            public static readonly ColumnInfo DomainIdColumn = new ColumnInfo(2, "DomainId", typeof(int), "RowRef, Clustered", "", "DomainTable.DomainId");
            public static readonly ColumnInfo TypeIdColumn = new ColumnInfo(3, "TypeId", typeof(int), "RowRef, Clustered", "", "TypeTable.TypeId");
            /// <summary>
            /// String columns name a map in their fifth argument. DeclaringTypeNames and TypeName
            /// both name TypeNameMap, while FieldName has its own map.
            /// </summary>
            public static readonly ColumnInfo TypeNamespaceColumn = new ColumnInfo(4, "TypeNamespace", typeof(string), "Clustered, InternString", "TypeNamespaceMap:CombinedMap", "");
            public static readonly ColumnInfo DeclaringTypeNamesColumn = new ColumnInfo(5, "DeclaringTypeNames", typeof(string), "Clustered, InternString", "TypeNameMap:CombinedMap", "");
            public static readonly ColumnInfo TypeNameColumn = new ColumnInfo(6, "TypeName", typeof(string), "InternString", "TypeNameMap:CombinedMap", "");
            public static readonly ColumnInfo FieldNameColumn = new ColumnInfo(7, "FieldName", typeof(string), "InternString", "EventIdIntervalFieldNameMap:CombinedMap", "");
            /// <summary>
            /// Description is the only string column with no options and no map.
            /// </summary>
            public static readonly ColumnInfo DescriptionColumn = new ColumnInfo(8, "Description", typeof(string), "", "", "");
            public static readonly ColumnInfo MinValueColumn = new ColumnInfo(9, "MinValue", typeof(int), "", "", "");
            public static readonly ColumnInfo MaxValueColumn = new ColumnInfo(10, "MaxValue", typeof(int), "", "", "");

            /// <summary>
            /// The order here must match the ordinals above. Initialize casts DataColumns by index,
            /// so reordering this list without changing those casts breaks them.
            /// </summary>
            public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new[]{
                EventIdIntervalIdColumn,
                CatalogIdColumn,
                DomainIdColumn,
                TypeIdColumn,
                TypeNamespaceColumn,
                DeclaringTypeNamesColumn,
                TypeNameColumn,
                FieldNameColumn,
                DescriptionColumn,
                MinValueColumn,
                MaxValueColumn
            });

            /// <summary>
            /// Конструктор колонок коллекции <see cref="IEventIdIntervalTableItem"/>.
            /// </summary>
            public Columns()
            { }
        }

        #region Поля

        /// <summary>
        /// Typed handles for each column. They are assigned only in Initialize and then used by
        /// every add, read, update and row view.
        /// </summary>
        private IDataColumn<int> EventIdIntervalIdDataColumn;

        private IDataColumn<int> CatalogIdDataColumn;

        private IDataColumn<int> DomainIdDataColumn;

        private IDataColumn<int> TypeIdDataColumn;

        private IDataColumn<string> TypeNamespaceDataColumn;

        private IDataColumn<string> DeclaringTypeNamesDataColumn;

        private IDataColumn<string> TypeNameDataColumn;

        private IDataColumn<string> FieldNameDataColumn;

        private IDataColumn<string> DescriptionDataColumn;

        private IDataColumn<int> MinValueDataColumn;

        private IDataColumn<int> MaxValueDataColumn;
        #endregion

        /// <summary>
        /// Конструктор таблицы интервалов идентификаторов событий инструментирования.
        /// </summary>
        public EventIdIntervalTable()
            : base(TableNameConstant, Columns.Definitions)
        {
            this.SetOptions("");
            // Stores the table description as property 0, which the Description property reads
            // back with GetProperty<string>(0).
            this.AddProperty<string>(0, "Description", "Таблица интервалов идентификаторов событий инструментирования.", "");
            // PKey spans six columns in this order: CatalogId, DomainId, TypeNamespace,
            // DeclaringTypeNames, TypeName and FieldName. TypeId, Description and the interval
            // bounds are not part of it.
            this.AddKey("PKey", "", new KeyColumnInfo(0, "CatalogId", ""), new KeyColumnInfo(1, "DomainId", ""), new KeyColumnInfo(2, "TypeNamespace", ""), new KeyColumnInfo(3, "DeclaringTypeNames", ""), new KeyColumnInfo(4, "TypeName", ""), new KeyColumnInfo(5, "FieldName", ""));
            // UqKey repeats PKey without CatalogId, so it is declared over the five columns from
            // DomainId to FieldName.
            this.AddKey("UqKey", "", new KeyColumnInfo(0, "DomainId", ""), new KeyColumnInfo(1, "TypeNamespace", ""), new KeyColumnInfo(2, "DeclaringTypeNames", ""), new KeyColumnInfo(3, "TypeName", ""), new KeyColumnInfo(4, "FieldName", ""));
        }

        public string Description
        {
            get
            {
                // Returns the value registered as property 0 in the constructor, not a row value.
                // The per-row description lives in DescriptionDataColumn.
                return GetProperty<string>(0).Value;
            }
        }

        /// <summary>
        /// Each cast must agree with the typeof given to the matching ColumnInfo. For example,
        /// index 4 is declared typeof(string) and is cast to IDataColumn&lt;string&gt;; a mismatch
        /// throws InvalidCastException here.
        /// </summary>
        protected override void Initialize()
        {
            this.EventIdIntervalIdDataColumn = (IDataColumn<int>)DataColumns[0];
            this.CatalogIdDataColumn = (IDataColumn<int>)DataColumns[1];
            this.DomainIdDataColumn = (IDataColumn<int>)DataColumns[2];
            this.TypeIdDataColumn = (IDataColumn<int>)DataColumns[3];
            this.TypeNamespaceDataColumn = (IDataColumn<string>)DataColumns[4];
            this.DeclaringTypeNamesDataColumn = (IDataColumn<string>)DataColumns[5];
            this.TypeNameDataColumn = (IDataColumn<string>)DataColumns[6];
            this.FieldNameDataColumn = (IDataColumn<string>)DataColumns[7];
            this.DescriptionDataColumn = (IDataColumn<string>)DataColumns[8];
            this.MinValueDataColumn = (IDataColumn<int>)DataColumns[9];
            this.MaxValueDataColumn = (IDataColumn<int>)DataColumns[10];
        }

        /// <summary>
        /// These getters expose the typed handles as read-only IColumn values, which callers pass
        /// to GetRowsWhere to choose the column to filter on.
        /// </summary>
        public IColumn<int> EventIdIntervalIdColumn
        {
            get
            {
                return this.EventIdIntervalIdDataColumn;
            }
        }

        public IColumn<int> CatalogIdColumn
        {
            get
            {
                return this.CatalogIdDataColumn;
            }
        }

        public IColumn<int> DomainIdColumn
        {
            get
            {
                return this.DomainIdDataColumn;
            }
        }

        public IColumn<int> TypeIdColumn
        {
            get
            {
                return this.TypeIdDataColumn;
            }
        }

        public IColumn<string> TypeNamespaceColumn
        {
            get
            {
                return this.TypeNamespaceDataColumn;
            }
        }

        public IColumn<string> DeclaringTypeNamesColumn
        {
            get
            {
                return this.DeclaringTypeNamesDataColumn;
            }
        }

        public IColumn<string> TypeNameColumn
        {
            get
            {
                return this.TypeNameDataColumn;
            }
        }

        public IColumn<string> FieldNameColumn
        {
            get
            {
                return this.FieldNameDataColumn;
            }
        }

        public IColumn<string> DescriptionColumn
        {
            get
            {
                return this.DescriptionDataColumn;
            }
        }

        public IColumn<int> MinValueColumn
        {
            get
            {
                return this.MinValueDataColumn;
            }
        }

        public IColumn<int> MaxValueColumn
        {
            get
            {
                return this.MaxValueDataColumn;
            }
        }

        #region AddRow

        /// <summary>
        /// Добавить одну запись о интервале идентификаторов.
        /// </summary>
        /// <param name="item">Запись о интервале идентификаторов.</param>
        public void AddRow(EventIdIntervalTableItem item)
        {
            // Checked before BeginAddRow, so a null item never opens an add-row scope.
            if (item == null) throw new ArgumentNullException("item");

            // All eleven Add calls share one addRowInfo, and disposing it ends the add. If an Add
            // throws, the using block still disposes the scope, and item may already hold returned
            // values for the columns written before the failure.
            using (IAddRowInfo addRowInfo = this.BeginAddRow())
            {
                // Each Add returns a value that is written back into item, so after AddRow the
                // item holds what the columns returned rather than necessarily what the caller
                // passed. The calls follow column ordinal order, 0 to 10.
                item.EventIdIntervalId = this.EventIdIntervalIdDataColumn.Add(addRowInfo, item.EventIdIntervalId);
                item.CatalogId = this.CatalogIdDataColumn.Add(addRowInfo, item.CatalogId);
                item.DomainId = this.DomainIdDataColumn.Add(addRowInfo, item.DomainId);
                item.TypeId = this.TypeIdDataColumn.Add(addRowInfo, item.TypeId);
                item.TypeNamespace = this.TypeNamespaceDataColumn.Add(addRowInfo, item.TypeNamespace);
                item.DeclaringTypeNames = this.DeclaringTypeNamesDataColumn.Add(addRowInfo, item.DeclaringTypeNames);
                item.TypeName = this.TypeNameDataColumn.Add(addRowInfo, item.TypeName);
                item.FieldName = this.FieldNameDataColumn.Add(addRowInfo, item.FieldName);
                item.Description = this.DescriptionDataColumn.Add(addRowInfo, item.Description);
                item.MinValue = this.MinValueDataColumn.Add(addRowInfo, item.MinValue);
                item.MaxValue = this.MaxValueDataColumn.Add(addRowInfo, item.MaxValue);
            }
        }
        #endregion

        #region TryGetRow, GetRow

        /// <summary>
        /// При возможности вернуть объект получения записи таблицы интервалов идентификаторов событий инструментирования по идентификатору записи.
        /// </summary>
        /// <param name="rowId">Идентификатор записи о интервале идентификаторов.</param>
        /// <param name="row">Объект получения записи таблицы интервалов идентификаторов событий инструментирования.</param>
        /// <returns>true - объект найден; false - объект не найден.</returns>
        public bool TryGetRow(int rowId, out IEventIdIntervalTableItem row)
        {
            // A row id is resolved into a byte part id and an index inside that part. Together
            // they address one row in every column.
            byte partId;
            int inPartIndex;

            if (this.TryGetTableRow(rowId, out partId, out inPartIndex))
            {
                // The returned object is a view over the table at this position, not a snapshot.
                // Its properties read the columns each time they are accessed.
                row = new EventIdIntervalTableItemRow(this, partId, inPartIndex);
                return true;
            }
            else
            {
                // On failure, row is set to null and false is returned, so no exception is thrown
                // for an unknown id.
                row = null;
                return false;
            }
        }

        /// <summary>
        /// Вернуть объект получения записи таблицы интервалов идентификаторов событий инструментирования по идентификатору записи.
        /// </summary>
        /// <param name="rowId">Идентификатор записи о интервале идентификаторов.</param>
        /// <returns>Объект получения записи таблицы интервалов идентификаторов событий инструментирования.</returns>
        public IEventIdIntervalTableItem GetRow(int rowId)
        {
            byte partId;
            int inPartIndex;

            // Unlike TryGetRow, an unknown id raises ArgumentException with the id formatted by
            // RowId.ToDiagnosticString.
            if (!this.TryGetTableRow(rowId, out partId, out inPartIndex))
                throw new ArgumentException($"Передан некорректный идентификатор записи. Значение: [{RowId.ToDiagnosticString(rowId)}].", "rowId");

            return new EventIdIntervalTableItemRow(this, partId, inPartIndex);
        }

        /// <summary>
        /// Takes an already resolved position, so it does no lookup. Its (byte, int) signature lets
        /// the GetRowsWhere and GetRows overloads use it as the row factory.
        /// </summary>
        private IEventIdIntervalTableItem GetRow(byte partId, int inPartIndex)
        {
            return new EventIdIntervalTableItemRow(this, partId, inPartIndex);
        }
        #endregion

        #region GetRowsWhere, GetRows

        /// <summary>
        /// Вернуть список всех объектов получения записи таблицы интервалов идентификаторов событий инструментирования.
        /// </summary>
        /// <typeparam name="TColumnType">Тип значения поля, по которому осуществляется выборка записей.</typeparam>
        /// <param name="column">Поле, по которому осуществляется выборка записей.</param>
        /// <param name="value">Значение поля, по которому осуществляется выборка записей.</param>
        /// <returns>Список всех объектов получения записи таблицы интервалов идентификаторов событий инструментирования.</returns>
        public IEnumerable<IEventIdIntervalTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
        {
            // The method group GetRow resolves to the private (byte, int) overload. The base
            // method finds matching rows by column and value and builds a view for each one.
            return GetRowsWhere<TColumnType, IEventIdIntervalTableItem>(GetRow, column, value);
        }

        /// <summary>
        /// Вернуть список всех объектов получения записи таблицы интервалов идентификаторов событий инструментирования.
        /// </summary>
        /// <param name="conditions">Список условий выборки записей</param>
        /// <returns>Список всех объектов получения записи таблицы интервалов идентификаторов событий инструментирования.</returns>
        public IEnumerable<IEventIdIntervalTableItem> GetRowsWhere(params ColumnCondition[] conditions)
        {
            // Several conditions can be passed as params. How they are combined is decided by the
            // base GetRowsWhere.
            return GetRowsWhere<IEventIdIntervalTableItem>(GetRow, conditions);
        }

        /// <summary>
        /// Вернуть список всех объектов получения записи таблицы интервалов идентификаторов событий инструментирования.
        /// </summary>
        /// <param name="conditions">Список условий выборки записей</param>
        /// <returns>Список всех объектов получения записи таблицы интервалов идентификаторов событий инструментирования.</returns>
        public IEnumerable<IEventIdIntervalTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
        {
            // Same as the params overload, but it accepts a list that has already been built.
            return GetRowsWhere<IEventIdIntervalTableItem>(GetRow, conditions);
        }

        /// <summary>
        /// Вернуть список всех объектов получения записи таблицы интервалов идентификаторов событий инструментирования.
        /// </summary>
        /// <returns>Список всех объектов получения записи таблицы интервалов идентификаторов событий инструментирования.</returns>
        public IEnumerable<IEventIdIntervalTableItem> GetRows()
        {
            // Returns a view for every row that the base GetRows enumerates, using the same
            // factory.
            return GetRows<IEventIdIntervalTableItem>(GetRow);
        }
        #endregion

        #region UpdateRow

        /// <summary>
        /// Обновить текущие значения записи о интервале идентификаторов.
        /// </summary>
        /// <param name="rowId">Идентификатор записи о интервале идентификаторов.</param>
        /// <param name="rowItem">Запись о интервале идентификаторов с обновляемыми значениями.</param>
        public void UpdateRow(int rowId, EventIdIntervalTableItem rowItem)
        {
            byte partId;
            int inPartIndex;

            // The row id is checked before rowItem is checked for null. A bad id together with a
            // null item therefore throws ArgumentException rather than ArgumentNullException.
            if (!this.TryGetTableRow(rowId, out partId, out inPartIndex))
                throw new ArgumentException($"Передан некорректный идентификатор записи. Значение: [{RowId.ToDiagnosticString(rowId)}].", "rowId");

            UpdateRow(partId, inPartIndex, rowItem);
        }

        private void UpdateRow(byte partId, int inPartIndex, EventIdIntervalTableItem rowItem)
        {
            // This check also covers the public overload, which passes rowItem through unchecked.
            if (rowItem == null) throw new ArgumentNullException("rowItem");

            // Only these five columns are written. EventIdIntervalId, CatalogId, DomainId, TypeId,
            // TypeNamespace and DeclaringTypeNames on rowItem are ignored and left unchanged. Each
            // SetValue result is written back into rowItem, as in AddRow.
            rowItem.TypeName = this.TypeNameDataColumn.SetValue(partId, inPartIndex, rowItem.TypeName);
            rowItem.FieldName = this.FieldNameDataColumn.SetValue(partId, inPartIndex, rowItem.FieldName);
            rowItem.Description = this.DescriptionDataColumn.SetValue(partId, inPartIndex, rowItem.Description);
            rowItem.MinValue = this.MinValueDataColumn.SetValue(partId, inPartIndex, rowItem.MinValue);
            rowItem.MaxValue = this.MaxValueDataColumn.SetValue(partId, inPartIndex, rowItem.MaxValue);
        }
        #endregion

        #region Generated read data methods

        /// <summary>
        /// These readers take a raw position and do no row id lookup. A caller must use a partId
        /// and inPartIndex obtained from this table.
        /// </summary>
        internal int GetEventIdIntervalIdValue(byte partId, int inPartIndex)
        {
            return this.EventIdIntervalIdDataColumn.GetValue(partId, inPartIndex);
        }

        internal int GetCatalogIdValue(byte partId, int inPartIndex)
        {
            return this.CatalogIdDataColumn.GetValue(partId, inPartIndex);
        }

        internal int GetDomainIdValue(byte partId, int inPartIndex)
        {
            return this.DomainIdDataColumn.GetValue(partId, inPartIndex);
        }

        internal int GetTypeIdValue(byte partId, int inPartIndex)
        {
            return this.TypeIdDataColumn.GetValue(partId, inPartIndex);
        }

        internal string GetTypeNamespaceValue(byte partId, int inPartIndex)
        {
            return this.TypeNamespaceDataColumn.GetValue(partId, inPartIndex);
        }

        internal string GetDeclaringTypeNamesValue(byte partId, int inPartIndex)
        {
            return this.DeclaringTypeNamesDataColumn.GetValue(partId, inPartIndex);
        }

        internal string GetTypeNameValue(byte partId, int inPartIndex)
        {
            return this.TypeNameDataColumn.GetValue(partId, inPartIndex);
        }

        internal string GetFieldNameValue(byte partId, int inPartIndex)
        {
            return this.FieldNameDataColumn.GetValue(partId, inPartIndex);
        }

        internal string GetDescriptionValue(byte partId, int inPartIndex)
        {
            return this.DescriptionDataColumn.GetValue(partId, inPartIndex);
        }

        internal int GetMinValueValue(byte partId, int inPartIndex)
        {
            return this.MinValueDataColumn.GetValue(partId, inPartIndex);
        }

        internal int GetMaxValueValue(byte partId, int inPartIndex)
        {
            return this.MaxValueDataColumn.GetValue(partId, inPartIndex);
        }
        #endregion

        #region Generated write data methods

        /// <summary>
        /// These setters take a raw position with no lookup and discard the value SetValue returns,
        /// unlike UpdateRow. They cover the same five columns that UpdateRow changes.
        /// </summary>
        public void SetTypeNameValue(byte partId, int inPartIndex, string value)
        {
            this.TypeNameDataColumn.SetValue(partId, inPartIndex, value);
        }

        public void SetFieldNameValue(byte partId, int inPartIndex, string value)
        {
            this.FieldNameDataColumn.SetValue(partId, inPartIndex, value);
        }

        public void SetDescriptionValue(byte partId, int inPartIndex, string value)
        {
            this.DescriptionDataColumn.SetValue(partId, inPartIndex, value);
        }

        public void SetMinValueValue(byte partId, int inPartIndex, int value)
        {
            this.MinValueDataColumn.SetValue(partId, inPartIndex, value);
        }

        public void SetMaxValueValue(byte partId, int inPartIndex, int value)
        {
            this.MaxValueDataColumn.SetValue(partId, inPartIndex, value);
        }
        #endregion

        /// <summary>
        /// Holds only the owning table and the row position, so it is cheap to create, and every
        /// property reads through the table's column handles.
        /// </summary>
        private class EventIdIntervalTableItemRow : DatabaseDataRow, IEventIdIntervalTableItem
        {
            private byte partId;

            private int inPartIndex;

            private EventIdIntervalTable table;

            public EventIdIntervalTableItemRow(EventIdIntervalTable table, byte partId, int inPartIndex)
            {
                this.table = table;
                this.partId = partId;
                this.inPartIndex = inPartIndex;
            }

            protected override TableBase Table
            {
                get
                {
                    return this.table;
                }
            }

            /// <summary>
            /// The row id is recomputed from the stored part id and in-part index on each access
            /// instead of being kept in a field.
            /// </summary>
            public override int TableRowId
            {
                get
                {
                    return RowId.CreateTableRowId(this.partId, this.inPartIndex);
                }
            }

            /// <summary>
            /// Each getter reads live from the column, so a change made after the view was created
            /// through UpdateRow or a setter is visible through an existing view.
            /// </summary>
            public int EventIdIntervalId
            {
                get
                {
                    return this.table.EventIdIntervalIdDataColumn.GetValue(this.partId, this.inPartIndex);
                }
            }

            public int CatalogId
            {
                get
                {
                    return this.table.CatalogIdDataColumn.GetValue(this.partId, this.inPartIndex);
                }
            }

            public int DomainId
            {
                get
                {
                    return this.table.DomainIdDataColumn.GetValue(this.partId, this.inPartIndex);
                }
            }

            public int TypeId
            {
                get
                {
                    return this.table.TypeIdDataColumn.GetValue(this.partId, this.inPartIndex);
                }
            }

            public string TypeNamespace
            {
                get
                {
                    return this.table.TypeNamespaceDataColumn.GetValue(this.partId, this.inPartIndex);
                }
            }

            public string DeclaringTypeNames
            {
                get
                {
                    return this.table.DeclaringTypeNamesDataColumn.GetValue(this.partId, this.inPartIndex);
                }
            }

            public string TypeName
            {
                get
                {
                    return this.table.TypeNameDataColumn.GetValue(this.partId, this.inPartIndex);
                }
            }

            public string FieldName
            {
                get
                {
                    return this.table.FieldNameDataColumn.GetValue(this.partId, this.inPartIndex);
                }
            }

            public string Description
            {
                get
                {
                    return this.table.DescriptionDataColumn.GetValue(this.partId, this.inPartIndex);
                }
            }

            /// <summary>
            /// MinValue and MaxValue are read independently. Nothing in this table checks how they
            /// relate to each other.
            /// </summary>
            public int MinValue
            {
                get
                {
                    return this.table.MinValueDataColumn.GetValue(this.partId, this.inPartIndex);
                }
            }

            public int MaxValue
            {
                get
                {
                    return this.table.MaxValueDataColumn.GetValue(this.partId, this.inPartIndex);
                }
            }
        }
    }
}
