/*
 * Declares static log entry templates for errors in the publish/subscribe coordination service: a
 * subscriber failing to process an event, the activation strategy, the piggybacking strategy and
 * the garbage collector. All four are logged as TraceEventType.Error at the Normal instrumentation
 * level. Each one takes its event id from a different Shift argument of the shared EventPubSubIds
 * interval.
 */
using System.Diagnostics;
using LorreNor.Instrumentation;

namespace LorreNor.EventPubSub
{
    [EventIdContainer]
    public class EventPubSubLoggingEvents : LoggingEventsBase
    {
        /// <summary>
        /// Captured once from the inherited EventPubSubIds, so every template below shifts from the
        /// same base; a new template would take the next Shift argument, 4, after the existing 0 to
        /// 3.
        /// </summary>
        private static readonly IdInterval baseId = EventPubSubIds;

        [EventId("Ошибка при обработке события подписчиком.")]
        public static readonly LogEntryTemplate SubscriberEventProcessingError = new LogEntryTemplate(
            1, baseId.Shift(0), TraceEventType.Error, InstrumentationLevel.Normal, "Ошибка при обработке события подписчиком.", string.Empty);

        [EventId("Ошибка при исполнении активационной стратегии сервиса кооординации подписок и публикаций.")]
        public static readonly LogEntryTemplate ActivationStrategyError = new LogEntryTemplate(
            1, baseId.Shift(1), TraceEventType.Error, InstrumentationLevel.Normal, "Ошибка при исполнении активационной стратегии сервиса кооординации подписок и публикаций.", string.Empty);

        [EventId("Ошибка при исполнении PiggyBacking-стратегии сервиса кооординации подписок и публикаций.")]
        public static readonly LogEntryTemplate PiggybackingStrategyError = new LogEntryTemplate(
            1, baseId.Shift(2), TraceEventType.Error, InstrumentationLevel.Normal, "Ошибка при исполнении PiggyBacking-стратегии сервиса кооординации подписок и публикаций.", string.Empty);

        [EventId("Ошибка при исполнении PiggyBacking-стратегии сервиса кооординации подписок и публикаций.")]
        public static readonly LogEntryTemplate GarbageCollectorError = new LogEntryTemplate(
            1, baseId.Shift(3), TraceEventType.Error, InstrumentationLevel.Normal, "Ошибка при работе сборщика мусора сервиса кооординации подписок и публикаций.", string.Empty);
    }
}
