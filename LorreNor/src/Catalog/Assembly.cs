/*
 * Defines two tables over an assembly catalog. One stores custom attributes applied to assemblies,
 * each identified by the attribute type's namespace, declaring type names, type name and an
 * assembly id. The other stores references from one assembly to another. Each table declares its
 * columns statically, the TableBase constructor receives those definitions, and Initialize casts
 * the resulting data columns by position into typed fields. AddRow writes an item column by column
 * inside one add scope. Reads resolve a row id into a part id and an in-part index, then wrap that
 * location in a private row view whose getters query the columns on each access.
 */
namespace LorreNor.Catalog
{
    /// <summary>
    /// Записи в таблице AssemblyCustomAttribute.
    /// </summary>
    [System.Serializable]
    public sealed class AssemblyCustomAttributeTable : LorreNor.PygmyDatabase.TableBase
    {
        /// <summary>
        /// Имя таблицы.
        /// </summary>
        public static readonly string TableNameConstant = "AssemblyCustomAttributeTable";
        /// <summary>
        /// Колонки таблицы.
        /// </summary>
        public class Columns
        {
            /// <summary>
            /// Id.
            /// </summary>
            public static readonly LorreNor.PygmyDatabase.ColumnInfo IdColumn = new LorreNor.PygmyDatabase.ColumnInfo(0, nameof(IAssemblyCustomAttributeTableItem.Id), typeof(int), "RowId", "", "");
            /// <summary>
            /// AttributeTypeNamespace.
            /// </summary>
            public static readonly LorreNor.PygmyDatabase.ColumnInfo AttributeTypeNamespaceColumn = new LorreNor.PygmyDatabase.ColumnInfo(1, nameof(IAssemblyCustomAttributeTableItem.AttributeTypeNamespace), typeof(string), "Clustered, InternString", "TypeNamespaceMap:CombinedMap", "");
            /// <summary>
            /// Имена типов, в которых объявлен тип атрибута.
            /// </summary>
            public static readonly LorreNor.PygmyDatabase.ColumnInfo AttributeDeclaringTypeNamesColumn = new LorreNor.PygmyDatabase.ColumnInfo(2, nameof(IAssemblyCustomAttributeTableItem.AttributeDeclaringTypeNames), typeof(string), "Clustered, InternString", "TypeNameMap:CombinedMap", "");
            /// <summary>
            /// Имя типа атрибута.
            /// </summary>
            public static readonly LorreNor.PygmyDatabase.ColumnInfo AttributeTypeNameColumn = new LorreNor.PygmyDatabase.ColumnInfo(3, nameof(IAssemblyCustomAttributeTableItem.AttributeTypeName), typeof(string), "Clustered, InternString", "TypeNameMap:CombinedMap", "");
            /// <summary>
            /// Идентификатор сборки.
            /// </summary>
            public static readonly LorreNor.PygmyDatabase.ColumnInfo AssemblyIdColumn = new LorreNor.PygmyDatabase.ColumnInfo(4, nameof(IAssemblyCustomAttributeTableItem.AssemblyId), typeof(int), "RowRef, Clustered", "", "AssemblyTable.AssemblyId");
            /// <summary>
            /// Определения колонок.
            /// </summary>
            public static readonly System.Collections.Generic.IList<LorreNor.PygmyDatabase.ColumnInfo> Definitions = new System.Collections.ObjectModel.ReadOnlyCollection<LorreNor.PygmyDatabase.ColumnInfo>(new LorreNor.PygmyDatabase.ColumnInfo[] { IdColumn, AttributeTypeNamespaceColumn, AttributeDeclaringTypeNamesColumn, AttributeTypeNameColumn, AssemblyIdColumn });
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        public AssemblyCustomAttributeTable()
            : base(TableNameConstant, AssemblyCustomAttributeTable.Columns.Definitions)
        {
            this.SetOptions("");
            // Registers the description under property index 0. The Description property reads the
            // same index, so the two must change together.
            this.AddProperty<string>(0, "Description", "Таблица пользовательских .NET атрибутов сборок.", "");
            // The primary key spans the four columns other than Id. The first argument of each
            // KeyColumnInfo is the position inside the key, not the column index:
            // AttributeTypeNamespace is column 1 but key position 0, and AssemblyId is column 4
            // but key position 3.
            this.AddKey("PKey", "", new LorreNor.PygmyDatabase.KeyColumnInfo(0, "AttributeTypeNamespace", ""), new LorreNor.PygmyDatabase.KeyColumnInfo(1, "AttributeDeclaringTypeNames", ""), new LorreNor.PygmyDatabase.KeyColumnInfo(2, "AttributeTypeName", ""), new LorreNor.PygmyDatabase.KeyColumnInfo(3, "AssemblyId", ""));
        }

        /// <summary>
        /// Описание таблицы.
        /// </summary>
        public string Description { get { return this.GetProperty<string>(0).Value; } }

        /// <summary>
        /// Инициализирует таблицу. <br/>
        /// Вызывается в конструкторе. Нужно переопределить для: автоматических корректировок до конструктора, проверки свойств таблицы, сборки времени выполнения и.т.п.
        /// </summary>
        protected override void Initialize()
        {
            // Binds the typed fields by position in DataColumns, and every accessor, AddRow and
            // the row view depend on these fields. Reordering Columns.Definitions without changing
            // these indices makes a cast to the wrong element type throw InvalidCastException.
            // Between two columns of the same type, such as the three string columns, the data
            // would be silently swapped instead.
            this.IdDataColumn = (LorreNor.PygmyDatabase.IDataColumn<int>)this.DataColumns[0];
            this.AttributeTypeNamespaceDataColumn = (LorreNor.PygmyDatabase.IDataColumn<string>)this.DataColumns[1];
            this.AttributeDeclaringTypeNamesDataColumn = (LorreNor.PygmyDatabase.IDataColumn<string>)this.DataColumns[2];
            this.AttributeTypeNameDataColumn = (LorreNor.PygmyDatabase.IDataColumn<string>)this.DataColumns[3];
            this.AssemblyIdDataColumn = (LorreNor.PygmyDatabase.IDataColumn<int>)this.DataColumns[4];
        }

        /// <summary>
        /// Id.
        /// </summary>
        public LorreNor.PygmyDatabase.IColumn<int> IdColumn { get { return IdDataColumn; } }
        /// <summary>
        /// Typed handle used for reads and writes. The IdColumn property above exposes it only as
        /// IColumn&lt;int&gt;, which is the form callers pass to GetRowsWhere.
        /// </summary>
        private LorreNor.PygmyDatabase.IDataColumn<int> IdDataColumn;
        /// <summary>
        /// AttributeTypeNamespace.
        /// </summary>
        public LorreNor.PygmyDatabase.IColumn<string> AttributeTypeNamespaceColumn { get { return AttributeTypeNamespaceDataColumn; } }
        private LorreNor.PygmyDatabase.IDataColumn<string> AttributeTypeNamespaceDataColumn;
        /// <summary>
        /// Имена типов, в которых объявлен тип атрибута.
        /// </summary>
        public LorreNor.PygmyDatabase.IColumn<string> AttributeDeclaringTypeNamesColumn { get { return AttributeDeclaringTypeNamesDataColumn; } }
        private LorreNor.PygmyDatabase.IDataColumn<string> AttributeDeclaringTypeNamesDataColumn;
        /// <summary>
        /// Имя типа атрибута.
        /// </summary>
        public LorreNor.PygmyDatabase.IColumn<string> AttributeTypeNameColumn { get { return AttributeTypeNameDataColumn; } }
        private LorreNor.PygmyDatabase.IDataColumn<string> AttributeTypeNameDataColumn;
        /// <summary>
        /// Идентификатор сборки.
        /// </summary>
        public LorreNor.PygmyDatabase.IColumn<int> AssemblyIdColumn { get { return AssemblyIdDataColumn; } }
        private LorreNor.PygmyDatabase.IDataColumn<int> AssemblyIdDataColumn;

        /// <summary>
        /// Добавляет запись в таблицу.
        /// </summary>
        public void AddRow(AssemblyCustomAttributeTableItem item)
        {
            // A null item is rejected before BeginAddRow is called, so no add scope is opened for
            // it.
            if (item == null) throw new System.ArgumentNullException(nameof(item));

            // All column writes for one row happen inside one add scope. The using block disposes
            // it after the last column, and also if any Add throws partway through.
            using (LorreNor.PygmyDatabase.IAddRowInfo addRowInfo = this.BeginAddRow())
            {
                // Each Add returns a value that replaces the item's property, so after the call
                // the item holds what the column returned rather than what the caller set. The
                // adds run in column order 0 to 4, matching Definitions.
                item.Id = this.IdDataColumn.Add(addRowInfo, item.Id);
                item.AttributeTypeNamespace = this.AttributeTypeNamespaceDataColumn.Add(addRowInfo, item.AttributeTypeNamespace);
                item.AttributeDeclaringTypeNames = this.AttributeDeclaringTypeNamesDataColumn.Add(addRowInfo, item.AttributeDeclaringTypeNames);
                item.AttributeTypeName = this.AttributeTypeNameDataColumn.Add(addRowInfo, item.AttributeTypeName);
                item.AssemblyId = this.AssemblyIdDataColumn.Add(addRowInfo, item.AssemblyId);
            }
        }

        /// <summary>
        /// Пытается получить запись по переданному идентификатору.
        /// </summary>
        public bool TryGetRow(int rowId, out IAssemblyCustomAttributeTableItem row)
        {
            byte partId;
            int inPartIndex;
            // On success the row is a view over the found location, not a copy: its properties
            // read the columns on each access. On an unknown id, row is null and false is returned
            // without an exception.
            if (this.TryGetTableRow(rowId, out partId, out inPartIndex)) { row = new LorreNor.Catalog.AssemblyCustomAttributeTable.AssemblyCustomAttributeTableItemRow(this, partId, inPartIndex); return true; }
            else { row = null; return false; }
        }

        /// <summary>
        /// Получает запись по переданному идентификатору.
        /// </summary>
        public IAssemblyCustomAttributeTableItem GetRow(int rowId)
        {
            byte partId;
            int inPartIndex;
            // Unlike TryGetRow, an unknown id raises ArgumentException with parameter name rowId.
            // Its message carries RowId.ToDiagnosticString of the id.
            if (!this.TryGetTableRow(rowId, out partId, out inPartIndex)) throw new System.ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", LorreNor.PygmyDatabase.RowId.ToDiagnosticString(rowId)), nameof(rowId));
            return new LorreNor.Catalog.AssemblyCustomAttributeTable.AssemblyCustomAttributeTableItemRow(this, partId, inPartIndex);
        }

        /// <summary>
        /// Location-based factory handed to the base query methods. It does no lookup or check, so
        /// the part id and index must come from the table itself.
        /// </summary>
        private IAssemblyCustomAttributeTableItem GetRow(byte partId, int inPartIndex)
        {
            return new LorreNor.Catalog.AssemblyCustomAttributeTable.AssemblyCustomAttributeTableItemRow(this, partId, inPartIndex);
        }

        /// <summary>
        /// Возвращает записи, для которых значения в таблице в колонке column равны переданному value.
        /// </summary>
        public System.Collections.Generic.IEnumerable<IAssemblyCustomAttributeTableItem> GetRowsWhere<TColumnType>(LorreNor.PygmyDatabase.IColumn<TColumnType> column, TColumnType value)
        {
            // The method group this.GetRow is passed as the row factory through which the base
            // class builds each result. For example, GetRowsWhere(table.AssemblyIdColumn, 5)
            // yields a view for each row whose AssemblyId is 5.
            return GetRowsWhere<TColumnType, IAssemblyCustomAttributeTableItem>(this.GetRow, column, value);
        }

        /// <summary>
        /// Возвращает записи, для которых выполняются условия указанные во множестве conditions.
        /// </summary>
        public System.Collections.Generic.IEnumerable<IAssemblyCustomAttributeTableItem> GetRowsWhere(params LorreNor.PygmyDatabase.ColumnCondition[] conditions)
        {
            // The params overload and the IList overload below forward to the base query with the
            // same factory. They differ only in how the conditions are passed in.
            return GetRowsWhere(this.GetRow, conditions);
        }

        /// <summary>
        /// Возвращает записи, для которых выполняются условия указанные во множестве conditions.
        /// </summary>
        public System.Collections.Generic.IEnumerable<IAssemblyCustomAttributeTableItem> GetRowsWhere(System.Collections.Generic.IList<LorreNor.PygmyDatabase.ColumnCondition> conditions)
        {
            return GetRowsWhere(this.GetRow, conditions);
        }

        /// <summary>
        /// Получает все записи в таблице.
        /// </summary>
        public System.Collections.Generic.IEnumerable<IAssemblyCustomAttributeTableItem> GetRows()
        {
            // Enumerates every row through the private factory, which constructs a new view object
            // for each location.
            return GetRows(this.GetRow);
        }

        /// <summary>
        /// Обновляет запись по идентификатору записи.
        /// </summary>
        public void UpdateRow(int rowId, AssemblyCustomAttributeTableItem rowItem)
        {
            byte partId;
            int inPartIndex;
            // The id is resolved before the item is checked. A bad id paired with a null item
            // therefore raises ArgumentException, not ArgumentNullException.
            if (!this.TryGetTableRow(rowId, out partId, out inPartIndex)) throw new System.ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", LorreNor.PygmyDatabase.RowId.ToDiagnosticString(rowId)), nameof(rowId));
            this.UpdateRow(partId, inPartIndex, rowItem);
        }

        private void UpdateRow(byte partId, int inPartIndex, AssemblyCustomAttributeTableItem rowItem)
        {
            // Receives a location already validated by the public overload, so only the item
            // itself is checked here.
            if (rowItem == null) throw new System.ArgumentNullException(nameof(rowItem));
        }

        /// <summary>
        /// These internal readers take a location directly and return the stored value without
        /// constructing a row view.
        /// </summary>
        internal int GetIdValue(byte partId, int inPartIndex)
        {
            return this.IdDataColumn.GetValue(partId, inPartIndex);
        }
        internal string GetAttributeTypeNamespaceValue(byte partId, int inPartIndex)
        {
            return this.AttributeTypeNamespaceDataColumn.GetValue(partId, inPartIndex);
        }
        internal string GetAttributeDeclaringTypeNamesValue(byte partId, int inPartIndex)
        {
            return this.AttributeDeclaringTypeNamesDataColumn.GetValue(partId, inPartIndex);
        }
        internal string GetAttributeTypeNameValue(byte partId, int inPartIndex)
        {
            return this.AttributeTypeNameDataColumn.GetValue(partId, inPartIndex);
        }
        internal int GetAssemblyIdValue(byte partId, int inPartIndex)
        {
            return this.AssemblyIdDataColumn.GetValue(partId, inPartIndex);
        }

        /// <summary>
        /// Private view implementing the public item interface over one stored row. It holds only
        /// the table and the location and has no setters, so every property is read from the
        /// columns when asked.
        /// </summary>
        private class AssemblyCustomAttributeTableItemRow : LorreNor.PygmyDatabase.DatabaseDataRow, IAssemblyCustomAttributeTableItem
        {
            public AssemblyCustomAttributeTableItemRow(LorreNor.Catalog.AssemblyCustomAttributeTable table, byte partId, int inPartIndex)
            {
                this.table = table;
                this.partId = partId;
                this.inPartIndex = inPartIndex;
            }
            /// <summary>
            /// Gives the base DatabaseDataRow access to the owning table.
            /// </summary>
            protected override LorreNor.PygmyDatabase.TableBase Table { get { return table; } }
            /// <summary>
            /// Recomputes the table row id from the stored part id and in-part index through
            /// RowId.CreateTableRowId, rather than keeping the id the caller passed.
            /// </summary>
            public override int TableRowId { get { return LorreNor.PygmyDatabase.RowId.CreateTableRowId(this.partId, this.inPartIndex); } }
            public int Id
            {
                get
                {
                    return this.table.IdDataColumn.GetValue(this.partId, this.inPartIndex);
                }
            }
            public string AttributeTypeNamespace
            {
                get
                {
                    return this.table.AttributeTypeNamespaceDataColumn.GetValue(this.partId, this.inPartIndex);
                }
            }
            public string AttributeDeclaringTypeNames
            {
                get
                {
                    return this.table.AttributeDeclaringTypeNamesDataColumn.GetValue(this.partId, this.inPartIndex);
                }
            }
            public string AttributeTypeName
            {
                get
                {
                    return this.table.AttributeTypeNameDataColumn.GetValue(this.partId, this.inPartIndex);
                }
            }
            public int AssemblyId
            {
                get
                {
                    return this.table.AssemblyIdDataColumn.GetValue(this.partId, this.inPartIndex);
                }
            }
            /// <summary>
            /// Set only in the constructor, so a view keeps pointing at the same location for its
            /// lifetime.
            /// </summary>
            private byte partId;
            private int inPartIndex;
            private LorreNor.Catalog.AssemblyCustomAttributeTable table;
        }
    }

    /// <summary>
    /// Запись в таблице AssemblyReferenceTable.
    /// </summary>
    public class AssemblyReferenceTableItem : IAssemblyReferenceTableItem
    {
        /// <summary>
        /// Id.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// AssemblyId.
        /// </summary>
        public int AssemblyId { get; set; }
        /// <summary>
        /// ReferencedAssemblyId.
        /// </summary>
        public int ReferencedAssemblyId { get; set; }
    }

    /// <summary>
    /// Записи в таблице AssemblyReference.
    /// </summary>
    [System.Serializable]
    public sealed class AssemblyReferenceTable : LorreNor.PygmyDatabase.TableBase
    {
        /// <summary>
        /// Имя таблицы.
        /// </summary>
        public static readonly string TableNameConstant = "AssemblyReferenceTable";
        /// <summary>
        /// Колонки таблицы.
        /// </summary>
        public class Columns
        {
            /// <summary>
            /// Id.
            /// </summary>
            public static readonly LorreNor.PygmyDatabase.ColumnInfo IdColumn = new LorreNor.PygmyDatabase.ColumnInfo(0, nameof(IAssemblyReferenceTableItem.Id), typeof(int), "RowId", "", "");
            /// <summary>
            /// AssemblyId.
            /// </summary>
            public static readonly LorreNor.PygmyDatabase.ColumnInfo AssemblyIdColumn = new LorreNor.PygmyDatabase.ColumnInfo(1, nameof(IAssemblyReferenceTableItem.AssemblyId), typeof(int), "RowRef, Clustered", "", "AssemblyTable.AssemblyId");
            /// <summary>
            /// ReferencedAssemblyId.
            /// </summary>
            public static readonly LorreNor.PygmyDatabase.ColumnInfo ReferencedAssemblyIdColumn = new LorreNor.PygmyDatabase.ColumnInfo(2, nameof(IAssemblyReferenceTableItem.ReferencedAssemblyId), typeof(int), "RowRef, Clustered", "", "AssemblyTable.AssemblyId");
            /// <summary>
            /// Определения колонок.
            /// </summary>
            public static readonly System.Collections.Generic.IList<LorreNor.PygmyDatabase.ColumnInfo> Definitions = new System.Collections.ObjectModel.ReadOnlyCollection<LorreNor.PygmyDatabase.ColumnInfo>(new LorreNor.PygmyDatabase.ColumnInfo[] { IdColumn, AssemblyIdColumn, ReferencedAssemblyIdColumn });
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        public AssemblyReferenceTable()
            : base(TableNameConstant, AssemblyReferenceTable.Columns.Definitions)
        {
            this.SetOptions("");
            // Description again sits at property index 0, the index the Description property reads
            // back.
            this.AddProperty<string>(0, "Description", "Таблица ссылок сборок.", "");
            // The primary key is the pair AssemblyId and ReferencedAssemblyId. Key positions 0 and
            // 1 refer to columns 1 and 2.
            this.AddKey("PKey", "", new LorreNor.PygmyDatabase.KeyColumnInfo(0, "AssemblyId", ""), new LorreNor.PygmyDatabase.KeyColumnInfo(1, "ReferencedAssemblyId", ""));
            // A second key, UqKey, is declared over the same two columns in the same order as
            // PKey.
            this.AddKey("UqKey", "", new LorreNor.PygmyDatabase.KeyColumnInfo(0, "AssemblyId", ""), new LorreNor.PygmyDatabase.KeyColumnInfo(1, "ReferencedAssemblyId", ""));
        }

        /// <summary>
        /// Описание таблицы.
        /// </summary>
        public string Description { get { return this.GetProperty<string>(0).Value; } }

        /// <summary>
        /// Инициализирует таблицу. <br/>
        /// Вызывается в конструкторе. Нужно переопределить для: автоматических корректировок до конструктора, проверки свойств таблицы, сборки времени выполнения и.т.п.
        /// </summary>
        protected override void Initialize()
        {
            // Uses the same positional binding as the attribute table: indices 0, 1 and 2 must
            // follow Columns.Definitions. Because all three columns are int, a reordering would
            // not fail the casts but would mix up their values.
            this.IdDataColumn = (LorreNor.PygmyDatabase.IDataColumn<int>)this.DataColumns[0];
            this.AssemblyIdDataColumn = (LorreNor.PygmyDatabase.IDataColumn<int>)this.DataColumns[1];
            this.ReferencedAssemblyIdDataColumn = (LorreNor.PygmyDatabase.IDataColumn<int>)this.DataColumns[2];
        }

        /// <summary>
        /// Id.
        /// </summary>
        public LorreNor.PygmyDatabase.IColumn<int> IdColumn { get { return IdDataColumn; } }
        private LorreNor.PygmyDatabase.IDataColumn<int> IdDataColumn;
        /// <summary>
        /// AssemblyId.
        /// </summary>
        public LorreNor.PygmyDatabase.IColumn<int> AssemblyIdColumn { get { return AssemblyIdDataColumn; } }
        private LorreNor.PygmyDatabase.IDataColumn<int> AssemblyIdDataColumn;
        /// <summary>
        /// ReferencedAssemblyId.
        /// </summary>
        public LorreNor.PygmyDatabase.IColumn<int> ReferencedAssemblyIdColumn { get { return ReferencedAssemblyIdDataColumn; } }
        private LorreNor.PygmyDatabase.IDataColumn<int> ReferencedAssemblyIdDataColumn;

        /// <summary>
        /// Добавляет запись в таблицу.
        /// </summary>
        public void AddRow(AssemblyReferenceTableItem item)
        {
            // A null item is rejected before any add scope is opened.
            if (item == null) throw new System.ArgumentNullException(nameof(item));

            // One add scope per row, disposed after the third column or as soon as any Add throws.
            using (LorreNor.PygmyDatabase.IAddRowInfo addRowInfo = this.BeginAddRow())
            {
                // Each column's returned value overwrites the matching item property, so the
                // caller's item ends up holding what the columns returned, in column order 0 to 2.
                item.Id = this.IdDataColumn.Add(addRowInfo, item.Id);
                item.AssemblyId = this.AssemblyIdDataColumn.Add(addRowInfo, item.AssemblyId);
                item.ReferencedAssemblyId = this.ReferencedAssemblyIdDataColumn.Add(addRowInfo, item.ReferencedAssemblyId);
            }
        }

        /// <summary>
        /// Пытается получить запись по переданному идентификатору.
        /// </summary>
        public bool TryGetRow(int rowId, out IAssemblyReferenceTableItem row)
        {
            byte partId;
            int inPartIndex;
            // Same contract as the attribute table: a live view on success, and null with false on
            // an unknown id.
            if (this.TryGetTableRow(rowId, out partId, out inPartIndex)) { row = new LorreNor.Catalog.AssemblyReferenceTable.AssemblyReferenceTableItemRow(this, partId, inPartIndex); return true; }
            else { row = null; return false; }
        }

        /// <summary>
        /// Получает запись по переданному идентификатору.
        /// </summary>
        public IAssemblyReferenceTableItem GetRow(int rowId)
        {
            byte partId;
            int inPartIndex;
            // An unknown id throws ArgumentException whose message contains the diagnostic form of
            // the id.
            if (!this.TryGetTableRow(rowId, out partId, out inPartIndex)) throw new System.ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", LorreNor.PygmyDatabase.RowId.ToDiagnosticString(rowId)), nameof(rowId));
            return new LorreNor.Catalog.AssemblyReferenceTable.AssemblyReferenceTableItemRow(this, partId, inPartIndex);
        }

        /// <summary>
        /// Factory used by GetRows and GetRowsWhere. It performs no validation, so the location
        /// must come from the table.
        /// </summary>
        private IAssemblyReferenceTableItem GetRow(byte partId, int inPartIndex)
        {
            return new LorreNor.Catalog.AssemblyReferenceTable.AssemblyReferenceTableItemRow(this, partId, inPartIndex);
        }

        /// <summary>
        /// Возвращает записи, для которых значения в таблице в колонке column равны переданному value.
        /// </summary>
        public System.Collections.Generic.IEnumerable<IAssemblyReferenceTableItem> GetRowsWhere<TColumnType>(LorreNor.PygmyDatabase.IColumn<TColumnType> column, TColumnType value)
        {
            // For example, GetRowsWhere(table.ReferencedAssemblyIdColumn, 7) yields a view for
            // each row whose ReferencedAssemblyId is 7.
            return GetRowsWhere<TColumnType, IAssemblyReferenceTableItem>(this.GetRow, column, value);
        }

        /// <summary>
        /// Возвращает записи, для которых выполняются условия указанные во множестве conditions.
        /// </summary>
        public System.Collections.Generic.IEnumerable<IAssemblyReferenceTableItem> GetRowsWhere(params LorreNor.PygmyDatabase.ColumnCondition[] conditions)
        {
            // Both condition overloads forward to the base query with the same location-based
            // factory.
            return GetRowsWhere(this.GetRow, conditions);
        }

        /// <summary>
        /// Возвращает записи, для которых выполняются условия указанные во множестве conditions.
        /// </summary>
        public System.Collections.Generic.IEnumerable<IAssemblyReferenceTableItem> GetRowsWhere(System.Collections.Generic.IList<LorreNor.PygmyDatabase.ColumnCondition> conditions)
        {
            return GetRowsWhere(this.GetRow, conditions);
        }

        /// <summary>
        /// Получает все записи в таблице.
        /// </summary>
        public System.Collections.Generic.IEnumerable<IAssemblyReferenceTableItem> GetRows()
        {
            // Each enumerated item is a new view built by the private GetRow.
            return GetRows(this.GetRow);
        }

        /// <summary>
        /// Обновляет запись по идентификатору записи.
        /// </summary>
        public void UpdateRow(int rowId, AssemblyReferenceTableItem rowItem)
        {
            byte partId;
            int inPartIndex;
            // The id is checked first, so an invalid id is reported even when rowItem is null.
            if (!this.TryGetTableRow(rowId, out partId, out inPartIndex)) throw new System.ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", LorreNor.PygmyDatabase.RowId.ToDiagnosticString(rowId)), nameof(rowId));
            this.UpdateRow(partId, inPartIndex, rowItem);
        }

        /// <summary>
        /// Runs only after the public overload has resolved the location, and checks the item for
        /// null.
        /// </summary>
        private void UpdateRow(byte partId, int inPartIndex, AssemblyReferenceTableItem rowItem)
        {
            if (rowItem == null) throw new System.ArgumentNullException(nameof(rowItem));
        }

        /// <summary>
        /// Readers by location that skip building a row view object.
        /// </summary>
        internal int GetIdValue(byte partId, int inPartIndex)
        {
            return this.IdDataColumn.GetValue(partId, inPartIndex);
        }
        internal int GetAssemblyIdValue(byte partId, int inPartIndex)
        {
            return this.AssemblyIdDataColumn.GetValue(partId, inPartIndex);
        }
        internal int GetReferencedAssemblyIdValue(byte partId, int inPartIndex)
        {
            return this.ReferencedAssemblyIdDataColumn.GetValue(partId, inPartIndex);
        }

        /// <summary>
        /// Read-only view of one reference row. Values are fetched from the table's columns on each
        /// property access, not stored in the view.
        /// </summary>
        private class AssemblyReferenceTableItemRow : LorreNor.PygmyDatabase.DatabaseDataRow, IAssemblyReferenceTableItem
        {
            public AssemblyReferenceTableItemRow(LorreNor.Catalog.AssemblyReferenceTable table, byte partId, int inPartIndex)
            {
                this.table = table;
                this.partId = partId;
                this.inPartIndex = inPartIndex;
            }
            protected override LorreNor.PygmyDatabase.TableBase Table { get { return table; } }
            /// <summary>
            /// Row id rebuilt from the part id and in-part index captured at construction.
            /// </summary>
            public override int TableRowId { get { return LorreNor.PygmyDatabase.RowId.CreateTableRowId(this.partId, this.inPartIndex); } }
            public int Id
            {
                get
                {
                    return this.table.IdDataColumn.GetValue(this.partId, this.inPartIndex);
                }
            }
            public int AssemblyId
            {
                get
                {
                    return this.table.AssemblyIdDataColumn.GetValue(this.partId, this.inPartIndex);
                }
            }
            public int ReferencedAssemblyId
            {
                get
                {
                    return this.table.ReferencedAssemblyIdDataColumn.GetValue(this.partId, this.inPartIndex);
                }
            }
            /// <summary>
            /// Location and owning table are fixed when the view is created.
            /// </summary>
            private byte partId;
            private int inPartIndex;
            private LorreNor.Catalog.AssemblyReferenceTable table;
        }
    }


}
