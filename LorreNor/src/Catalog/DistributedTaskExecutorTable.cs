using LorreNor.PygmyDatabase;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Таблица исполнителей распределенных заданий
    /// </summary>
    [Serializable]
    public sealed class DistributedTaskExecutorTable : TableBase
    {
        #region DistributedTaskExecutorTable Members

        /// <summary>
        /// Имя таблицы DistributedTaskExecutorTable
        /// </summary>
        public static readonly string TableNameConstant = "DistributedTaskExecutorTable";

        /// <summary>
        /// Определения колонок таблицы DistributedTaskExecutorTable
        /// </summary>
        public class Columns
        {
            /// <summary>
            /// Создает экземпляр класса переноса
            /// </summary>
            public Columns()
            {
            }

            /// <summary>
            /// Описание колонки таблицы ExecutorId
            /// </summary>
            public static readonly ColumnInfo ExecutorIdColumn = new ColumnInfo(0, "ExecutorId", typeof(int), @"RowId", "", "");

            /// <summary>
            /// Описание колонки таблицы TypeId
            /// </summary>
            public static readonly ColumnInfo TypeIdColumn = new ColumnInfo(1, "TypeId", typeof(int), @"RowRef, Clustered", "", "TypeTable.TypeId");

            /// <summary>
            /// Описание колонки таблицы ExecutorKind
            /// </summary>
            public static readonly ColumnInfo ExecutorKindColumn = new ColumnInfo(2, "ExecutorKind", typeof(int), @"", "", "");

            /// <summary>
            /// Предоставляет определения колонок таблицы DistributedTaskExecutorTable
            /// </summary>
            public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>
                (
                new[]
                    {
                        ExecutorIdColumn,
                        TypeIdColumn,
                        ExecutorKindColumn
                    }
                );
        }

        #endregion

        #region Fields

        /// <summary>
        /// The three fields below are bound by position in Initialize. Their order has to match the
        /// ordinals 0, 1 and 2 given in Columns.Definitions.
        /// </summary>
        private IDataColumn<int> ExecutorIdDataColumn;
        private IDataColumn<int> TypeIdDataColumn;
        private IDataColumn<int> ExecutorKindDataColumn;

        #endregion

        #region DistributedTaskExecutorTable

        /// <summary>
        /// Создает экземпляр класса DistributedTaskExecutorTable
        /// </summary>
        public DistributedTaskExecutorTable()
            : base(TableNameConstant, Columns.Definitions)
        {
            // An empty options string is passed, so this table sets no table-level options.
            SetOptions(@"");
            // Property index 0 is the slot that the Description getter reads back. If the index
            // changes here, it has to change in both places.
            AddProperty(0, "Description", "Таблица исполнителей распределенных заданий.", "");
        }

        #endregion

        #region PropertyInfo

        /// <summary>
        /// Предоставляет значение свойства "Description"
        /// </summary>
        public string Description
        {
            // This reads property slot 0, which the constructor registered. It returns the stored
            // text, not the XML summary.
            get { return GetProperty<string>(0).Value; }
        }

        #endregion

        /// <summary>
        /// Вызывает инициализацию таблицы
        /// </summary>
        protected override void Initialize()
        {
            // DataColumns is indexed by the ColumnInfo ordinal. Slot 0 holds the int column
            // declared with the RowId option. The cast goes through object, so a type mismatch
            // only shows up here at run time as an InvalidCastException.
            ExecutorIdDataColumn = (IDataColumn<int>)(object)DataColumns[0];

            // Slot 1 is TypeId, declared as a clustered RowRef to TypeTable.TypeId. If Definitions
            // is reordered without updating these indices, each field is bound to the wrong
            // column.
            TypeIdDataColumn = (IDataColumn<int>)(object)DataColumns[1];

            // Slot 2 is ExecutorKind, which has no options. It is the only column that UpdateRow
            // writes.
            ExecutorKindDataColumn = (IDataColumn<int>)(object)DataColumns[2];
        }

        #region Columns

        /// <summary>
        /// Предоставляет колонку таблицы ExecutorId
        /// </summary>
        public IColumn<int> ExecutorIdColumn
        {
            // The public view exposes only IColumn<int>, so callers can use the column in queries
            // but cannot reach the IDataColumn add and set members.
            get { return ExecutorIdDataColumn; }
        }

        /// <summary>
        /// Предоставляет колонку таблицы TypeId
        /// </summary>
        public IColumn<int> TypeIdColumn
        {
            get { return TypeIdDataColumn; }
        }

        /// <summary>
        /// Предоставляет колонку таблицы ExecutorKind
        /// </summary>
        public IColumn<int> ExecutorKindColumn
        {
            get { return ExecutorKindDataColumn; }
        }

        #endregion

        #region Row Interface

        /// <summary>
        /// Добавляет запись в таблицу
        /// </summary>
        /// <param name="item">Добавляемая запись</param>
        public void AddRow(DistributedTaskExecutorTableItem item)
        {
            // The null check runs before BeginAddRow, so a null item never opens an add scope.
            if (item == null) throw new ArgumentNullException("item");

            // Every column value is added against the same info object inside one using block.
            // Disposing info is what ends the add. All three Add calls must stay inside this
            // block, in ordinal order.
            using (var info = BeginAddRow())
            {
                // Each Add returns the value that was actually stored, and it is written back into
                // item. After the call, the caller's item reflects the stored row, for example the
                // value the RowId column kept.
                item.ExecutorId = ExecutorIdDataColumn.Add(info, item.ExecutorId);
                // TypeId is stored as given. It is declared as a reference to TypeTable.TypeId,
                // and the returned value still replaces the caller's copy.
                item.TypeId = TypeIdDataColumn.Add(info, item.TypeId);
                item.ExecutorKind = ExecutorKindDataColumn.Add(info, item.ExecutorKind);
            }
        }

        /// <summary>
        /// Пытается получить опрашиваемую запись
        /// </summary>
        /// <param name="rowId">Идентификатор записи</param>
        /// <param name="row">Результат запроса</param>
        /// <returns>Признак успешного завершения запроса</returns>
        public bool TryGetRow(int rowId, out IDistributedTaskExecutorTableItem row)
        {
            // TryGetTableRow splits rowId into a part number and an index within that part. Every
            // row wrapper and column accessor addresses a row by this pair.
            byte partId;
            int inPartIndex;
            if (TryGetTableRow(rowId, out partId, out inPartIndex))
            {
                // The wrapper keeps only the table and the location. Its property values are read
                // from the columns on each access, so they are never a snapshot.
                row = new DistributedTaskExecutorTableItemRow(this, partId, inPartIndex);
                return true;
            }

            // On failure, row is set to null, and the method throws nothing for an unknown id.
            row = null;
            return false;
        }

        /// <summary>
        /// Предоставляет новый экземпляр DistributedTaskExecutorTableItemRow на основе указанного идентификатора записи
        /// </summary>
        /// <param name="rowId">Идентификатор записи</param>
        /// <returns>Полученная запись</returns>
        public IDistributedTaskExecutorTableItem GetRow(int rowId)
        {
            // This is the throwing counterpart of TryGetRow. It uses the same lookup but raises an
            // exception instead of returning false.
            byte partId;
            int inPartIndex;
            if (!TryGetTableRow(rowId, out partId, out inPartIndex))
                throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

            // Each call creates a new wrapper, so two calls for the same id give different objects
            // that point at the same row.
            return new DistributedTaskExecutorTableItemRow(this, partId, inPartIndex);
        }

        /// <summary>
        /// This overload is passed as the row factory to the base GetRows and GetRowsWhere helpers.
        /// It skips the id lookup because the base supplies a location it has already resolved.
        /// </summary>
        private IDistributedTaskExecutorTableItem GetRow(byte partId, int inPartIndex)
        {
            return new DistributedTaskExecutorTableItemRow(this, partId, inPartIndex);
        }

        /// <summary>
        /// Предоставляет запись со значением по указанной колонке, равным указанному значению
        /// </summary>
        /// <param name="column">Колонка для проверки</param>
        /// <param name="value">Требуемое значение указанной колонки</param>
        /// <returns>Последовательность записей</returns>
        public IEnumerable<IDistributedTaskExecutorTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
        {
            // The type arguments are given explicitly because GetRow is a method group, and the
            // element type cannot be inferred from it.
            return GetRowsWhere<TColumnType, IDistributedTaskExecutorTableItem>(GetRow, column, value);
        }

        /// <summary>
        /// Предоставляет записи которые проходят по указанному условию
        /// </summary>
        /// <param name="conditions">Условие</param>
        /// <returns>Результирующий набор</returns>
        public IEnumerable<IDistributedTaskExecutorTableItem> GetRowsWhere(params ColumnCondition[] conditions)
        {
            // The params form and the IList form both forward to the same base helper with the
            // same factory.
            return GetRowsWhere(GetRow, conditions);
        }

        /// <summary>
        /// Предоставляет записи которые проходят по указанному условию
        /// </summary>
        /// <param name="conditions">Условие</param>
        /// <returns>Результирующий набор</returns>
        public IEnumerable<IDistributedTaskExecutorTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
        {
            return GetRowsWhere(GetRow, conditions);
        }

        /// <summary>
        /// Предоставляет всю таблицу в виде последовательности типизированных записей
        /// </summary>
        /// <returns>Таблица в виде последовательности записей</returns>
        public IEnumerable<IDistributedTaskExecutorTableItem> GetRows()
        {
            // Rows are produced through the private GetRow, so each element is a live wrapper and
            // not a copied item.
            return GetRows(GetRow);
        }

        /// <summary>
        /// Вызывает обновление указанной записи новым значением.
        /// </summary>
        /// <param name="rowId">Идентификатор записи</param>
        /// <param name="rowItem">Новое значение записи</param>
        public void UpdateRow(int rowId, DistributedTaskExecutorTableItem rowItem)
        {
            // The id is resolved first, so an unknown rowId raises ArgumentException before
            // rowItem is checked for null.
            byte partId;
            int inPartIndex;
            if (!TryGetTableRow(rowId, out partId, out inPartIndex))
                throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

            // Only ExecutorKind is written. ExecutorId and TypeId in rowItem are ignored, and the
            // stored values stay as they were.
            UpdateRow(partId, inPartIndex, rowItem);
        }
        private void UpdateRow(byte partId, int inPartIndex, DistributedTaskExecutorTableItem rowItem)
        {
            // The null check is here rather than in the public overload, so it runs only after the
            // id has resolved.
            if (rowItem == null) throw new ArgumentNullException("rowItem");

            // As in AddRow, the value returned by SetValue is written back, so rowItem ends up
            // holding the stored value.
            rowItem.ExecutorKind = ExecutorKindDataColumn.SetValue(partId, inPartIndex, rowItem.ExecutorKind);
        }

        #endregion

        #region Columns accessors

        /// <summary>
        /// These internal accessors read a single column by location without creating a row
        /// wrapper.
        /// </summary>
        internal int GetExecutorIdValue(byte partId, int inPartIndex)
        {
            return ExecutorIdDataColumn.GetValue(partId, inPartIndex);
        }

        internal int GetTypeIdValue(byte partId, int inPartIndex)
        {
            return TypeIdDataColumn.GetValue(partId, inPartIndex);
        }

        internal int GetExecutorKindValue(byte partId, int inPartIndex)
        {
            return ExecutorKindDataColumn.GetValue(partId, inPartIndex);
        }

        /// <summary>
        /// Устанавливает значение записи таблицы DistributedTaskExecutorTable по условию TableRowRef
        /// </summary>
        /// <param name="partId">Идентификатор части</param>
        /// <param name="inPartIndex">Индекс в части</param>
        /// <param name="value">Новое значение</param>
        public void SetExecutorKindValue(byte partId, int inPartIndex, int value)
        {
            // The value returned by SetValue is discarded here, unlike in UpdateRow, so the caller
            // gets no copy of the stored value.
            ExecutorKindDataColumn.SetValue(partId, inPartIndex, value);
        }

        #endregion

        #region Nested classes

        /// <summary>
        /// This is a lightweight row handle: a part id and an index into the owning table. It holds
        /// no column values of its own.
        /// </summary>
        private class DistributedTaskExecutorTableItemRow : DatabaseDataRow, IDistributedTaskExecutorTableItem
        {
            private byte partId;
            private int inPartIndex;
            private DistributedTaskExecutorTable table;

            public DistributedTaskExecutorTableItemRow(DistributedTaskExecutorTable table, byte partId, int inPartIndex)
            {
                this.table = table;
                this.partId = partId;
                this.inPartIndex = inPartIndex;
            }

            /// <summary>
            /// The base DatabaseDataRow reaches its table through this override.
            /// </summary>
            protected override TableBase Table
            {
                get { return table; }
            }

            /// <summary>
            /// Предоставляет идентификатор записи
            /// </summary>
            public override int TableRowId
            {
                // The row id is rebuilt from partId and inPartIndex on every read. It is the
                // reverse of the split done by TryGetTableRow.
                get { return RowId.CreateTableRowId(partId, inPartIndex); }
            }

            /// <summary>
            /// Предоставляет значение колонки "ExecutorId"
            /// </summary>
            public int ExecutorId
            {
                // The wrapper reads the table's private column field directly, which the nested
                // class can do. The result reflects any update made after the wrapper was created.
                get { return table.ExecutorIdDataColumn.GetValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Предоставляет значение колонки "TypeId"
            /// </summary>
            public int TypeId
            {
                get { return table.TypeIdDataColumn.GetValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Предоставляет значение колонки "ExecutorKind"
            /// </summary>
            public int ExecutorKind
            {
                get { return table.ExecutorKindDataColumn.GetValue(partId, inPartIndex); }
            }
        }

        #endregion
    }
}
