using LorreNor.PygmyDatabase;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Запись представляет объект класса DistributedTaskChannelToDefinitionRelationTable.
    /// </summary>
    public class DistributedTaskChannelToDefinitionRelationTableItem : IDistributedTaskChannelToDefinitionRelationTableItem
    {
        /// <summary>
        /// Предоставляет значение колонки "RelationId"
        /// </summary>
        public int RelationId { get; set; }
        /// <summary>
        /// Предоставляет значение колонки "DefinitionId"
        /// </summary>
        public int DefinitionId { get; set; }
        /// <summary>
        /// Предоставляет значение колонки "ChannelId"
        /// </summary>
        public int ChannelId { get; set; }
    }

    /// <summary>
    /// Таблица каналов публикации распределенных заданий
    /// </summary>
    [Serializable]
    public sealed class DistributedTaskChannelToDefinitionRelationTable : TableBase
    {
        #region DistributedTaskChannelToDefinitionRelationTable Members

        /// <summary>
        /// Имя таблицы DistributedTaskChannelToDefinitionRelationTable
        /// </summary>
        public static readonly string TableNameConstant = "DistributedTaskChannelToDefinitionRelationTable";

        /// <summary>
        /// Определения колонок таблицы DistributedTaskChannelToDefinitionRelationTable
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
            /// Описание колонки таблицы RelationId
            /// </summary>
            public static readonly ColumnInfo RelationIdColumn = new ColumnInfo(0, "RelationId", typeof(int), @"RowId", "", "");

            /// <summary>
            /// Описание колонки таблицы DefinitionId
            /// </summary>
            public static readonly ColumnInfo DefinitionIdColumn = new ColumnInfo(1, "DefinitionId", typeof(int), @"RowRef, Clustered", "", "DistributedTaskDefinitionTable.DefinitionId");

            /// <summary>
            /// Описание колонки таблицы ChannelId
            /// </summary>
            public static readonly ColumnInfo ChannelIdColumn = new ColumnInfo(2, "ChannelId", typeof(int), @"RowRef, Clustered", "", "DistributedTaskChannelTable.ChannelId");

            /// <summary>
            /// Предоставляет определения колонок таблицы DistributedTaskChannelToDefinitionRelationTable
            /// </summary>
            public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>
                (
                new[]
                    {
                        RelationIdColumn,
                        DefinitionIdColumn,
                        ChannelIdColumn
                    }
                );
        }

        #endregion

        #region Fields

        /// <summary>
        /// The three fields below are bound by position in Initialize and must match the ordinals
        /// 0, 1 and 2 in Columns.Definitions.
        /// </summary>
        private IDataColumn<int> RelationIdDataColumn;
        private IDataColumn<int> DefinitionIdDataColumn;
        private IDataColumn<int> ChannelIdDataColumn;

        #endregion

        #region DistributedTaskChannelToDefinitionRelationTable

        /// <summary>
        /// Создает экземпляр класса DistributedTaskChannelToDefinitionRelationTable
        /// </summary>
        public DistributedTaskChannelToDefinitionRelationTable()
            : base(TableNameConstant, Columns.Definitions)
        {
            // An empty options string is passed, so this table sets no table-level options.
            SetOptions(@"");
            // Property index 0 is the slot that the Description getter reads back.
            AddProperty(0, "Description", "Таблица каналов публикации распределенных заданий.", "");
            // PKey is declared over DefinitionId alone: a sort key that groups a definition's
            // relations. A definition linked to several channels has one row per channel.
            AddKey("PKey", "",
                new KeyColumnInfo(0, "DefinitionId", ""));
        }

        #endregion

        #region PropertyInfo

        /// <summary>
        /// Предоставляет значение свойства "Description"
        /// </summary>
        public string Description
        {
            // This reads property slot 0, which the constructor registered.
            get { return GetProperty<string>(0).Value; }
        }

        #endregion

        /// <summary>
        /// Вызывает инициализацию таблицы
        /// </summary>
        protected override void Initialize()
        {
            // Slot 0 is the int column with the RowId option. The cast fails only at run time if
            // the column types disagree.
            RelationIdDataColumn = (IDataColumn<int>)(object)DataColumns[0];

            // Slot 1 is DefinitionId, declared as a clustered RowRef to
            // DistributedTaskDefinitionTable.DefinitionId.
            DefinitionIdDataColumn = (IDataColumn<int>)(object)DataColumns[1];

            // Slot 2 is ChannelId, declared as a clustered RowRef to
            // DistributedTaskChannelTable.ChannelId.
            ChannelIdDataColumn = (IDataColumn<int>)(object)DataColumns[2];
        }

        #region Columns

        /// <summary>
        /// Предоставляет колонку таблицы RelationId
        /// </summary>
        public IColumn<int> RelationIdColumn
        {
            get { return RelationIdDataColumn; }
        }

        /// <summary>
        /// Предоставляет колонку таблицы DefinitionId
        /// </summary>
        public IColumn<int> DefinitionIdColumn
        {
            get { return DefinitionIdDataColumn; }
        }

        /// <summary>
        /// Предоставляет колонку таблицы ChannelId
        /// </summary>
        public IColumn<int> ChannelIdColumn
        {
            get { return ChannelIdDataColumn; }
        }

        #endregion

        #region Row Interface

        /// <summary>
        /// Добавляет запись в таблицу
        /// </summary>
        /// <param name="item">Добавляемая запись</param>
        public void AddRow(DistributedTaskChannelToDefinitionRelationTableItem item)
        {
            // The null check runs before BeginAddRow, so a null item never opens an add scope.
            if (item == null) throw new ArgumentNullException("item");

            // All three values are added against one info object. Disposing it ends the add, so
            // the Add calls must stay inside the block, in ordinal order.
            using (var info = BeginAddRow())
            {
                // Each Add returns the stored value, which replaces the caller's field.
                item.RelationId = RelationIdDataColumn.Add(info, item.RelationId);
                item.DefinitionId = DefinitionIdDataColumn.Add(info, item.DefinitionId);
                item.ChannelId = ChannelIdDataColumn.Add(info, item.ChannelId);
            }
        }

        /// <summary>
        /// Пытается получить опрашиваемую запись
        /// </summary>
        /// <param name="rowId">Идентификатор записи</param>
        /// <param name="row">Результат запроса</param>
        /// <returns>Признак успешного завершения запроса</returns>
        public bool TryGetRow(int rowId, out IDistributedTaskChannelToDefinitionRelationTableItem row)
        {
            byte partId;
            int inPartIndex;
            // The rowId is split into a part id and an in-part index, which the wrapper keeps.
            if (TryGetTableRow(rowId, out partId, out inPartIndex))
            {
                row = new DistributedTaskChannelToDefinitionRelationTableItemRow(this, partId, inPartIndex);
                return true;
            }

            // On failure, row is set to null and nothing is thrown.
            row = null;
            return false;
        }

        /// <summary>
        /// Предоставляет новый экземпляр DistributedTaskChannelToDefinitionRelationTableItemRow на основе указанного идентификатора записи
        /// </summary>
        /// <param name="rowId">Идентификатор записи</param>
        /// <returns>Полученная запись</returns>
        public IDistributedTaskChannelToDefinitionRelationTableItem GetRow(int rowId)
        {
            byte partId;
            int inPartIndex;
            // This is the throwing counterpart of TryGetRow, using the same lookup.
            if (!TryGetTableRow(rowId, out partId, out inPartIndex))
                throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

            return new DistributedTaskChannelToDefinitionRelationTableItemRow(this, partId, inPartIndex);
        }

        /// <summary>
        /// This overload is the row factory passed to the base query helpers, which supply an
        /// already resolved location.
        /// </summary>
        private IDistributedTaskChannelToDefinitionRelationTableItem GetRow(byte partId, int inPartIndex)
        {
            return new DistributedTaskChannelToDefinitionRelationTableItemRow(this, partId, inPartIndex);
        }

        /// <summary>
        /// Предоставляет запись со значением по указанной колонке, равным указанному значению
        /// </summary>
        /// <param name="column">Колонка для проверки</param>
        /// <param name="value">Требуемое значение указанной колонки</param>
        /// <returns>Последовательность записей</returns>
        public IEnumerable<IDistributedTaskChannelToDefinitionRelationTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
        {
            // The type arguments are explicit because the factory is a method group.
            return GetRowsWhere<TColumnType, IDistributedTaskChannelToDefinitionRelationTableItem>(GetRow, column, value);
        }

        /// <summary>
        /// Предоставляет записи которые проходят по указанному условию
        /// </summary>
        /// <param name="conditions">Условие</param>
        /// <returns>Результирующий набор</returns>
        public IEnumerable<IDistributedTaskChannelToDefinitionRelationTableItem> GetRowsWhere(params ColumnCondition[] conditions)
        {
            return GetRowsWhere(GetRow, conditions);
        }

        /// <summary>
        /// Предоставляет записи которые проходят по указанному условию
        /// </summary>
        /// <param name="conditions">Условие</param>
        /// <returns>Результирующий набор</returns>
        public IEnumerable<IDistributedTaskChannelToDefinitionRelationTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
        {
            return GetRowsWhere(GetRow, conditions);
        }

        /// <summary>
        /// Предоставляет всю таблицу в виде последовательности типизированных записей
        /// </summary>
        /// <returns>Таблица в виде последовательности записей</returns>
        public IEnumerable<IDistributedTaskChannelToDefinitionRelationTableItem> GetRows()
        {
            // Each element is a live wrapper over the stored row.
            return GetRows(GetRow);
        }

        /// <summary>
        /// Вызывает обновление указанной записи новым значением.
        /// </summary>
        /// <param name="rowId">Идентификатор записи</param>
        /// <param name="rowItem">Новое значение записи</param>
        public void UpdateRow(int rowId, DistributedTaskChannelToDefinitionRelationTableItem rowItem)
        {
            byte partId;
            int inPartIndex;
            // An unknown id raises ArgumentException before rowItem is looked at.
            if (!TryGetTableRow(rowId, out partId, out inPartIndex))
                throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

            UpdateRow(partId, inPartIndex, rowItem);
        }
        private void UpdateRow(byte partId, int inPartIndex, DistributedTaskChannelToDefinitionRelationTableItem rowItem)
        {
            if (rowItem == null) throw new ArgumentNullException("rowItem");
        }

        #endregion

        #region Columns accessors

        /// <summary>
        /// These internal accessors read one column by location without creating a wrapper.
        /// </summary>
        internal int GetRelationIdValue(byte partId, int inPartIndex)
        {
            return RelationIdDataColumn.GetValue(partId, inPartIndex);
        }

        internal int GetDefinitionIdValue(byte partId, int inPartIndex)
        {
            return DefinitionIdDataColumn.GetValue(partId, inPartIndex);
        }

        internal int GetChannelIdValue(byte partId, int inPartIndex)
        {
            return ChannelIdDataColumn.GetValue(partId, inPartIndex);
        }

        #endregion

        #region Nested classes

        /// <summary>
        /// This is a row handle: the owning table plus a part id and index. Its values are read
        /// live from the columns.
        /// </summary>
        private class DistributedTaskChannelToDefinitionRelationTableItemRow : DatabaseDataRow, IDistributedTaskChannelToDefinitionRelationTableItem
        {
            private byte partId;
            private int inPartIndex;
            private DistributedTaskChannelToDefinitionRelationTable table;

            public DistributedTaskChannelToDefinitionRelationTableItemRow(DistributedTaskChannelToDefinitionRelationTable table, byte partId, int inPartIndex)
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
                // The row id is rebuilt from the stored location on every read.
                get { return RowId.CreateTableRowId(partId, inPartIndex); }
            }

            /// <summary>
            /// Предоставляет значение колонки "RelationId"
            /// </summary>
            public int RelationId
            {
                get { return table.RelationIdDataColumn.GetValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Предоставляет значение колонки "DefinitionId"
            /// </summary>
            public int DefinitionId
            {
                get { return table.DefinitionIdDataColumn.GetValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Предоставляет значение колонки "ChannelId"
            /// </summary>
            public int ChannelId
            {
                // The channel id is read from the column each time it is accessed.
                get { return table.ChannelIdDataColumn.GetValue(partId, inPartIndex); }
            }
        }

        #endregion
    }
}
