using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Запись представляет объект класса PrepareReportActionTable.
    /// </summary>
    public class PrepareReportActionTableItem : IPrepareReportActionTableItem
    {
        /// <summary>
        /// Предоставляет значение колонки "ActionId"
        /// </summary>
        public int ActionId { get; set; }
        /// <summary>
        /// Предоставляет значение колонки "CatalogId"
        /// </summary>
        public int CatalogId { get; set; }
        /// <summary>
        /// Предоставляет значение колонки "DomainId"
        /// </summary>
        public int DomainId { get; set; }
        /// <summary>
        /// Предоставляет значение колонки "ActionName"
        /// </summary>
        public string ActionName { get; set; }
        /// <summary>
        /// Предоставляет значение колонки "TypeId"
        /// </summary>
        public int TypeId { get; set; }
    }
}
