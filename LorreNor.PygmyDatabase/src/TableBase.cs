using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;

namespace LorreNor.PygmyDatabase
{
    /// <summary>
    /// Базовый табличный класс фреймворка.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{TableName}: Count = {Count}")]
    [DebuggerTypeProxy(typeof(DatabaseTableView))]
    public abstract class TableBase
    {
        private readonly IList<ColumnInfo> columns;
        private readonly IDataColumnInternal[] internalDataColumns;
        private readonly List<TableProperty> properties;
        private readonly ReadOnlyCollection<IDataColumn> publicDataColumns;
        private readonly IDataColumnInternal<int> rowIdColumn;
        private readonly AddRowTran rowTran;
        private readonly Dictionary<String, IDataColumnInternal[]> sortKeyColumns;
        private TablePartInfo activePart;
        private Boolean collectDebugInfo;
        private Int32 count;
        private Byte partsCount;
        private TablePartInfo[] parts = new TablePartInfo[2];
        private TablePartInfo[] actualParts = new TablePartInfo[0];
        private Byte startPart = 255;

        #region Diagnostic properties and methods

        private readonly object diagnosticsLocker = new object();

        public Boolean CollectDebugInfo
        {
            get { return this.collectDebugInfo; }
            set { this.collectDebugInfo = value; }
        }

        private TimeSpan moveNextPartTime = TimeSpan.Zero;
        private TimeSpan moveNextRowTime = TimeSpan.Zero;
        private TimeSpan processRowTime = TimeSpan.Zero;

        private Int32 partIterations;
        private Int32 rowIterations;
        private Int32 rowFoundCount;

        #endregion

        #region Constructor and propeties

        /// <summary>
        /// Column ids must form exactly 0..count-1, each used once, because columns are stored by
        /// id. Column 0 must be the RowId column and not runtime; it is cast to an int column and
        /// used to map row ids.
        /// </summary>
        protected TableBase(String tableName, IList<ColumnInfo> columns)
        {
            if (tableName == null) throw new ArgumentNullException("tableName");
            if (columns == null) throw new ArgumentNullException("columns");
            if(columns.Count == 0) throw new ArgumentException("Не задано колонок.");
            if (columns[0].IsRuntime) throw new ArgumentException("Первая колонка в таблице не может быть Runtime");

            this.TableName = tableName;
            this.properties = new List<TableProperty>();
            this.sortKeyColumns = new Dictionary<string, IDataColumnInternal[]>(2);
            var count = columns.Count;

            var realColumns = new ColumnInfo[count];
            var calculatedColumns = new IDataColumnInternal[count];

            for (var i = 0; i < count; i++)
            {
                var column = columns[i];
                var columnId = column.Id;
                if (columnId < 0 || columnId >= count)
                    throw new ArgumentException(String.Format("Коллекция колонок содержит колонку с некорректным идентификаторм [ID={0}]. " +
                                                               "Идентификатор должен быть не отрицательным и меньше полного числа колонок.", columnId));
                if (realColumns[columnId] != null)
                    throw new ArgumentException(String.Format("Коллекция колонок уже содержит колонку с идентификатором [ID={0}]. " +
                                                               "Дублирование идентификаторов запрещено.", columnId));
                realColumns[columnId] = column;
                calculatedColumns[columnId] = column.CreatDataColumnInternal(this);
            }

            if (!realColumns[0].Options.Contains(ColumnOptions.RowId))
                throw new ArgumentException("Первая колонка в списке обезательно должна быть RowId колока.");

            this.columns = new ReadOnlyCollection<ColumnInfo>(realColumns);
            internalDataColumns = calculatedColumns;
            // Public and internal views share the same column objects, indexed by column id.
            publicDataColumns = new ReadOnlyCollection<IDataColumn>(calculatedColumns.Cast<IDataColumn>().ToArray());
            this.rowIdColumn = (IDataColumnInternal<int>) calculatedColumns[0];
            this.rowTran = new AddRowTran(this);
            // Every table starts with the option string "None"; derived types can replace it via
            // SetOptions.
            this.SetOptions("None");
            this.collectDebugInfo = true;
        }

        /// <summary>
        /// Список зарегистрированных в таблице колонок.
        /// </summary>
        public IList<ColumnInfo> RegisteredColumns
        {
            get { return this.columns; }
        }

        /// <summary>
        /// Список зарегистрированных в таблице колонок.
        /// </summary>
        protected IList<IDataColumn> DataColumns
        {
            get { return this.publicDataColumns; }
        }

        /// <summary>
        /// Нуждается ли таблица в записи.
        /// </summary>
        public Boolean NeedWrite
        {
            get;
            private set;
        }

        /// <summary>
        /// Строковое представление всех опций.
        /// </summary>
        public String OptionsString
        {
            get { return String.Join(", ", Options); }
        }

        /// <summary>
        /// Список опций.
        /// </summary>
        public IList<TableOptions> Options
        {
            get;
            private set;
        }

        /// <summary>
        /// Список не типизированных опций.
        /// </summary>
        public IList<String> UntypedOptions
        {
            get;
            private set;
        }

        /// <summary>
        /// Количество строк в таблице.
        /// </summary>
        public Int32 Count
        {
            get { return count; }
        }

        internal Database Database { get; private set; }
        internal Int32 ActualPartsCount {get { return actualParts.Length; }}

        /// <summary>
        /// Возвращает имя таблицы.
        /// </summary>
        public String TableName { get; private set; }

        /// <summary>
        /// Возвращает версию формата текущей таблицы.
        /// </summary>
        public virtual String FormatVersion
        {
            get { return "1.0"; }
        }

        /// <summary>
        /// Поддержиает ли данная таблица сортировку.
        /// </summary>
        public Boolean IsSortable
        {
            get { return this.sortKeyColumns.Count > 0; }
        }

        /// <summary>
        /// The copy has two leading text columns, table row id and stored data row id, each
        /// followed by its diagnostic form. Table column j therefore lands at DataTable column j +
        /// 2. Parts are read in part number order from 0 to partsCount - 1.
        /// </summary>
        public DataTable AsDataTable()
        {
            var tableCopy = new DataTable(this.TableName){MinimumCapacity = this.Count};
            var columns = new DataColumn[this.internalDataColumns.Length];
            tableCopy.Columns.Add("_TableRowId", typeof(String));
            tableCopy.Columns.Add("_DataRowId", typeof(String));
            for (var i = 0; i < columns.Length; i++)
            {
                var internalDataColumn = this.internalDataColumns[i];
                tableCopy.Columns.Add(internalDataColumn.ColumnInfo.Name, internalDataColumn.ColumnInfo.Type);
            }

            for (var l = 0; l < this.partsCount; l++)
            {
                var part = this.parts[l];
                if (part == null) continue;
                var partId = part.PartId;
                var partRowCount = part.Count;
                for (var i = 0; i < partRowCount; i++)
                {
                    var row = tableCopy.NewRow();
                    var tableRow = RowId.CoreCreateTableRow(partId, i);
                    var dataRow = this.rowIdColumn.GetValue(partId, i);
                    row.SetField<String>(0, tableRow + ": " + RowId.ToDiagnosticString(tableRow));
                    row.SetField<String>(1, dataRow + ": " + RowId.ToDiagnosticString(dataRow));
                    for (var j = 0; j < columns.Length; j++)
                        row.SetField<Object>(j + 2, this.internalDataColumns[j].GetRawValue(partId, i));

                    tableCopy.Rows.Add(row);
                }
            }

            return tableCopy;
        }

        #endregion

        #region Public and protected methods

        /// <summary>
        /// Only one row may be pending at a time. rowTran.Index is -1 when idle and is set to the
        /// next free index of the active part. The caller fills column values at that index and
        /// then disposes the returned object, which commits the row.
        /// </summary>
        protected IAddRowInfo BeginAddRow()
        {
            if (this.Database.Storages.IsReadonly)
                throw new PigmyDatabaseReadOnlyException("Нет активной части. Добавлять записи " +
                                                         "в таблицу запрещено.", this.Database.Name);

            if (this.activePart == null) this.CreateActivePart();
            // The check comes after creating the active part, so a rejected call may still have
            // created a part.
            if (this.rowTran.Index >= 0)
                throw new PigmyDatabaseException("Нельза добавлять данные в таблицу, т.к. предыдущая операция " +
                                                 "добавления данных не завершена.", this.Database.Name);
            this.rowTran.PartId = this.activePart.PartId;
            this.rowTran.Index = this.activePart.Count;

            return this.rowTran;
        }

        /// <summary>
        /// The pending index must still equal the active part's count; otherwise another row was
        /// added in between. The part count and table count grow together here.
        /// </summary>
        private void CommitAddRow()
        {
            if (this.rowTran.Index != this.activePart.Count)
                throw new PigmyDatabaseException(String.Format("Ошибка в алгоритме работы таблицы [{0}]. " +
                                                               "Некорректно реализован алгоритм добавления записей в таблицу.", this.TableName), this.Database.Name);

            this.activePart.Count++;
            this.count++;
            this.rowTran.Index = -1;
        }

        /// <summary>
        /// Splits on '|', ',' or ';', trims the pieces and removes duplicates. Names that parse
        /// case-insensitively as TableOptions also go into Options; the rest remain only in
        /// UntypedOptions. Example: "a | ReadOnly;a" gives untyped [a, ReadOnly]. A null or empty
        /// string leaves both lists empty.
        /// </summary>
        protected void SetOptions(String options)
        {
            var all = (options ?? String.Empty).Split(new []{"|", ",", ";"}, StringSplitOptions.RemoveEmptyEntries).Select(m => m.Trim()).ToArray();
            var allTypedOptions = new List<TableOptions>();
            this.UntypedOptions = new ReadOnlyCollection<string>(all.Distinct().ToArray());
            foreach (var tableOptionStr in this.UntypedOptions)
            {
                TableOptions tableOption;
                if (Enum.TryParse(tableOptionStr, true, out tableOption))
                    allTypedOptions.Add(tableOption);
            }
            this.Options = new ReadOnlyCollection<TableOptions>(allTypedOptions.Distinct().ToArray());
        }

        /// <summary>
        /// A key column's Id is its position within the key, so it must be below the key's length
        /// and unique. The column itself is found in the table by name. An empty key array is
        /// ignored without registering the name. The duplicate name check comes only after all
        /// columns are validated.
        /// </summary>
        protected void AddKey(String name, String options, params KeyColumnInfo[] keyColumns)
        {
            if (keyColumns == null) throw new ArgumentNullException("keyColumns");
            if (keyColumns.Length == 0) return;

            var compareColumns = new IDataColumnInternal[keyColumns.Length];

            for (var i = 0; i < keyColumns.Length; i++)
            {
                var keyColumn = keyColumns[i];
                var columnId = keyColumn.Id;
                if (columnId < 0 || columnId >= keyColumns.Length)
                    throw new ArgumentException(String.Format("Коллекция колонок ключа сортировки содержит колонку с некорректным идентификаторм [ID={0}]. " +
                                                               "Идентификатор должен быть не отрицательным и меньше полного числа колонок.", columnId));
                if (compareColumns[columnId] != null)
                    throw new InvalidOperationException(String.Format("В ключе [{0}] таблицы [{1}] использована колока с именем [{2}]. " +
                                                               "Индекс данной колонки совпадает с индексом колонки [{3}].", name, this.TableName, keyColumn.Name,
                                                                                                                                compareColumns[columnId].ColumnInfo.Name));
                var tableColumn = this.columns.FirstOrDefault(c => c.Name == keyColumn.Name);
                if (tableColumn == null)
                    throw new KeyNotFoundException(String.Format("В ключе [{0}] таблицы [{1}] использована колока с именем [{2}] " +
                                                                 "которая не найдена в основном списке колонок таблицы.", name, this.TableName, keyColumn.Name));
                // BlobString columns cannot take part in keys.
                if (tableColumn.Options.Contains(ColumnOptions.BlobString))
                    throw new InvalidOperationException(String.Format("В ключе [{0}] таблицы [{1}] использована колока с именем [{2}]. " +
                                                               "Данная колонка не может быть использована в ключе, т.к. она помечена опцией BlobString.", name, this.TableName, keyColumn.Name));
                var column = this.internalDataColumns[tableColumn.Id];
                compareColumns[columnId] = column;
            }

            if (this.sortKeyColumns.ContainsKey(name))
                throw new PigmyDatabaseException("Обнаружено дублирование ключа таблицы [" + this.TableName +"] с именем [" + name + "].");

            this.sortKeyColumns.Add(name, compareColumns);
        }

        /// <summary>
        /// Properties must be added in order: pos must equal the current count, so calls go 0, 1, 2
        /// and so on. A non-null value is converted from string with Convert.ChangeType; null
        /// leaves the type's default.
        /// </summary>
        protected void AddProperty(Int32 pos, String name, String value, String options) => AddProperty<String>(pos, name, value, options);

        protected void AddProperty<TType>(Int32 pos, String name, String value, String options)
        {
            if (pos != this.properties.Count)
                throw new ArgumentOutOfRangeException("pos", String.Format("Должно соответсвовать очередной свободной позиции в свойствах."));

            var property = new TypedTableProperty<TType>
                               {
                                   Name = name,
                                   Type = typeof (TType),
                                   Options = options
                               };

            if (value != null)
            {
                property.Value = (TType) Convert.ChangeType(value, typeof (TType));
            }

            this.properties.Add(property);
        }

        /// <summary>
        /// The cast throws if TType differs from the type used in AddProperty for this position.
        /// </summary>
        protected TypedTableProperty<TType> GetProperty<TType>(Int32 i)
        {
            return (TypedTableProperty<TType>) this.properties[i];
        }

        protected virtual void Initialize()
        {
        }

        /// <summary>
        /// Сортирует активную часть таблицы по ключу указанному в параметре <paramref name="keyName"/>.
        /// </summary>
        /// <remarks>
        /// Данный метод эффективно работает управляя уже существующими данными (т.е. не требует
        /// копирования данных их оперативной памяти в область кеширования).
        /// Следите за тем чтобы активная часть таблици не была сильно больше чем Int32.MaxValue.</remarks>
        /// <param name="keyName">Имя ключа.</param>
        public void SortActivePartByKey(String keyName)
        {
            if (keyName == null) throw new ArgumentNullException("keyName");
            if (!this.IsSortable) throw new NotSupportedException("Данная таблица не поддерживает сортировку, т.к. не задан ключ " +
                                                                  $"сортировки при описании таблицы.");

            IDataColumnInternal[] compareColumns;
            if (!this.sortKeyColumns.TryGetValue(keyName, out compareColumns))
                 throw new PigmyDatabaseReadOnlyException($"Ключ сортировки с именем [{keyName}] для таблицы [{this.TableName}] не найден.",
                     this.Database.Name);

            // An empty table or a missing active part returns silently, even before the read-only
            // check.
            if (this.activePart == null || this.Count == 0) return;
            if (this.Database.Storages.IsReadonly) throw new PigmyDatabaseReadOnlyException("Нет активной части. Сортировка " +
                                                                                             "работает только в рамках активной части.", this.Database.Name);


            var part = this.activePart;
            var partId = part.PartId;
            var rowCount = part.Count;
            var rows = new Int32[rowCount];

            for (var i = 0; i < rowCount; i++)
                rows[i] = RowId.Parse(this.rowIdColumn.GetValue(partId, i)).Index;
            Array.Sort(rows, new InPartRowComparer(compareColumns, partId));

            for (var j = 0; j < this.columns.Count; j++)
            {
                var column = this.internalDataColumns[j];
                column.ReplaceDynamicData(partId, rows);
            }
        }

        /// <summary>
        /// Uses the columns of a named sort key as the uniqueness criteria. Like
        /// SortActivePartByKey, it fails when the table has no keys or the name is unknown. It
        /// returns an empty sequence for an empty table before the part number is checked.
        /// </summary>
        public IEnumerable<DuplicateRowInfo> FindDuplicates(Int32 partId, String keyName)
        {
            if (keyName == null) throw new ArgumentNullException("keyName");
            if (!this.IsSortable) throw new NotSupportedException("Данная таблица не поддерживает сортировку, т.к. не задан ключ " +
                                                                  $"сортировки при описании таблицы.");
            IDataColumnInternal[] compareColumns;
            if (!this.sortKeyColumns.TryGetValue(keyName, out compareColumns))
                 throw new PigmyDatabaseReadOnlyException($"Ключ сортировки с именем [{keyName}] для таблицы [{this.TableName}] не найден.",
                     this.Database.Name);

            if (this.Count == 0) return Enumerable.Empty<DuplicateRowInfo>();

            return this.FindDuplicates(partId, compareColumns);
        }

        /// <summary>
        /// Matches table columns to the given ColumnInfo objects by equality. Columns not in this
        /// table are dropped, and key order follows the table's column order, not the argument
        /// order.
        /// </summary>
        public IEnumerable<DuplicateRowInfo> FindDuplicates(Int32 partId, params ColumnInfo[] uniqColumns)
        {
            if (uniqColumns == null) throw new ArgumentNullException("uniqColumns");
            if (this.Count == 0) return Enumerable.Empty<DuplicateRowInfo>();

            var compareColumns =
                this.DataColumns.Where(c => uniqColumns.Contains(c.ColumnInfo)).Cast<IDataColumnInternal>().ToArray();

            return this.FindDuplicates(partId, compareColumns);
        }

        /// <summary>
        /// Finds rows in one part that are equal on the given columns. The part's rows are sorted
        /// by those columns, and the comparer records equal pairs in the dups array as a side
        /// effect. Rows never compared equal keep -1 and are not reported.
        /// </summary>
        private IEnumerable<DuplicateRowInfo> FindDuplicates(Int32 partId, IDataColumnInternal[] compareColumns)
        {
            // partId is checked against partsCount, not against actualParts, so it counts slots up
            // to the highest part number.
            if (partId < 0 || partId >= this.partsCount)
                throw new IndexOutOfRangeException(
                    $"Раздела с номером [{partId}] для таблицы с именем [{this.TableName}] в базе данных Pigmy с именем [{this.Database.Name}] не существует.");

            var sortingPart = this.parts[partId];
            var sortingPartId = sortingPart.PartId;
            var rowCount = sortingPart.Count;
            var rows = new Int32[rowCount];
            var dups = new Int32[rowCount];
            // rows holds the in-part indices taken from the row id column. The same values index
            // dups, so dups is sized to the part's row count.
            for (var i = 0; i < rowCount; i++)
            {
                rows[i] = RowId.Parse(this.rowIdColumn.GetValue(sortingPartId, i)).Index;
                dups[i] = -1;
            }

            var duplicateComparer = new InPartCheckUniqRowComparer(compareColumns, sortingPartId, dups);

            // The comparer fills dups during this sort; the sorted order itself is only used to
            // walk the groups below.
            Array.Sort(rows, duplicateComparer);

            // Walks rows in sorted order. A marker of 0 or more means the row was compared equal
            // to another row at least once. reff follows the marker one more step so a row linked
            // through an intermediate row reports the group's lower index.
            for (var j = 0; j < dups.Length; j++)
            {
                var i = rows[j];
                if (dups[i] >= 0)
                {
                    // If the marker row itself has no marker (-1), reff is -1 and dups[i] is left
                    // unchanged.
                    var reff = dups[dups[i]];
                    if (reff >= 0) dups[i] = reff;
                    // This is an iterator, so the sort and all checks above run only when the
                    // caller starts enumerating, not when FindDuplicates is called.
                    yield return new DuplicateRowInfo
                                     {
                                         PartId = sortingPartId,
                                         StandardRowIndex = reff,
                                         DuplicateRowIndex = i
                                     };
                }
            }
        }

        internal String GetEntireValue(Int32 columnId, Int32 rowId)
        {
            return this.internalDataColumns[columnId].GetItemGeneric(rowId);
        }

        #endregion

        #region Public API

        /// <summary>
        /// Возвращает значение для указанного объекта <paramref name="column"/> и для записи с
        /// идентификатором <paramref name="rowId"/>.
        /// </summary>
        /// <typeparam name="T">Тип данных столбца.</typeparam>
        /// <param name="column">Колонка в которой необходимо вернуть значение.</param>
        /// <param name="rowId">Идентификатор записи.</param>
        /// <returns>Значение.</returns>
        /// <exception cref="System.ArgumentException">Передан некорректный идентификатор записи
        /// или идентефикатор записи не относится к данной таблице.</exception>
        public T GetValue<T>(ColumnInfo column, Int32 rowId)
        {
            Byte partId;
            Int32 inPartIndex;
            if (!this.TryGetTableRow(rowId, out partId, out inPartIndex))
                throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

            var columnInternal = (IDataColumn<T>) this.internalDataColumns[column.Id];
            return columnInternal.GetValue(partId, inPartIndex);
        }

        /// <summary>
        /// Пытается вернуть номер раздела и индекс в разделе для записи с идентификатором <paramref name="rowId"/>.
        /// </summary>
        /// <param name="rowId">Идентификатор записи.</param>
        /// <param name="partId">Полчуяемый номер раздела.</param>
        /// <param name="inPartIndex">Получаемый индекс записи в разделе <paramref name="partId"/>.</param>
        /// <returns>Истина если передан корректный идентификатор записи, данная запись была сохранена
        /// в файл, установлены номер раздела в <paramref name="partId"/>
        /// и индекс в разделе в параметре <paramref name="inPartIndex"/>. Ложь если запись не была сохранена
        /// на диск или <paramref name="rowId"/> не корректен.</returns>
        public Boolean TryGetTableRow(Int32 rowId, out Byte partId, out Int32 inPartIndex)
        {
            Boolean isActive;
            if (!RowId.TryParse(rowId, out isActive, out partId, out inPartIndex))
                return false;
            // A part number below partsCount can still belong to an unfilled slot; such slots are
            // rejected as well.
            if (partId >= partsCount || this.parts[partId] == null)
                return false;

            if (inPartIndex >= this.parts[partId].Count)
                return false;

            if (!isActive) return true;

            inPartIndex = this.rowIdColumn.GetIndexByValue(partId, inPartIndex);
            return true;
        }

        /// <summary>
        /// Пытается вернуть номер активной части.
        /// </summary>
        /// <param name="partId">Получаемый номер раздела.</param>
        /// <returns>Истина если активная часть существует - <paramref name="partId"/>
        /// содержит номер активной части. Ложь, если активной части нет.</returns>
        public Boolean TryGetActivePartId(out Byte partId)
        {
            if (this.activePart == null)
            {
                partId = 255;
                return false;
            }

            partId = this.activePart.PartId;
            return true;
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// The write order here (name, format version, type name, columns, active part flag and
        /// data) must match LoadBinary exactly.
        /// </summary>
        internal void SaveBinary(DatabaseBinaryWriter writer)
        {
            if (this.Database.Storages.IsReadonly)
                throw new PigmyDatabaseReadOnlyException("Нет активной части. Сохранять данные нельзя.", this.Database.Name);
            writer.Write(this.TableName);
            writer.Write(this.FormatVersion);
            // The assembly-qualified type name is what LoadBinary uses to recreate the table with
            // Activator, so the table type needs a public parameterless constructor.
            writer.Write((this.GetType().AssemblyQualifiedName) ?? String.Empty);
            var columnsCount = this.internalDataColumns.Length;
            writer.Write(columnsCount);
            for (var i = 0; i < columnsCount; i++)
            {
                var column = this.internalDataColumns[i];

                writer.Write(column.ColumnInfo.Id);
                writer.Write(column.ColumnInfo.Name);
                writer.Write(column.ColumnInfo.Type.FullName);
                writer.Write(column.ColumnInfo.OptionsString);
            }

            var hasActivePart = this.activePart != null;
            writer.Write(hasActivePart);
            if (hasActivePart)
            {
                writer.Write(this.activePart.PartId);
                writer.Write(this.activePart.StartIndex);
                writer.Write(this.activePart.Count);

                for (var i = 0; i < columnsCount; i++)
                {
                    this.internalDataColumns[i].SaveColumnPartInfo(writer);
                }

                // After saving, the active part is dropped from the table's reference. The next
                // added row therefore creates a new part with the next number, while the saved
                // part stays in parts.
                this.activePart = null;
            }
        }

        /// <summary>
        /// Rebuilds a table from its saved layout. The saved name, format version, column count and
        /// each column's id, name, type and options must equal those of a freshly constructed
        /// instance of the saved type; any mismatch throws. An already attached table of that name
        /// and type is reused, and only a new instance is attached and initialized.
        /// </summary>
        internal static TableBase LoadBinary(DatabaseTables databaseTables, DatabaseBinaryReader reader)
        {
            var tableName = reader.ReadString();
            var formatVersion = reader.ReadString();
            var tableFullName = reader.ReadString();
            if (String.IsNullOrEmpty(tableFullName))
                throw new PigmyDatabaseException(String.Format("Некорректный формат файла. " +
                                                               "Не удалось прочесть тип контейнера данных таблицы [{0}].", tableName));
            var tableType = Type.GetType(tableFullName, false);
            if (tableType == null || !typeof(TableBase).IsAssignableFrom(tableType))
                throw new PigmyDatabaseException(String.Format("Некорректный формат файла. " +
                                                               "Не удалось создать тип контейнера данных таблицы [{0}].", tableName));
            // The instance is created before checks so its own column list and version serve as
            // the expected layout.
            var newInstanceOfDefinedTableType = (TableBase) Activator.CreateInstance(tableType);
            if (!String.Equals(newInstanceOfDefinedTableType.FormatVersion, formatVersion))
                throw new PigmyDatabaseException(String.Format("Некорректный формат файла. " +
                                                               "Версия формата данных таблицы [{0}] не соответствует ожидаемой.", tableName));

            if (!String.Equals(newInstanceOfDefinedTableType.TableName, tableName))
                throw new PigmyDatabaseException(String.Format("Некорректный формат файла. " +
                                                               "Имя таблицы [{0}] не соответствует ожидаемому.", tableName));

            var columnsCount = reader.ReadInt32();

            if (columnsCount != newInstanceOfDefinedTableType.columns.Count)
                throw new PigmyDatabaseException("Некорректный формат файла. " +
                                                 "Количество колонок не соответствует ожидаемому.");

            for (var i = 0; i < columnsCount; i++)
            {
                var column = newInstanceOfDefinedTableType.columns[i];

                var columnId = reader.ReadInt32();
                var columnName = reader.ReadString();
                var columnTypeFullName = reader.ReadString();
                var columnOptionsStr = reader.ReadString();

                if (columnId != column.Id)
                    throw new PigmyDatabaseBadImageException("Некорректный формат файла. " +
                                                             "Идентификатор колонки не соответствует ожидаемому.");

                if (!String.Equals(columnName, column.Name))
                    throw new PigmyDatabaseBadImageException("Некорректный формат файла. " +
                                                             "Имя колонки не соответствует ожидаемому.");

                if (!String.Equals(columnTypeFullName, column.Type.FullName))
                    throw new PigmyDatabaseBadImageException("Некорректный формат файла. " +
                                                             "Тип колонки не соответствует ожидаемому.");

                if (!String.Equals(columnOptionsStr, column.OptionsString))
                    throw new PigmyDatabaseBadImageException("Некорректный формат файла. " +
                                                             "Опции создания колонки не соответствуют ожидаемым.");
            }

            TableBase table;
            if (!databaseTables.TryGetTable(tableName, tableType, out table))
            {
                table = newInstanceOfDefinedTableType;
                databaseTables.Attach(table);
                table.Database = databaseTables.Database;
                table.Initialize();
            }

            // A saved part is registered through AddPart, so loading a part number that already
            // exists in the table throws.
            var hasActivePart = reader.ReadBoolean();
            if (hasActivePart)
            {
                var partId = reader.ReadByte();
                var index = reader.ReadInt32();
                var count = reader.ReadInt32();
                var part = new TablePartInfo(partId, index) { Count = count };
                table.AddPart(part);
                for (var i = 0; i < columnsCount; i++)
                {
                    table.internalDataColumns[i].LoadColumnPartInfo(reader);
                }
            }

            return table;
        }

        /// <summary>
        /// New tables are marked NeedWrite at once, even before any rows are added. Database must
        /// be set before Initialize runs, since derived Initialize code may use it.
        /// </summary>
        internal static TTable CreateNewTable<TTable>(DatabaseTables databaseTables) where TTable : TableBase
        {
            var table = (TableBase) Activator.CreateInstance(typeof (TTable));
            table.NeedWrite = true;
            databaseTables.Attach(table);
            table.Database = databaseTables.Database;
            table.Initialize();

            return (TTable)table;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// The new active part takes the next part number (partsCount) and starts at the table's
        /// current row count, for example with 120 rows in parts 0 and 1 it becomes part 2 starting
        /// at index 120. Every column gets a matching storage part, and the table is marked for
        /// writing.
        /// </summary>
        private void CreateActivePart()
        {
            if (this.activePart != null)
                throw new PigmyDatabaseReadOnlyException("Активная часть уже создана. Нельзя содавать новую активную часть не сохранив старую.", this.Database.Name);
            var part = new TablePartInfo(this.partsCount, this.Count);
            this.AddPart(part);

            foreach (var column in this.internalDataColumns)
            {
                column.CreatePart(part);
            }

            this.activePart = part;
            this.NeedWrite = true;
        }

        /// <summary>
        /// Registers a part at its own PartId slot, growing the array when needed, and adds its row
        /// count to the table total. Registering the same PartId twice throws. actualParts is then
        /// rebuilt as a compact array ordered by PartId. Example: parts = [null, P1, P2] gives
        /// actualParts = [P1, P2], which is what all scans iterate.
        /// </summary>
        private void AddPart(TablePartInfo part)
        {
            if(part == null) throw new ArgumentNullException("part");
            if (this.parts.Length <= part.PartId)
            {
                var newSize = part.PartId + 1;
                if(newSize > this.parts.Length)
                    Array.Resize(ref this.parts, newSize);
            }
            if(this.parts[part.PartId] != null)
                throw new PigmyDatabaseException(String.Format("Данная часть [{0}] таблицы [{1}] была ранее инициализирована"
                                                               , part.PartId, this.TableName), this.Database.Name);

            this.parts[part.PartId] = part;
            // startPart starts at 255, so the first added part always sets it.
            if (this.startPart > part.PartId) this.startPart = part.PartId;
            // partsCount is a Byte, so it is one above the highest PartId seen, not the number of
            // parts present.
            if (this.partsCount <= part.PartId)
                this.partsCount = (Byte) (part.PartId + 1);
            this.count += part.Count;

            var actualPartsCount = 0;
            for (var i = 0; i < this.parts.Length; i++)
            {
                if (this.parts[i] != null) actualPartsCount++;
            }

            var result = new TablePartInfo[actualPartsCount];
            Int32 resultIndex = 0;
            for (var i = 0; i < this.parts.Length; i++)
            {
                if (this.parts[i] == null) continue;
                result[resultIndex++] = this.parts[i];
            }

            this.actualParts = result;
        }

        /// <summary>
        /// Returns false when any condition cannot match, and callers then return an empty sequence
        /// without scanning. Conditions from another table throw. The compiled conditions are
        /// sorted by their own ordering, which sets the order in which the cursor narrows the
        /// window.
        /// </summary>
        private Boolean TryCompileConditions(IList<ColumnCondition> conditions, out TablePartInfo[] partsToSearch, out CompiledCondition[] compiledConditions)
        {
            Debug.Assert(conditions != null, "conditions != null");
            compiledConditions = new CompiledCondition[conditions.Count];
            partsToSearch = this.actualParts;
            for (var i = 0; i < conditions.Count; i++)
            {
                var condition = (CompiledCondition)conditions[i];
                if (condition.DataColumn.Table != this)
                    throw new ArgumentException($"В условии использована колонка от другой таблицы с именем: [{condition.DataColumn.Table.TableName}]");
                condition.Initialize();
                // Conditions after the first invalid one are not initialized.
                if (!condition.IsValidCondition) return false;
                compiledConditions[i] = condition;
            }
            Array.Sort(compiledConditions);
            return true;
        }

        /// <summary>
        /// Single-condition form used by the typed GetIndicesWhere and GetRowCursorWhere overloads;
        /// no sorting is needed for one item.
        /// </summary>
        private Boolean TryCompileConditions(ColumnCondition condition, out TablePartInfo[] partsToSearch, out CompiledCondition[] compiledConditions)
        {
            Debug.Assert(condition != null, "condition != null");
            compiledConditions = new CompiledCondition[1];
            partsToSearch = this.actualParts;

            var compiledCondition = (CompiledCondition)condition;
            if (compiledCondition.DataColumn.Table != this)
                throw new ArgumentException($"В условии использована колонка от другой таблицы с именем: [{compiledCondition.DataColumn.Table.TableName}]");
            compiledCondition.Initialize();
            if (!compiledCondition.IsValidCondition) return false;
            compiledConditions[0] = compiledCondition;
            return true;
        }

        public IEnumerable<Int32> GetIndicesWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
        {
            TablePartInfo[] partsToSearch;
            CompiledCondition[] compiledConditions;
            // The scan is lazy: parts and conditions are fixed now, but rows are read only when
            // enumerated.
            if (!this.TryCompileConditions(column.CreateInCondition(value), out partsToSearch, out compiledConditions))
                return Enumerable.Empty<Int32>();

            return new TableIndicesEnumerable(this, partsToSearch, compiledConditions);
        }

        public IEnumerable<Int32> GetIndicesWhere(params ColumnCondition[] conditions)
        {
            TablePartInfo[] partsToSearch;
            CompiledCondition[] compiledConditions;
            if (!this.TryCompileConditions(conditions, out partsToSearch, out compiledConditions))
                return Enumerable.Empty<Int32>();

            return new TableIndicesEnumerable(this, partsToSearch, compiledConditions);
        }

        public IEnumerable<Int32> GetIndicesWhere(IList<ColumnCondition> conditions)
        {
            if (conditions == null) throw new ArgumentNullException("conditions");
            TablePartInfo[] partsToSearch;
            CompiledCondition[] compiledConditions;
            if (!this.TryCompileConditions(conditions, out partsToSearch, out compiledConditions))
                return Enumerable.Empty<Int32>();

            return new TableIndicesEnumerable(this, partsToSearch, compiledConditions);
        }

        public IEnumerable<Int32> GetIndices()
        {
            // With no conditions, every row of every registered part is returned.
            return new TableIndicesEnumerable(this, this.actualParts, CompiledCondition.ZeroArrayConditions);
        }

        public IEnumerable<ITableRowCursor> GetRowCursorWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
        {
            TablePartInfo[] partsToSearch;
            CompiledCondition[] compiledConditions;
            if (!this.TryCompileConditions(column.CreateInCondition(value), out partsToSearch, out compiledConditions))
                return Enumerable.Empty<ITableRowCursor>();

            return new TableRowEnumerable(this, partsToSearch, compiledConditions);
        }

        public IEnumerable<ITableRowCursor> GetRowCursorWhere(params ColumnCondition[] conditions)
        {
            TablePartInfo[] partsToSearch;
            CompiledCondition[] compiledConditions;
            if (!this.TryCompileConditions(conditions, out partsToSearch, out compiledConditions))
                return Enumerable.Empty<ITableRowCursor>();

            return new TableRowEnumerable(this, partsToSearch, compiledConditions);
        }

        public IEnumerable<ITableRowCursor> GetRowCursorWhere(IList<ColumnCondition> conditions)
        {
            if (conditions == null) throw new ArgumentNullException("conditions");
            TablePartInfo[] partsToSearch;
            CompiledCondition[] compiledConditions;
            if (!this.TryCompileConditions(conditions, out partsToSearch, out compiledConditions))
                return Enumerable.Empty<ITableRowCursor>();

            return new TableRowEnumerable(this, partsToSearch, compiledConditions);
        }

        public IEnumerable<ITableRowCursor> GetRowCursor()
        {
            return new TableRowEnumerable(this, this.actualParts, CompiledCondition.ZeroArrayConditions);
        }

        protected IEnumerable<T> GetRowsWhere<TColumnType, T>(Func<Byte, int, T> getRow, IColumn<TColumnType> column, TColumnType value)
        {
            TablePartInfo[] partsToSearch;
            CompiledCondition[] compiledConditions;
            if (!this.TryCompileConditions(column.CreateInCondition(value), out partsToSearch, out compiledConditions))
                return Enumerable.Empty<T>();

            return new TableRowsEnumerable<T>(this, partsToSearch, compiledConditions, getRow);
        }

        protected IEnumerable<T> GetRowsWhere<T>(Func<Byte, int, T> getRow, IList<ColumnCondition> conditions)
        {
            if (conditions == null) throw new ArgumentNullException("conditions");
            TablePartInfo[] partsToSearch;
            CompiledCondition[] compiledConditions;
            if (!this.TryCompileConditions(conditions, out partsToSearch, out compiledConditions))
                return Enumerable.Empty<T>();

            return new TableRowsEnumerable<T>(this, partsToSearch, compiledConditions, getRow);
        }

        protected IEnumerable<T> GetRows<T>(Func<Byte, int, T> getRow)
        {
            return new TableRowsEnumerable<T>(this, this.actualParts, CompiledCondition.ZeroArrayConditions, getRow);
        }

        #endregion

        #region Internal classes

        /// <summary>
        /// Whether a debug cursor is used is decided on each GetEnumerator call, so changing
        /// CollectDebugInfo affects only later enumerations.
        /// </summary>
        private class TableIndicesEnumerable : IEnumerable<Int32>
        {
            private readonly CompiledCondition[] compiledConditions;
            private readonly TableBase tableBase;

            private readonly TablePartInfo[] partsToSearch;

            public TableIndicesEnumerable(TableBase tableBase, TablePartInfo[] partsToSearch, CompiledCondition[] compiledConditions)
            {
                this.tableBase = tableBase;
                this.partsToSearch = partsToSearch;
                this.compiledConditions = compiledConditions;
            }

            public IEnumerator<Int32> GetEnumerator()
            {
                if (this.tableBase.collectDebugInfo)
                    return new DebugRowIdCursor(this.tableBase, this.partsToSearch, this.compiledConditions);
                return new RowIdCursor(this.tableBase, this.partsToSearch, this.compiledConditions);
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator();
            }
        }

        private class TableRowEnumerable : IEnumerable<ITableRowCursor>
        {
            private readonly CompiledCondition[] compiledConditions;
            private readonly TableBase tableBase;

            private readonly TablePartInfo[] partsToSearch;

            public TableRowEnumerable(TableBase tableBase, TablePartInfo[] partsToSearch, CompiledCondition[] compiledConditions)
            {
                this.tableBase = tableBase;
                this.partsToSearch = partsToSearch;
                this.compiledConditions = compiledConditions;
            }

            public IEnumerator<ITableRowCursor> GetEnumerator()
            {
                if (this.tableBase.collectDebugInfo)
                    return new DebugTableRowCursor(this.tableBase, this.partsToSearch, this.compiledConditions);
                return new TableRowCursor(this.tableBase, this.partsToSearch, this.compiledConditions);
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator();
            }
        }

        private class TableRowsEnumerable<TRow> : IEnumerable<TRow>
        {
            private readonly CompiledCondition[] compiledConditions;
            private readonly Func<Byte, int, TRow> factory;
            private readonly TableBase tableBase;

            private readonly TablePartInfo[] partsToSearch;

            public TableRowsEnumerable(TableBase tableBase, TablePartInfo[] partsToSearch, CompiledCondition[] compiledConditions, Func<Byte, int, TRow> factory)
            {
                this.tableBase = tableBase;
                this.partsToSearch = partsToSearch;
                this.compiledConditions = compiledConditions;
                this.factory = factory;
            }
            public IEnumerator<TRow> GetEnumerator()
            {
                if (this.tableBase.collectDebugInfo)
                    return new DebugRowCursor<TRow>(this.tableBase, this.partsToSearch, this.compiledConditions, this.factory);
                return new RowCursor<TRow>(this.tableBase, this.partsToSearch, this.compiledConditions, this.factory);
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator();
            }
        }

        /// <summary>
        /// One shared transaction object per table; Dispose is the commit. Index is volatile so a
        /// pending add is seen from other threads, but the check and set in BeginAddRow are not
        /// atomic.
        /// </summary>
        private class AddRowTran : IAddRowInfo, IDisposable
        {
            private readonly TableBase table;
            public volatile Int32 Index;
            public Int32 PartId;

            public AddRowTran(TableBase table)
            {
                this.table = table;
                this.Index = -1;
            }

            public void Dispose()
            {
                this.table.CommitAddRow();
            }

            Int32 IAddRowInfo.Index
            {
                get { return this.Index; }
            }

            Int32 IAddRowInfo.PartId
            {
                get { return this.PartId; }
            }
        }

        #region Cursors

        /// <summary>
        /// Base scan cursor shared by row-id, row-cursor and factory enumerators. The cursor itself
        /// is the current row, so ITableRowCursor values taken from it are only valid until the
        /// next MoveNext.
        /// </summary>
        private class Cursor : ITableRowCursor
        {
            private CompiledCondition[] compiledConditions;
            private readonly TablePartInfo[] actualParts;
            private Int32 nextPartIndex;
            private Int32 rowIndex;
            private Byte partId;
            private Int32 partEndIndex;
            private Int32 iterationEndIndex;
            private Int32 iterationStartIndex;
            private Int32 tableRowInPartIndexInternal;
            private Boolean hasValues = true;

            protected Cursor(TableBase tableBase, TablePartInfo[] actualParts, CompiledCondition[] compiledConditions)
            {
                this.compiledConditions = compiledConditions;
                this.actualParts = actualParts;
                this.Reset();
            }

            public Byte TableRowPartId
            {
                get { return partId; }
            }

            public Int32 TableRowInPartIndex
            {
                get { return this.tableRowInPartIndexInternal; }
            }

            /// <summary>
            /// The row id built here is the table-level id for the cursor's part and in-part index.
            /// </summary>
            public Int32 GetRowId()
            {
                return RowId.CreateTableRowId(partId, this.tableRowInPartIndexInternal);
            }

            /// <summary>
            /// Advances to the next part in which every condition can hold. Parts where any
            /// condition's MoveNextPart returns false are skipped whole. It resets the window to
            /// empty (end -1) for the new part. Once the parts run out, hasValues stays false, and
            /// later calls return false at once.
            /// </summary>
            private Boolean MoveNextPart()
            {
                if (!this.hasValues) return false;
                while (true)
                {
                    if (this.nextPartIndex >= this.actualParts.Length)
                        return this.hasValues = false;
                    var part = this.actualParts[this.nextPartIndex];
                    nextPartIndex++;
                    this.rowIndex = 0;
                    this.partId = part.PartId;
                    // partEndIndex is the last valid index, so an empty part gives -1.
                    this.partEndIndex = part.Count - 1;
                    this.iterationStartIndex = 0;
                    this.iterationEndIndex = -1;

                    var allConditionsInPart = true;
                    for (int i = 0; i < this.compiledConditions.Length; i++)
                    {
                        if (!this.compiledConditions[i].MoveNextPart(partId))
                        {
                            allConditionsInPart = false;
                            break;
                        }
                    }

                    if (allConditionsInPart) return true;
                }
            }

            /// <summary>
            /// Finds the next row that satisfies every condition. It keeps a window
            /// [iterationStartIndex, iterationEndIndex] that each condition narrows to its current
            /// run of matches. When a condition forces the window forward, i = -1 restarts the
            /// check of all conditions. Example: condition A matches rows 3..7 and B matches rows
            /// 5..9, so the window becomes 5..7 and rows 5, 6, 7 are returned in turn.
            /// </summary>
            public Boolean MoveNext()
            {

                if (!this.hasValues) return false;

                // Rows are handed out one by one inside the window; a new window is computed only
                // after the last row of the current one.
                if (this.rowIndex > iterationEndIndex)
                {
                    if (this.compiledConditions.Length == 0)
                    {
                        // On the first call after Reset, iterationEndIndex is still -1, so the
                        // part already chosen by Reset is used instead of skipping to the next
                        // one.
                        if (this.iterationEndIndex >= 0 && !this.MoveNextPart())
                            return false;
                        while (this.partEndIndex < this.rowIndex)
                            if (!this.MoveNextPart()) return false;
                        this.iterationStartIndex = this.rowIndex;
                        this.iterationEndIndex = this.partEndIndex;
                    }
                    else
                    {
                        iterationStartIndex = this.rowIndex;
                        iterationEndIndex = this.partEndIndex;
                        for (int i = 0; i < this.compiledConditions.Length; i++)
                        {
                            CompiledCondition compiledCondition = this.compiledConditions[i];
                            // The condition's cached run of matches still reaches past the window
                            // start, so it is reused and only clips the window end without
                            // rescanning.
                            if (compiledCondition.MatchesCount > 0 &&
                                compiledCondition.IndexOfMatches + compiledCondition.MatchesCount >
                                this.iterationStartIndex)
                            {
                                this.iterationEndIndex = Math.Min(this.iterationEndIndex,
                                                    compiledCondition.IndexOfMatches +
                                                    compiledCondition.MatchesCount - 1);
                            }
                            else
                            {
                                // The condition scans only the current window and then reports its
                                // first match (IndexOfMatches) and the run length (MatchesCount).
                                compiledCondition.SkanInterval(this.iterationStartIndex, this.iterationEndIndex);

                                var start = compiledCondition.IndexOfMatches;
                                var count = compiledCondition.MatchesCount;

                                // No match was found in the window, so the search moves past it,
                                // or on to the next part when the window already reaches the part
                                // end.
                                if (count == 0)
                                {
                                    if (start > this.iterationEndIndex)
                                    {
                                        // start + 1 beyond the last row means nothing is left in
                                        // this part.
                                        if (start + 1 > this.partEndIndex)
                                        {
                                            if (!this.MoveNextPart())
                                                return false;
                                            this.iterationEndIndex = this.partEndIndex;
                                            i = -1;
                                        }
                                        else
                                        {
                                            iterationStartIndex = start + 1;
                                            this.iterationEndIndex = this.partEndIndex;
                                            i = -1;
                                        }
                                    }
                                    else
                                    {
                                        // The window reached the end of the part, so the next part
                                        // is tried.
                                        if (this.iterationEndIndex >= this.partEndIndex)
                                        {
                                            if (!this.MoveNextPart())
                                                return false;
                                            this.iterationEndIndex = this.partEndIndex;
                                            i = -1;
                                        }
                                        else
                                        {
                                            this.iterationStartIndex = this.iterationEndIndex + 1;
                                            this.iterationEndIndex = this.partEndIndex;
                                            i = -1;
                                        }

                                    }
                                }
                                else
                                {
                                    // The match begins after the window, so the window jumps to it
                                    // and all conditions are checked again against the new start.
                                    if (start > this.iterationEndIndex)
                                    {
                                        this.iterationStartIndex = start;
                                        this.iterationEndIndex = this.partEndIndex;
                                        i = -1;
                                    }
                                    else
                                    {
                                        // The match overlaps the window, so the window becomes the
                                        // intersection, and the row pointer moves to its start.
                                        this.iterationStartIndex = Math.Max(this.iterationStartIndex, start);
                                        this.iterationEndIndex = Math.Min(this.iterationEndIndex, start + count - 1);
                                        this.rowIndex = this.iterationStartIndex;
                                    }
                                }
                            }
                        }
                    }
                }

                // Post-increment: the returned row is the current index, and the next call
                // continues from the row after it.
                this.tableRowInPartIndexInternal = this.rowIndex++;
                return true;
            }

            /// <summary>
            /// Reset attaches every condition to this cursor and positions on the first usable
            /// part. hasValues is true only if every condition is valid and such a part exists;
            /// with no parts, no conditions are attached at all.
            /// </summary>
            public void Reset()
            {
                nextPartIndex = 0;
                partId = 255;
                rowIndex = -1;
                if (this.actualParts.Length != 0)
                {
                    hasValues = true;
                    foreach (var condition in compiledConditions)
                    {
                        condition.AttachToCursor(this);
                        hasValues = hasValues && condition.IsValidCondition;
                    }
                    hasValues = hasValues && this.MoveNextPart();
                }
                else
                {
                    hasValues = false;
                }
            }

            /// <summary>
            /// Detaches the conditions so they can be attached to another cursor. After Dispose,
            /// MoveNext always returns false, because hasValues is cleared and the conditions array
            /// is nulled.
            /// </summary>
            public void Dispose()
            {
                if (this.compiledConditions != null)
                {
                    foreach (var condition in this.compiledConditions)
                    {
                        condition.DetachFromCursor(this);
                    }
                }

                hasValues = false;
                this.compiledConditions = null;

                GC.SuppressFinalize(this);
            }
        }

        private class TableRowCursor : Cursor, IEnumerator<ITableRowCursor>
        {
            internal TableRowCursor(TableBase tableBase, TablePartInfo[] partsToSearch,
                                  CompiledCondition[] compiledConditions)
                : base(tableBase, partsToSearch, compiledConditions)
            {
            }

            public ITableRowCursor Current
            {
                get { return this; }
            }

            Object System.Collections.IEnumerator.Current
            {
                get { return this; }
            }
        }

        private class RowIdCursor : Cursor, IEnumerator<Int32>
        {
            internal RowIdCursor(TableBase tableBase, TablePartInfo[] partsToSearch,
                                 CompiledCondition[] compiledConditions)
                : base(tableBase, partsToSearch, compiledConditions)
            {
            }

            public Int32 Current
            {
                get { return this.GetRowId(); }
            }

            Object System.Collections.IEnumerator.Current
            {
                get { return this.GetRowId(); }
            }
        }

        private class RowCursor<TEnumTRow> : Cursor, IEnumerator<TEnumTRow>
        {
            private readonly Func<Byte, int, TEnumTRow> factory;

            internal RowCursor(TableBase tableBase, TablePartInfo[] partsToSearch,
                               CompiledCondition[] compiledConditions, Func<Byte, int, TEnumTRow> factory)
                : base(tableBase, partsToSearch, compiledConditions)
            {
                this.factory = factory;
            }

            public TEnumTRow Current
            {
                get { return this.factory(this.TableRowPartId, this.TableRowInPartIndex); }
            }

            Object System.Collections.IEnumerator.Current
            {
                get { return this.factory(this.TableRowPartId, this.TableRowInPartIndex); }
            }
        }

        /// <summary>
        /// Same scan algorithm as Cursor, plus per-cursor timings and counters. These are added
        /// into the owning table's totals on Reset and on Dispose.
        /// </summary>
        private class DebugCursor : ITableRowCursor
        {
            private CompiledCondition[] compiledConditions;
            private Int32 nextPartIndex;
            private readonly TableBase tableBase;
            
            private readonly TablePartInfo[] actualParts;
            private Int32 rowIndex;

            private Byte partId;
            private Int32 partEndIndex;
            private Int32 iterationEndIndex;
            private Int32 iterationStartIndex;
            private Int32 tableRowInPartIndexInternal;

            
            private readonly CompiledConditionDiagnostics[] compiledConditionsDiagnostics;
            private readonly String tableName;

            private Int32 _partIterations;
            private Int32 _rowIterations;
            private Int32 _rowFoundCount;

            private readonly Stopwatch moveNextPartTime = new Stopwatch();
            private readonly Stopwatch moveNextRowTime = new Stopwatch();
            private readonly Stopwatch processRowTime = new Stopwatch();


            public DebugCursor(TableBase tableBase, TablePartInfo[] actualParts, CompiledCondition[] compiledConditions)
            {
                this.tableName = tableBase.TableName;
                this.tableBase = tableBase;
                this.actualParts = actualParts;
                this.compiledConditions = compiledConditions;
                this.compiledConditionsDiagnostics = new CompiledConditionDiagnostics[compiledConditions.Length];
                this.Reset();
            }

            public Byte TableRowPartId
            {
                get { return this.partId; }
            }

            public Int32 TableRowInPartIndex
            {
                get { return this.tableRowInPartIndexInternal; }
            }

            public Int32 GetRowId()
            {
                return RowId.CreateTableRowId(this.partId, this.tableRowInPartIndexInternal);
            }



            private Boolean MoveNextPart()
            {
                if (!this.hasValues) return false;
                try
                {
                    moveNextPartTime.Start();
                    while (true)
                    {
                        if (this.nextPartIndex >= this.actualParts.Length)
                            return this.hasValues = false;
                        var part = this.actualParts[this.nextPartIndex];
                        nextPartIndex++;
                        this.rowIndex = 0;
                        this.partId = part.PartId;
                        this.partEndIndex = part.Count - 1;
                        this.iterationStartIndex = 0;
                        this.iterationEndIndex = -1;

                        var allConditionsInPart = true;
                        for (int i = 0; i < this.compiledConditions.Length; i++)
                        {
                            if (!this.compiledConditions[i].MoveNextPart(partId))
                            {
                                allConditionsInPart = false;
                                break;
                            }
                        }

                        if (allConditionsInPart) return true;
                    }
                }
                finally
                {
                    _partIterations++;
                    moveNextPartTime.Stop();
                }
            }

            private Boolean hasValues = true;

            /// <summary>
            /// Перемещает курсов на слещующую запись удовлетворябщую всем необходимым условиям.
            /// Выполняюет все необходимые для того чтобы одновременно все условия указывали на
            /// одну и туже запись.
            /// </summary>
            /// <returns>Истина если найдена запись удовлетворяющая всем условиям, которая не была запрошена
            /// курсором ранее. </returns>
            public Boolean MoveNext()
            {
                // processRowTime runs from a successful MoveNext until the next call, so it
                // measures the time the caller spends on each row, not the scan.
                processRowTime.Stop();
                if (!this.hasValues) return false;

                 moveNextRowTime.Start();
                try
                {
                    if (this.rowIndex > iterationEndIndex)
                    {
                        if (this.compiledConditions.Length == 0)
                        {
                            if (this.iterationEndIndex >= 0 && !this.MoveNextPart())
                                return false;
                            while (this.partEndIndex < this.rowIndex)
                                if (!this.MoveNextPart()) return false;
                            this.iterationStartIndex = this.rowIndex;
                            this.iterationEndIndex = this.partEndIndex;
                        }
                        else
                        {
                            iterationStartIndex = this.rowIndex;
                            iterationEndIndex = this.partEndIndex;
                            for (int i = 0; i < this.compiledConditions.Length; i++)
                            {
                                CompiledCondition compiledCondition = this.compiledConditions[i];
                                if (compiledCondition.MatchesCount > 0 &&
                                    compiledCondition.IndexOfMatches + compiledCondition.MatchesCount >
                                    this.iterationStartIndex)
                                {
                                    this.iterationEndIndex = Math.Min(this.iterationEndIndex,
                                                        compiledCondition.IndexOfMatches +
                                                        compiledCondition.MatchesCount - 1);
                                }
                                else
                                {
                                    // Per-condition scan time and call counts are recorded only
                                    // for real SkanInterval calls, not when a cached run is
                                    // reused.
                                    var compiledConditionDiagnostics = compiledConditionsDiagnostics[i];
                                    
                                    try
                                    {
                                        compiledConditionDiagnostics.IterationsTime.Start();
                                        compiledCondition.SkanInterval(this.iterationStartIndex, this.iterationEndIndex);
                                    }
                                    finally
                                    {
                                        compiledConditionDiagnostics.Iterations++;
                                        compiledConditionDiagnostics.IterationsTime.Stop();
                                    }
                                    var start = compiledCondition.IndexOfMatches;
                                    var count = compiledCondition.MatchesCount;

                                    if (count == 0)
                                    {
                                        if (start > this.iterationEndIndex)
                                        {
                                            if (start + 1 > this.partEndIndex)
                                            {
                                                if (!this.MoveNextPart())
                                                    return false;
                                                this.iterationEndIndex = this.partEndIndex;
                                                i = -1;
                                            }
                                            else
                                            {
                                                iterationStartIndex = start + 1;
                                                this.iterationEndIndex = this.partEndIndex;
                                                i = -1;
                                            }
                                        }
                                        else
                                        {
                                            if (this.iterationEndIndex >= this.partEndIndex)
                                            {
                                                if (!this.MoveNextPart())
                                                    return false;
                                                this.iterationEndIndex = this.partEndIndex;
                                                i = -1;
                                            }
                                            else
                                            {
                                                this.iterationStartIndex = this.iterationEndIndex + 1;
                                                this.iterationEndIndex = this.partEndIndex;
                                                i = -1;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (start > this.iterationEndIndex)
                                        {
                                            this.iterationStartIndex = start;
                                            this.iterationEndIndex = this.partEndIndex;
                                            i = -1;
                                        }
                                        else
                                        {
                                            this.iterationStartIndex = Math.Max(this.iterationStartIndex, start);
                                            this.iterationEndIndex = Math.Min(this.iterationEndIndex, start + count - 1);
                                            this.rowIndex = this.iterationStartIndex;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    this.tableRowInPartIndexInternal = this.rowIndex++;
                    _rowFoundCount++;
                    processRowTime.Start();
                    return true;
                }
                finally
                {
                    _rowIterations++;
                    moveNextRowTime.Stop();
                }
            }

            /// <summary>
            /// Folds the stopwatches and counters from the previous pass into the table totals
            /// before clearing them, so repeated Reset calls do not lose or double-count time. The
            /// lock keeps the TimeSpan sums consistent between cursors.
            /// </summary>
            public void Reset()
            {
                processRowTime.Stop();
                nextPartIndex = 0;
                partId = 255;
                rowIndex = -1;
                if (this.actualParts.Length != 0)
                {
                    hasValues = true;
                    lock (tableBase.diagnosticsLocker)
                    {
                        tableBase.moveNextPartTime = tableBase.moveNextPartTime.Add(this.moveNextPartTime.Elapsed);
                        tableBase.moveNextRowTime = tableBase.moveNextRowTime.Add(this.moveNextRowTime.Elapsed);
                        tableBase.processRowTime = tableBase.processRowTime.Add(this.processRowTime.Elapsed);

                        Interlocked.Add(ref tableBase.partIterations, this._partIterations);
                        Interlocked.Add(ref tableBase.rowIterations, this._rowIterations);
                        Interlocked.Add(ref tableBase.rowFoundCount, this._rowFoundCount);
                    }

                    this.moveNextPartTime.Reset();
                    this.moveNextRowTime.Reset();
                    this.processRowTime.Reset();

                    this._partIterations = 0;
                    this._rowIterations = 0;
                    this._rowFoundCount = 0;

                    for (int i = 0; i < compiledConditions.Length; i++)
                    {
                        var condition = this.compiledConditions[i];
                        condition.AttachToCursor(this);
                        // Diagnostics objects are created fresh on each Reset, so MakeDiagnostic
                        // reports only the current pass.
                        this.compiledConditionsDiagnostics[i] = new CompiledConditionDiagnostics();

                        hasValues = hasValues && condition.IsValidCondition;
                    }
                    hasValues = hasValues && this.MoveNextPart();
                } 
                else
                {
                    hasValues = false;
                }
            }

            public void Dispose()
            {
                processRowTime.Stop();
                if (this.compiledConditions != null)
                {
                    foreach (var condition in this.compiledConditions)
                    {
                        condition.DetachFromCursor(this);
                    }

                    // The trace is written before compiledConditions is nulled below, because
                    // MakeDiagnostic reads its length. It is only written when the cursor had not
                    // been disposed already.
                    Debug.Write(MakeDiagnostic());

                }

                // The totals are added again here, so time spent since the last Reset is also
                // counted.
                lock (tableBase.diagnosticsLocker)
                {
                    tableBase.moveNextPartTime = tableBase.moveNextPartTime.Add(this.moveNextPartTime.Elapsed);
                    tableBase.moveNextRowTime = tableBase.moveNextRowTime.Add(this.moveNextRowTime.Elapsed);
                    tableBase.processRowTime = tableBase.processRowTime.Add(this.processRowTime.Elapsed);

                    Interlocked.Add(ref tableBase.partIterations, this._partIterations);
                    Interlocked.Add(ref tableBase.rowIterations, this._rowIterations);
                    Interlocked.Add(ref tableBase.rowFoundCount, this._rowFoundCount);
                }

                this.moveNextPartTime.Reset();
                this.moveNextRowTime.Reset();
                this.processRowTime.Reset();

                this._partIterations = 0;
                this._rowIterations = 0;
                this._rowFoundCount = 0;
                this.hasValues = false;
                this.compiledConditions = null;

                GC.SuppressFinalize(this);
            }

            private String MakeDiagnostic()
            {
                
                var result = new StringBuilder();
                result.Append("PIGMY: QUERY EXECUTION: TABLE=[");
                result.Append(tableName);
                result.Append("] RowsFound=");
                result.Append(this._rowFoundCount);
                result.Append("; Full Time=");
                // Full time is part switching plus row scanning plus the caller's row processing;
                // scan time leaves out the processing.
                result.Append(this.moveNextPartTime.Elapsed + this.moveNextRowTime.Elapsed + this.processRowTime.Elapsed);
                result.Append("; Total Table Sacan Time=");
                result.Append(this.moveNextPartTime.Elapsed + this.moveNextRowTime.Elapsed);
                result.Append("; Part Iterations=");
                result.Append(this._partIterations);
                result.Append('(');
                result.Append(this.moveNextPartTime.Elapsed);
                result.Append(')');
                result.Append("; Row Iterations=");
                result.Append(this._rowIterations);
                result.Append('(');
                result.Append(this.moveNextRowTime.Elapsed);
                result.Append(')');
                result.Append("; Rows Processing Time=");
                result.Append(this.processRowTime.Elapsed);
                result.Append("; FOR ");
                result.Append(this.compiledConditions.Length);
                result.Append(" CONDITIONS:");
                result.AppendLine();
                for (int i = 0; i < this.compiledConditions.Length; i++)
                {
                    var compiledCondition = compiledConditions[i];
                    var diagnostics = this.compiledConditionsDiagnostics[i];
                    // Indents each condition line one level deeper than the current Debug indent,
                    // to match Debug.Write output.
                    result.Append(new String(' ', (Debug.IndentLevel + 1) * Debug.IndentSize));
                    result.Append("Condition: ");
                    result.Append(i);
                    result.Append(" [");
                    result.Append(compiledCondition.ColumnInfo.Name);
                    if (diagnostics != null)
                    {
                        result.Append("]: Iterations=");
                        result.Append(diagnostics.Iterations);
                        result.Append("(");
                        result.Append(diagnostics.IterationsTime.Elapsed);
                        result.AppendLine(")");
                    }
                    else
                    {
                        result.Append("]");
                    }
                }

                result.Append(new String(' ', Debug.IndentLevel * Debug.IndentSize));
                result.AppendLine("PIGMY: END QUERY EXECUTION TRACE  <<<<<<<<<<<<<<<<<<<<");
                return result.ToString();
            }
        }

        private class DebugRowCursor<TEnumTRow> : DebugCursor, IEnumerator<TEnumTRow>
        {
            private readonly Func<Byte, int, TEnumTRow> factory;

            internal DebugRowCursor(TableBase tableBase, TablePartInfo[] partsToSearch,
                                  CompiledCondition[] compiledConditions, Func<Byte, int, TEnumTRow> factory) :
                base(tableBase, partsToSearch, compiledConditions)
            {
                this.factory = factory;
            }

            public TEnumTRow Current
            {
                get { return this.factory(this.TableRowPartId, this.TableRowInPartIndex); }
            }

            Object System.Collections.IEnumerator.Current
            {
                get { return this.factory(this.TableRowPartId, this.TableRowInPartIndex); }
            }
        }

        private class DebugRowIdCursor : DebugCursor, IEnumerator<Int32>
        {
            internal DebugRowIdCursor(TableBase tableBase, TablePartInfo[] partsToSearch,
                                 CompiledCondition[] compiledConditions)
                : base(tableBase, partsToSearch, compiledConditions)
            {
            }

            public Int32 Current
            {
                get { return this.GetRowId(); }
            }

            Object System.Collections.IEnumerator.Current
            {
                get { return this.GetRowId(); }
            }
        }

        private class DebugTableRowCursor : DebugCursor, IEnumerator<ITableRowCursor>
        {
            internal DebugTableRowCursor(TableBase tableBase, TablePartInfo[] partsToSearch,
                                  CompiledCondition[] compiledConditions)
                : base(tableBase, partsToSearch, compiledConditions)
            {
            }

            public ITableRowCursor Current
            {
                get { return this; }
            }

            Object System.Collections.IEnumerator.Current
            {
                get { return this; }
            }
        }
        #endregion

        /// <summary>
        /// Drives duplicate detection through Array.Sort's own comparisons. Whenever two rows
        /// compare equal on every key column, both get the same group marker in the duplicates
        /// array. The marker is the smaller of the two indices, or an earlier marker if that one is
        /// smaller and not negative. Example: rows 7 and 3 compare equal, so duplicates[7] and
        /// duplicates[3] both become 3; if row 9 later matches row 7, row 9 also gets 3.
        /// </summary>
        private class InPartCheckUniqRowComparer : IComparer<Int32>
        {
            private readonly Int32[] duplicates;
            private readonly IList<IDataColumnInternal> keyColumns;
            private readonly Byte partId;

            public InPartCheckUniqRowComparer(IList<IDataColumnInternal> keyColumns, Byte partId, Int32[] duplicates)
            {
                if (keyColumns == null) throw new ArgumentNullException("keyColumns");
                this.keyColumns = keyColumns;
                this.partId = partId;
                this.duplicates = duplicates;
            }

            /// <summary>
            /// A row compared with itself must return 0 without touching the duplicates array, or
            /// every row would mark itself as a duplicate.
            /// </summary>
            public Int32 Compare(Int32 x, Int32 y)
            {
                if (x == y) return 0;
                for (int i = 0; i < this.keyColumns.Count; i++)
                {
                    var column = this.keyColumns[i];
                    var result = column.CompareInPart(partId, x, y);
                    if (result != 0)
                        return result;
                }
                // Only reached when all key columns compare equal, so x and y belong to the same
                // duplicate group.
                var start = x < y ? x : y;
                if (duplicates[x] >= 0 && duplicates[x] < start) start = duplicates[x];
                if (duplicates[y] >= 0 && duplicates[y] < start) start = duplicates[y];

                // Both sides are written so that whichever row the sort visits later still points
                // at the group marker.
                duplicates[x] = start;
                duplicates[y] = start;
                return 0;
            }
        }

        private class InPartRowComparer : IComparer<Int32>
        {
            private readonly IList<IDataColumnInternal> keyColumns;
            private readonly Byte partId;

            public InPartRowComparer(IList<IDataColumnInternal> keyColumns, Byte partId)
            {
                if (keyColumns == null) throw new ArgumentNullException("keyColumns");
                this.keyColumns = keyColumns;
                this.partId = partId;
            }

            public Int32 Compare(Int32 x, Int32 y)
            {
                if (x == y) return 0;
                for (int i = 0; i < this.keyColumns.Count; i++)
                {
                    var column = this.keyColumns[i];
                    var result = column.CompareInPart(partId, x, y);
                    if (result != 0)
                        return result;
                }
                return 0;
            }
        }

        /// <summary>
        /// StartIndex is the table row count when the part was created; Count grows as rows are
        /// committed.
        /// </summary>
        private class TablePartInfo : ITablePart
        {
            public TablePartInfo(Byte partId, Int32 startIndex)
            {
                this.PartId = partId;
                this.StartIndex = startIndex;
            }

            public Byte PartId { get; private set; }
            public Int32 StartIndex { get; private set; }
            public Int32 Count { get; set; }
        }

        #endregion
    }
}
