using System.Diagnostics;

namespace LorreNor.Instrumentation
{
    /// <summary>
    /// Указывает, что класс (интерфейс, структура) содержит информацию об коде и смысле сообщений.
    /// </summary>
    [EventIdContainer("Идентификаторы шаблонов событий инструментирования.")]
    public class InstrumentationLoggingEvents : LoggingEventsBase
    {
        /// <summary>
        /// Event ids of this class are offsets from this interval; Shift(0), Shift(1) and Shift(2)
        /// must stay distinct.
        /// </summary>
        private static readonly IdInterval BaseId = InstrumentationIds;

        /// <summary>
        /// Указывает, что поле (константа класса) содержит информацию идентификаторе и смысле сообщения.
        /// </summary>
        [EventId("Ошибка работы сервиса логирования.")]
        public static readonly LogEntryTemplate ServiceError = new LogEntryTemplate(1, BaseId.Shift(0), TraceEventType.Error, InstrumentationLevel.EventLog,"Ошибка работы сервиса логирования.",string.Empty);

        /// <summary>
        /// Указывает, что поле (константа класса) содержит информацию идентификаторе и смысле сообщения.
        /// </summary>
        [EventId("Ошибка в параметрах сообщения.")]
        public static readonly LogEntryTemplate LogEntryError = new LogEntryTemplate(1, BaseId.Shift(1), TraceEventType.Error, InstrumentationLevel.EventLog, "Ошибка в параметрах сообщения.", string.Empty);

        /// <summary>
        /// Указывает, что поле (константа класса) содержит информацию идентификаторе и смысле сообщения.
        /// </summary>
        [EventId("Неустранимая ошибка при вызове сервиса.")]
        public static readonly LogEntryTemplate ServiceInvocationError = new LogEntryTemplate(1, BaseId.Shift(2), TraceEventType.Error, InstrumentationLevel.EventLog, "Неустранимая ошибка при вызове сервиса.", string.Empty);
    }
}
