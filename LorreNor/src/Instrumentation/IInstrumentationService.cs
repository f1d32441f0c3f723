using System;
using System.Diagnostics;

namespace LorreNor.Instrumentation
{
    /// <summary>
    /// Сервис инструментирования.
    /// </summary>
    public interface IInstrumentationService
    {
        /// <summary>
        /// Сконструировать запись для регистрации сообщения.
        /// </summary>
        /// <remarks>
        /// Единственное отличие этого метода от <see cref="Write(LogEntryTemplate)"/> в том, что он не регистрирует сообщение.
        /// </remarks>
        /// <param name="template">Шаблон для конструирования записи.</param>
        /// <returns>Запись, сформированная по шаблону.</returns>
        LogEntry CreateLogEntry(LogEntryTemplate template);

        /// <summary>
        /// Зарегистрировать сообщение по шаблону.
        /// </summary>
        /// <param name="logEntry">Шаблон формирования записи.</param>
        /// <returns>Созданная и зафиксированная запись.</returns>
        LogEntry Write(LogEntryTemplate logEntry);

        /// <summary>
        /// Зарегистрировать сообщение по шаблону.
        /// </summary>
        /// <param name="logEntry">Шаблон формирования записи.</param>
        /// <param name="prepareEntry">Метод подготовки записи перед регистрацией.</param>
        /// <returns>Созданная и зафиксированная запись.</returns>
        LogEntry Write(LogEntryTemplate logEntry, Action<LogEntry> prepareEntry);

        /// <summary>
        /// Сконструировать запись для фиксации информации профилирования.
        /// </summary>
        /// <remarks>
        /// Для регистрации создаваемого профиля необходимо вызвать <see cref="Write(IProfilingEntry)"/>.
        /// </remarks>
        /// <param name="template">Шаблон для конструирования объекта профилирования.</param>
        /// <returns>Объект профилирования, сконструированный согласно шаблону <paramref name="template"/>.</returns>
        IProfilingEntry CreateProfilingEntry(ProfilingEntryTemplate template);

        /// <summary>Создать запись для профилирования.</summary>
        /// <remarks>Запись не регистрируется в системе. Для того, чтобы записать собранный профиль, необходимо вызвать
        /// метод <see cref="Write(IProfilingEntry)"/>.</remarks>
        /// <param name="eventType">Тип события.</param>
        /// <param name="messageLevel">Уровень сообщения.</param>
        /// <param name="messageType">Тип сообщения.</param>
        /// <param name="messagePriority">Приоритет сообщения.</param>
        /// <returns>Сконструированная запись инструментирования.</returns>
        IProfilingEntry CreateProfilingEntry(
            TraceEventType eventType,
            int messageLevel,
            string messageType,
            int messagePriority = 0);

        /// <summary>Создать запись для профиилрования в соответствии с заданными параметрами.</summary>
        /// <remarks>Запись не регистрируется в системе. Для того, чтобы записать собранный профиль, необходимо вызвать метод
        /// <see cref="IInstrumentationService.Write(IProfilingEntry)"/>.</remarks>
        /// <param name="eventType">Тип события.</param>
        /// <param name="messageLevel">Уровень сообщения.</param>
        /// <param name="messageType">Тип сообщения.</param>
        /// <param name="messagePriority">Приоритет сообщения.</param>
        /// <param name="settingsName">Имя набора настроек инструментирования.</param>
        /// <returns> Сконструированная запись инструментирования.</returns>
        IProfilingEntry CreateProfilingEntry(
            TraceEventType eventType,
            int messageLevel,
            string messageType,
            int messagePriority,
            string settingsName);

        /// <summary>Создать запись для профиилрования в соответствии с заданными параметрами.</summary>
        /// <remarks>Запись не регистрируется в системе. Для того, чтобы записать собранный профиль, необходимо вызвать метод
        /// <see cref="IInstrumentationService.Write(IProfilingEntry)"/>.</remarks>
        /// <param name="eventType">Тип события.</param>
        /// <param name="messageLevel">Уровень сообщения.</param>
        /// <param name="messageType">Тип сообщения.</param>
        /// <param name="messagePriority">Приоритет сообщения.</param>
        /// <param name="settingsName">Имя набора настроек инструментирования.</param>
        /// <param name="settingsRequirement">Требования по использованию набора настроек.</param>
        /// <returns> Сконструированная запись инструментирования.</returns>
        IProfilingEntry CreateProfilingEntry(
            TraceEventType eventType,
            int messageLevel,
            string messageType,
            int messagePriority,
            string settingsName,
            SettingsRequirements settingsRequirement);

        /// <summary>
        /// Зафиксировать профиль.
        /// </summary>
        /// <param name="profilingEntry">Профиль для фиксации.</param>
        void Write(IProfilingEntry profilingEntry);

        /// <summary>
        /// Записать метрики мониторинга производительности приложения в реальном времени.
        /// </summary>
        /// <param name="counters">Метрики мониторинга производительности приложения в реальном времени.</param>
        void Write(RealtimeMonitoringCustomCounters counters);
    }
}
