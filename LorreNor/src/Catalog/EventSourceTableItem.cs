using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Интерфейс для взаимодействия с записями в таблице <see cref="EventSourceTable"/>.
    /// </summary>
    public partial interface IEventSourceTableItem
    {
        #region EventSourceId

        /// <summary>
        /// Получает или задает значение колонки <see cref="EventSourceTable.Columns.EventSourceIdColumn"/> для текущей записи.
        /// </summary>
        int EventSourceId
        {
            get;
        }

        #endregion

        #region CatalogId

        /// <summary>
        /// Получает или задает значение колонки <see cref="EventSourceTable.Columns.CatalogIdColumn"/> для текущей записи.
        /// </summary>
        int CatalogId
        {
            get;
        }

        #endregion

        #region DomainId

        /// <summary>
        /// Получает или задает значение колонки <see cref="EventSourceTable.Columns.DomainIdColumn"/> для текущей записи.
        /// </summary>
        int DomainId
        {
            get;
        }

        #endregion

        #region TypeId

        /// <summary>
        /// Получает или задает значение колонки <see cref="EventSourceTable.Columns.TypeIdColumn"/> для текущей записи.
        /// </summary>
        int TypeId
        {
            get;
        }

        #endregion

        #region TypeNamespace

        /// <summary>
        /// Получает или задает значение колонки <see cref="EventSourceTable.Columns.TypeNamespaceColumn"/> для текущей записи.
        /// </summary>
        string TypeNamespace
        {
            get;
        }

        #endregion

        #region DeclaringTypeNames

        /// <summary>
        /// Получает или задает значение колонки <see cref="EventSourceTable.Columns.DeclaringTypeNamesColumn"/> для текущей записи.
        /// </summary>
        string DeclaringTypeNames
        {
            get;
        }

        #endregion

        #region TypeName

        /// <summary>
        /// Получает или задает значение колонки <see cref="EventSourceTable.Columns.TypeNameColumn"/> для текущей записи.
        /// </summary>
        string TypeName
        {
            get;
        }

        #endregion

        #region FieldName

        /// <summary>
        /// Получает или задает значение колонки <see cref="EventSourceTable.Columns.FieldNameColumn"/> для текущей записи.
        /// </summary>
        string FieldName
        {
            get;
        }

        #endregion

        #region Value

        /// <summary>
        /// Получает или задает значение колонки <see cref="EventSourceTable.Columns.ValueColumn"/> для текущей записи.
        /// </summary>
        string Value
        {
            get;
        }

        #endregion
    }

    /// <summary>
    /// Объект записи из таблицы <see cref="EventSourceTable"/>.
    /// </summary>
    public class EventSourceTableItem : IEventSourceTableItem
    {
        #region EventSourceId

        /// <summary>
        /// Получает или задает значение колонки <see cref="EventSourceTable.Columns.EventSourceIdColumn"/> для элемента.
        /// </summary>
        public int EventSourceId
        {
            get;
            set;
        }

        #endregion

        #region CatalogId

        /// <summary>
        /// Получает или задает значение колонки <see cref="EventSourceTable.Columns.CatalogIdColumn"/> для элемента.
        /// </summary>
        public int CatalogId
        {
            get;
            set;
        }

        #endregion

        #region DomainId

        /// <summary>
        /// Получает или задает значение колонки <see cref="EventSourceTable.Columns.DomainIdColumn"/> для элемента.
        /// </summary>
        public int DomainId
        {
            get;
            set;
        }

        #endregion

        #region TypeId

        /// <summary>
        /// Получает или задает значение колонки <see cref="EventSourceTable.Columns.TypeIdColumn"/> для элемента.
        /// </summary>
        public int TypeId
        {
            get;
            set;
        }

        #endregion

        #region TypeNamespace

        /// <summary>
        /// Получает или задает значение колонки <see cref="EventSourceTable.Columns.TypeNamespaceColumn"/> для элемента.
        /// </summary>
        public string TypeNamespace
        {
            get;
            set;
        }

        #endregion

        #region DeclaringTypeNames

        /// <summary>
        /// Получает или задает значение колонки <see cref="EventSourceTable.Columns.DeclaringTypeNamesColumn"/> для элемента.
        /// </summary>
        public string DeclaringTypeNames
        {
            get;
            set;
        }

        #endregion

        #region TypeName

        /// <summary>
        /// Получает или задает значение колонки <see cref="EventSourceTable.Columns.TypeNameColumn"/> для элемента.
        /// </summary>
        public string TypeName
        {
            get;
            set;
        }

        #endregion

        #region FieldName

        /// <summary>
        /// Получает или задает значение колонки <see cref="EventSourceTable.Columns.FieldNameColumn"/> для элемента.
        /// </summary>
        public string FieldName
        {
            get;
            set;
        }

        #endregion

        #region Value

        /// <summary>
        /// Получает или задает значение колонки <see cref="EventSourceTable.Columns.ValueColumn"/> для элемента.
        /// </summary>
        public string Value
        {
            get;
            set;
        }

        #endregion

    }
}
