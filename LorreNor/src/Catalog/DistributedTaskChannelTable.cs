using LorreNor.PygmyDatabase;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Запись представляет объект класса DistributedTaskChannelTable.
    /// </summary>
    public class DistributedTaskChannelTableItem : IDistributedTaskChannelTableItem
    {
        /// <summary>
        /// Предоставляет значение колонки "ChannelId"
        /// </summary>
        public int ChannelId { get; set; }
        /// <summary>
        /// Предоставляет значение колонки "CatalogId"
        /// </summary>
        public int CatalogId { get; set; }
        /// <summary>
        /// Предоставляет значение колонки "DomainId"
        /// </summary>
        public int DomainId { get; set; }
        /// <summary>
        /// Предоставляет значение колонки "ChannelName"
        /// </summary>
        public string ChannelName { get; set; }
        /// <summary>
        /// Предоставляет значение колонки "TypeId"
        /// </summary>
        public int TypeId { get; set; }
        /// <summary>
        /// Предоставляет значение колонки "ChannelType"
        /// </summary>
        public int ChannelType { get; set; }
    }

    /// <summary>
    /// Таблица каналов публикации распределенных заданий
    /// </summary>
    [Serializable]
    public sealed class DistributedTaskChannelTable : TableBase
    {
        #region DistributedTaskChannelTable Members

        /// <summary>
        /// Имя таблицы DistributedTaskChannelTable
        /// </summary>
        public static readonly string TableNameConstant = "DistributedTaskChannelTable";

        /// <summary>
        /// Определения колонок таблицы DistributedTaskChannelTable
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
            /// Описание колонки таблицы ChannelId
            /// </summary>
            public static readonly ColumnInfo ChannelIdColumn = new ColumnInfo(0, "ChannelId", typeof(int), @"RowId", "", "");

            /// <summary>
            /// Описание колонки таблицы CatalogId
            /// </summary>
            public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo(1, "CatalogId", typeof(int), @"RowRef, Clustered", "", "CatalogTable.CatalogId");

            /// <summary>
            /// Описание колонки таблицы DomainId
            /// </summary>
            public static readonly ColumnInfo DomainIdColumn = new ColumnInfo(2, "DomainId", typeof(int), @"RowRef, Clustered", "", "DomainTable.DomainId");

            /// <summary>
            /// Описание колонки таблицы ChannelName
            /// </summary>
            public static readonly ColumnInfo ChannelNameColumn = new ColumnInfo(3, "ChannelName", typeof(string), @"InternString", "DistributedTaskChannelNameMap:CombinedMap", "");

            /// <summary>
            /// Описание колонки таблицы TypeId
            /// </summary>
            public static readonly ColumnInfo TypeIdColumn = new ColumnInfo(4, "TypeId", typeof(int), @"RowRef, Clustered", "", "TypeTable.TypeId");

            /// <summary>
            /// Описание колонки таблицы ChannelType
            /// </summary>
            public static readonly ColumnInfo ChannelTypeColumn = new ColumnInfo(5, "ChannelType", typeof(int), @"", "", "");

            /// <summary>
            /// Предоставляет определения колонок таблицы DistributedTaskChannelTable
            /// </summary>
            public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>
                (
                new[]
                    {
                        ChannelIdColumn,
                        CatalogIdColumn,
                        DomainIdColumn,
                        ChannelNameColumn,
                        TypeIdColumn,
                        ChannelTypeColumn
                    }
                );
        }

        #endregion

        #region Fields

        /// <summary>
        /// The six fields below are bound by position in Initialize and must follow the ordinals 0
        /// to 5 in Columns.Definitions.
        /// </summary>
        private IDataColumn<int> ChannelIdDataColumn;
        private IDataColumn<int> CatalogIdDataColumn;
        private IDataColumn<int> DomainIdDataColumn;
        private IDataColumn<string> ChannelNameDataColumn;
        private IDataColumn<int> TypeIdDataColumn;
        private IDataColumn<int> ChannelTypeDataColumn;

        #endregion

        #region DistributedTaskChannelTable

        /// <summary>
        /// Создает экземпляр класса DistributedTaskChannelTable
        /// </summary>
        public DistributedTaskChannelTable()
            : base(TableNameConstant, Columns.Definitions)
        {
            // An empty options string is passed, so this table sets no table-level options.
            SetOptions(@"");
            // Property index 0 is the slot that the Description getter reads back.
            AddProperty(0, "Description", "Таблица каналов публикации распределенных заданий.", "");
            // PKey is declared over CatalogId, DomainId and ChannelName, in that key-column order.
            AddKey("PKey", "",
                new KeyColumnInfo(0, "CatalogId", ""),
                new KeyColumnInfo(1, "DomainId", ""),
                new KeyColumnInfo(2, "ChannelName", ""));
            // UqKey is declared over DomainId and ChannelName only, without CatalogId. Because of
            // this, a channel name is keyed per domain, even across different catalogs.
            AddKey("UqKey", "",
                new KeyColumnInfo(0, "DomainId", ""),
                new KeyColumnInfo(1, "ChannelName", ""));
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
            // Slot 0 is the int column with the RowId option. The cast goes through object, so a
            // type mismatch fails only at run time.
            ChannelIdDataColumn = (IDataColumn<int>)(object)DataColumns[0];

            // Slot 1 is CatalogId, declared as a clustered RowRef to CatalogTable.CatalogId.
            CatalogIdDataColumn = (IDataColumn<int>)(object)DataColumns[1];

            // Slot 2 is DomainId, declared as a clustered RowRef to DomainTable.DomainId.
            DomainIdDataColumn = (IDataColumn<int>)(object)DataColumns[2];

            // Slot 3 is the only string column. It is declared with the InternString option and a
            // named map, so the cast target is IDataColumn<string>, not int.
            ChannelNameDataColumn = (IDataColumn<string>)(object)DataColumns[3];

            // Slot 4 is TypeId, declared as a clustered RowRef to TypeTable.TypeId.
            TypeIdDataColumn = (IDataColumn<int>)(object)DataColumns[4];

            // Slot 5 is ChannelType, which has no options.
            ChannelTypeDataColumn = (IDataColumn<int>)(object)DataColumns[5];
        }

        #region Columns

        /// <summary>
        /// Предоставляет колонку таблицы ChannelId
        /// </summary>
        public IColumn<int> ChannelIdColumn
        {
            get { return ChannelIdDataColumn; }
        }

        /// <summary>
        /// Предоставляет колонку таблицы CatalogId
        /// </summary>
        public IColumn<int> CatalogIdColumn
        {
            get { return CatalogIdDataColumn; }
        }

        /// <summary>
        /// Предоставляет колонку таблицы DomainId
        /// </summary>
        public IColumn<int> DomainIdColumn
        {
            get { return DomainIdDataColumn; }
        }

        /// <summary>
        /// Предоставляет колонку таблицы ChannelName
        /// </summary>
        public IColumn<string> ChannelNameColumn
        {
            // The public view exposes only IColumn<string>, so callers can query by name but
            // cannot write through it.
            get { return ChannelNameDataColumn; }
        }

        /// <summary>
        /// Предоставляет колонку таблицы TypeId
        /// </summary>
        public IColumn<int> TypeIdColumn
        {
            get { return TypeIdDataColumn; }
        }

        /// <summary>
        /// Предоставляет колонку таблицы ChannelType
        /// </summary>
        public IColumn<int> ChannelTypeColumn
        {
            get { return ChannelTypeDataColumn; }
        }

        #endregion

        #region Row Interface

        /// <summary>
        /// Добавляет запись в таблицу
        /// </summary>
        /// <param name="item">Добавляемая запись</param>
        public void AddRow(DistributedTaskChannelTableItem item)
        {
            // The null check runs before BeginAddRow, so a null item never opens an add scope.
            if (item == null) throw new ArgumentNullException("item");

            // All six values are added against one info object. Disposing it ends the add, so
            // every Add must stay inside this block, in ordinal order.
            using (var info = BeginAddRow())
            {
                // Each Add returns the stored value, which replaces the caller's field. After the
                // call, item reflects what the table kept.
                item.ChannelId = ChannelIdDataColumn.Add(info, item.ChannelId);
                item.CatalogId = CatalogIdDataColumn.Add(info, item.CatalogId);
                item.DomainId = DomainIdDataColumn.Add(info, item.DomainId);
                // For the interned name column, the returned string is the one the column stored.
                // It is written back into item.ChannelName.
                item.ChannelName = ChannelNameDataColumn.Add(info, item.ChannelName);
                item.TypeId = TypeIdDataColumn.Add(info, item.TypeId);
                item.ChannelType = ChannelTypeDataColumn.Add(info, item.ChannelType);
            }
        }

        /// <summary>
        /// Пытается получить опрашиваемую запись
        /// </summary>
        /// <param name="rowId">Идентификатор записи</param>
        /// <param name="row">Результат запроса</param>
        /// <returns>Признак успешного завершения запроса</returns>
        public bool TryGetRow(int rowId, out IDistributedTaskChannelTableItem row)
        {
            byte partId;
            int inPartIndex;
            // The rowId is split into a part id and an in-part index. Every accessor and wrapper
            // addresses the row by this pair.
            if (TryGetTableRow(rowId, out partId, out inPartIndex))
            {
                // The wrapper keeps only the location. Its values are read from the columns on
                // each access.
                row = new DistributedTaskChannelTableItemRow(this, partId, inPartIndex);
                return true;
            }

            // On failure, row is set to null and nothing is thrown.
            row = null;
            return false;
        }

        /// <summary>
        /// Предоставляет новый экземпляр DistributedTaskChannelTableItemRow на основе указанного идентификатора записи
        /// </summary>
        /// <param name="rowId">Идентификатор записи</param>
        /// <returns>Полученная запись</returns>
        public IDistributedTaskChannelTableItem GetRow(int rowId)
        {
            byte partId;
            int inPartIndex;
            // This is the throwing counterpart of TryGetRow, using the same lookup.
            if (!TryGetTableRow(rowId, out partId, out inPartIndex))
                throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

            return new DistributedTaskChannelTableItemRow(this, partId, inPartIndex);
        }

        /// <summary>
        /// This overload is the row factory passed to the base query helpers, which supply an
        /// already resolved location.
        /// </summary>
        private IDistributedTaskChannelTableItem GetRow(byte partId, int inPartIndex)
        {
            return new DistributedTaskChannelTableItemRow(this, partId, inPartIndex);
        }

        /// <summary>
        /// Предоставляет запись со значением по указанной колонке, равным указанному значению
        /// </summary>
        /// <param name="column">Колонка для проверки</param>
        /// <param name="value">Требуемое значение указанной колонки</param>
        /// <returns>Последовательность записей</returns>
        public IEnumerable<IDistributedTaskChannelTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
        {
            // The type arguments are explicit because the factory is a method group, so the
            // element type cannot be inferred.
            return GetRowsWhere<TColumnType, IDistributedTaskChannelTableItem>(GetRow, column, value);
        }

        /// <summary>
        /// Предоставляет записи которые проходят по указанному условию
        /// </summary>
        /// <param name="conditions">Условие</param>
        /// <returns>Результирующий набор</returns>
        public IEnumerable<IDistributedTaskChannelTableItem> GetRowsWhere(params ColumnCondition[] conditions)
        {
            return GetRowsWhere(GetRow, conditions);
        }

        /// <summary>
        /// Предоставляет записи которые проходят по указанному условию
        /// </summary>
        /// <param name="conditions">Условие</param>
        /// <returns>Результирующий набор</returns>
        public IEnumerable<IDistributedTaskChannelTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
        {
            return GetRowsWhere(GetRow, conditions);
        }

        /// <summary>
        /// Предоставляет всю таблицу в виде последовательности типизированных записей
        /// </summary>
        /// <returns>Таблица в виде последовательности записей</returns>
        public IEnumerable<IDistributedTaskChannelTableItem> GetRows()
        {
            // Each element is a live wrapper over the stored row.
            return GetRows(GetRow);
        }

        /// <summary>
        /// Вызывает обновление указанной записи новым значением.
        /// </summary>
        /// <param name="rowId">Идентификатор записи</param>
        /// <param name="rowItem">Новое значение записи</param>
        public void UpdateRow(int rowId, DistributedTaskChannelTableItem rowItem)
        {
            byte partId;
            int inPartIndex;
            // The id is resolved before the null check, so an unknown id raises ArgumentException
            // even when rowItem is null.
            if (!TryGetTableRow(rowId, out partId, out inPartIndex))
                throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

            // Only ChannelName and ChannelType are written. The id, catalog, domain and type
            // fields of rowItem are ignored.
            UpdateRow(partId, inPartIndex, rowItem);
        }
        private void UpdateRow(byte partId, int inPartIndex, DistributedTaskChannelTableItem rowItem)
        {
            // The null check runs only after the id has resolved.
            if (rowItem == null) throw new ArgumentNullException("rowItem");

            // ChannelName is one of the PKey and UqKey columns, so this update changes a keyed
            // value in place. The value returned by SetValue is written back into rowItem.
            rowItem.ChannelName = ChannelNameDataColumn.SetValue(partId, inPartIndex, rowItem.ChannelName);
            // ChannelType is not part of either key.
            rowItem.ChannelType = ChannelTypeDataColumn.SetValue(partId, inPartIndex, rowItem.ChannelType);
        }

        #endregion

        #region Columns accessors

        /// <summary>
        /// These internal accessors read one column by location without creating a wrapper.
        /// </summary>
        internal int GetChannelIdValue(byte partId, int inPartIndex)
        {
            return ChannelIdDataColumn.GetValue(partId, inPartIndex);
        }

        internal int GetCatalogIdValue(byte partId, int inPartIndex)
        {
            return CatalogIdDataColumn.GetValue(partId, inPartIndex);
        }

        internal int GetDomainIdValue(byte partId, int inPartIndex)
        {
            return DomainIdDataColumn.GetValue(partId, inPartIndex);
        }

        internal string GetChannelNameValue(byte partId, int inPartIndex)
        {
            return ChannelNameDataColumn.GetValue(partId, inPartIndex);
        }

        internal int GetTypeIdValue(byte partId, int inPartIndex)
        {
            return TypeIdDataColumn.GetValue(partId, inPartIndex);
        }

        internal int GetChannelTypeValue(byte partId, int inPartIndex)
        {
            return ChannelTypeDataColumn.GetValue(partId, inPartIndex);
        }

        /// <summary>
        /// Устанавливает значение записи таблицы DistributedTaskChannelTable по условию TableRowRef
        /// </summary>
        /// <param name="partId">Идентификатор части</param>
        /// <param name="inPartIndex">Индекс в части</param>
        /// <param name="value">Новое значение</param>
        public void SetChannelNameValue(byte partId, int inPartIndex, string value)
        {
            // The value returned by SetValue is discarded, and this changes a key column directly.
            ChannelNameDataColumn.SetValue(partId, inPartIndex, value);
        }

        /// <summary>
        /// Устанавливает значение записи таблицы DistributedTaskChannelTable по условию TableRowRef
        /// </summary>
        /// <param name="partId">Идентификатор части</param>
        /// <param name="inPartIndex">Индекс в части</param>
        /// <param name="value">Новое значение</param>
        public void SetChannelTypeValue(byte partId, int inPartIndex, int value)
        {
            // The value returned by SetValue is discarded.
            ChannelTypeDataColumn.SetValue(partId, inPartIndex, value);
        }

        #endregion

        #region Nested classes

        /// <summary>
        /// This is a row handle: the owning table plus a part id and index. It holds no copies of
        /// column values.
        /// </summary>
        private class DistributedTaskChannelTableItemRow : DatabaseDataRow, IDistributedTaskChannelTableItem
        {
            private byte partId;
            private int inPartIndex;
            private DistributedTaskChannelTable table;

            public DistributedTaskChannelTableItemRow(DistributedTaskChannelTable table, byte partId, int inPartIndex)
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
            /// Предоставляет значение колонки "ChannelId"
            /// </summary>
            public int ChannelId
            {
                get { return table.ChannelIdDataColumn.GetValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Предоставляет значение колонки "CatalogId"
            /// </summary>
            public int CatalogId
            {
                get { return table.CatalogIdDataColumn.GetValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Предоставляет значение колонки "DomainId"
            /// </summary>
            public int DomainId
            {
                get { return table.DomainIdDataColumn.GetValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Предоставляет значение колонки "ChannelName"
            /// </summary>
            public string ChannelName
            {
                // The name is read from the interned string column at the moment of access, so it
                // reflects any later SetChannelNameValue.
                get { return table.ChannelNameDataColumn.GetValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Предоставляет значение колонки "TypeId"
            /// </summary>
            public int TypeId
            {
                get { return table.TypeIdDataColumn.GetValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Предоставляет значение колонки "ChannelType"
            /// </summary>
            public int ChannelType
            {
                get { return table.ChannelTypeDataColumn.GetValue(partId, inPartIndex); }
            }
        }

        #endregion
    }
}
