namespace LorreNor.Instrumentation
{
    /// <summary>Интерфейс объекта, позволяющего объединить два объекта с метриками мониторинга производительности приложения в реальном времени.</summary>
    /// <typeparam name="TCounters">Тип объекта с метриками.</typeparam>
    public interface IMergeStatisticsCounters<in TCounters>
        where TCounters : StatisticsCounters
    {
        /// <summary>Объединить с предыдущими метриками.</summary>
        /// <param name="previousCounters">Предыдущие метрики.</param>
        void Merge(TCounters previousCounters);
    }
}
