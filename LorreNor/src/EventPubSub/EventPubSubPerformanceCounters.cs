using LorreNor.Instrumentation;
using System.Diagnostics;

namespace LorreNor.EventPubSub
{
    /// <summary>
    /// Marker classes; each class's attribute declares one counter in the single-instance
    /// "EventPubSub" category, with settings taken from the same catalog entry.
    /// </summary>
    public sealed class EventPubSubPerformanceCounters
    {
        /// <summary>
        /// Возвращает общее количество ожидающих, поставленных в очередь сообщений
        /// </summary>
        /// <remarks>
        /// <para>
        /// Значение этого счетчика показывает общее количество ожидающих сообщений, находящихся в данный момент в очереди обработки.
        /// </para>
        /// </remarks>
        [PerformanceCounter
            (
                InstrumentationLevel.Normal,
                "EventPubSub",
                "Показатели работы блока координации подписок и публикаций.",
                PerformanceCounterCategoryType.SingleInstance,
                "Total Messages Enqueued",
                "Количество сообщений, поставленных в очередь обработки.",
                PerformanceCounterType.NumberOfItems64,
                SettingsName = "systemcatalog/csc/EventPubSub-Counters"
            )]
        public sealed class TotalMessagesEnqueued
        {
        }

        /// <summary>
        /// Возвращает общее количество полностью обработанных сообщений.
        /// </summary>
        /// <remarks>
        /// Значение этого счетчика представляет общее количество сообщений, которые были обработаны (загружены в хранилище и разосланы всем подписчикам).
        /// </remarks>
        [PerformanceCounter
            (
                InstrumentationLevel.Normal,
                "EventPubSub",
                "Показатели работы блока координации подписок и публикаций.",
                PerformanceCounterCategoryType.SingleInstance,
                "Total Messages Processed",
                "Количество обработанных сообщений.",
                PerformanceCounterType.NumberOfItems64,
                SettingsName = "systemcatalog/csc/EventPubSub-Counters"
            )]
        public sealed class TotalMessagesProcessed
        {
        }
    }
}
