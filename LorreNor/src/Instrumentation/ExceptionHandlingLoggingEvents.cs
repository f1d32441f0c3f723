/*
 * Defines the logging event template used when an exception is written to the journal. It derives
 * the event id from the exception-handling id interval and marks the entry as an error at the
 * normal instrumentation level.
 */
using System.Diagnostics;

namespace LorreNor.Instrumentation
{
    /// <summary>
    /// Шаблоны событий механизма обработки ошибок.
    /// </summary>
    [EventIdContainer("Шаблоны событий механизма обработки ошибок.")]
    public class ExceptionHandlingLoggingEvents : LoggingEventsBase
    {
        public ExceptionHandlingLoggingEvents()
        {
        }

        /// <summary>
        /// Every event id in this class is computed from this shared interval, so new templates
        /// should shift from it rather than use absolute ids.
        /// </summary>
        private static readonly IdInterval BaseId = LoggingEventsBase.ExceptionHandlingIds;

        /// <summary>
        /// Журналирование исключения.
        /// </summary>
        [EventId("Журналирование исключения.")]
        public static readonly LogEntryTemplate LogException = new LogEntryTemplate(1, BaseId.Shift(0), TraceEventType.Error, InstrumentationLevel.Normal, "Сохранение информации о исключении в журнале.", string.Empty);
    }
}
