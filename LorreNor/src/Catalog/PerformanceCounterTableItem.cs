namespace LorreNor.Catalog
{
    using LorreNor.PygmyDatabase;

    /// <summary>
    /// Запись таблицы метаданных счётчиков производительности.
    /// </summary>
    public class PerformanceCounterTableItem : IPerformanceCounterTableItem
    {
        /// <summary>
        /// Инициализация нового экземпляра класса <see cref="PerformanceCounterTableItem"/>.
        /// </summary>
        public PerformanceCounterTableItem()
        { }

        /// <inheritdoc cref="IPerformanceCounterTableItem.CounterId"/>
        public int CounterId { get; set; }

        /// <inheritdoc cref="IPerformanceCounterTableItem.CatalogId"/>
        public int CatalogId { get; set; }

        /// <inheritdoc cref="IPerformanceCounterTableItem.DomainId"/>
        public int DomainId { get; set; }

        /// <inheritdoc cref="IPerformanceCounterTableItem.TypeNamespace"/>
        public string TypeNamespace { get; set; }

        /// <inheritdoc cref="IPerformanceCounterTableItem.DeclaringTypeNames"/>
        public string DeclaringTypeNames { get; set; }

        /// <inheritdoc cref="IPerformanceCounterTableItem.TypeName"/>
        public string TypeName { get; set; }

        /// <inheritdoc cref="IPerformanceCounterTableItem.TypeId"/>
        public int TypeId { get; set; }

        /// <inheritdoc cref="IPerformanceCounterTableItem.CounterName"/>
        public string CounterName { get; set; }

        /// <inheritdoc cref="IPerformanceCounterTableItem.Level"/>
        public int Level { get; set; }

        /// <inheritdoc cref="IPerformanceCounterTableItem.CategoryName"/>
        public string CategoryName { get; set; }

        /// <inheritdoc cref="IPerformanceCounterTableItem.CategoryHelp"/>
        public string CategoryHelp { get; set; }

        /// <inheritdoc cref="IPerformanceCounterTableItem.CounterHelp"/>
        public string CounterHelp { get; set; }

        /// <inheritdoc cref="IPerformanceCounterTableItem.CategoryType"/>
        public int CategoryType { get; set; }

        /// <inheritdoc cref="IPerformanceCounterTableItem.CounterType"/>
        public int CounterType { get; set; }

        /// <inheritdoc cref="IPerformanceCounterTableItem.BaseCounterId"/>
        public int BaseCounterId { get; set; }

        /// <inheritdoc cref="IPerformanceCounterTableItem.SettingsName"/>
        public string SettingsName { get; set; }
    }
}
