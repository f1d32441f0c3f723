using System;
using System.Diagnostics;

namespace LorreNor.Instrumentation
{
    /// <summary>
    /// Профиль выполнения прикладной операции.
    /// </summary>
    public interface IProfilingEntry
    {
        /// <summary>Статус включения механизма профилирования.</summary>
        /// <returns>Статус включения профилирования (true - включено, false - выключено).</returns>
        bool IsEnabled { get; }

        /// <summary>
        /// Уровень сообщения.
        /// </summary>
        int MessageLevel { get; }

        /// <summary>
        /// Уровень мониторинга.
        /// </summary>
        int MonitoringLevel { get; }

        /// <summary>
        /// Уровень чувствительности данных.
        /// </summary>
        [Obsolete("Данное свойство устарело", true)]
        ProfilingSensitiveDataLevel SensitiveDataLevel { get; }

        /// <summary>
        /// Приоритет сообщения.
        /// </summary>
        int MessagePriority { get; }

        /// <summary>
        /// Идентификатор группы сообщений.
        /// </summary>
        long GroupId { get; set; }

        /// <summary>
        /// Идентификатор цепочки.
        /// </summary>
        long CorrelationId { get; set; }

        /// <summary>
        /// Глобальный идентификатор.
        /// </summary>
        Guid GlobalUId { get; set; }

        /// <summary>
        /// Глобальный идентификатор группы.
        /// </summary>
        Guid GlobalGroupUId { get; set; }

        /// <summary>
        /// Глобальный идентификатор ответной цепочки.
        /// </summary>
        Guid GlobalCorrelationUId { get; set; }

        /// <summary>
        /// Идентификатор порядка.
        /// </summary>
        long OrderId { get; }

        /// <summary>
        /// Тип события.
        /// </summary>
        TraceEventType EventType { get; }

        /// <summary>
        /// Тип сообщения.
        /// </summary>
        string MessageType { get; set; }

        /// <summary>
        /// Время события.
        /// </summary>
        DateTime EventTime { get; set; }

        /// <summary>
        /// Длительность интервала измерения.
        /// </summary>
        TimeSpan Duration { get; }

        /// <summary>
        /// Текст сообщения.
        /// </summary>
        string MessageText { get; set; }

        /// <summary>
        /// Есть или нет сообщение.
        /// </summary>
        bool IsRealMessage { get; }

        /// <summary>
        /// Получить дополнительные спецификации записи для заданного типа.
        /// </summary>
        /// <typeparam name="TOptions">Тип спецификации.</typeparam>
        /// <param name="options">Найденные спецификации.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        bool TryGetOptions<TOptions>(out TOptions options);

        /// <summary>Изменить тип события.</summary>
        /// <param name="newEventType">Новое событие.</param>
        void ChangeEventType(TraceEventType newEventType);

        /// <summary>
        /// Создать точку контроля.
        /// </summary>
        /// <param name="name">Имя точки контроля.</param>
        /// <param name="description">Описание точки контроля.</param>
        /// <returns>Созданная точка контроля.</returns>
        IRealtimeMonitoringPropertiesItem CreateCheckpoint(string name, string description);

        /// <summary>
        /// Создать точку контроля.
        /// </summary>
        /// <param name="name">Имя точки контроля.</param>
        /// <param name="eventType">Тип события точки контроля.</param>
        /// <param name="description">Описание точки контроля.</param>
        /// <returns>Созданная точка контроля.</returns>
        IRealtimeMonitoringPropertiesItem CreateCheckpoint(string name, TraceEventType eventType, string description);

        /// <summary>
        /// Создать контейнер сранения.
        /// </summary>
        /// <param name="name">Имя контейнера сранения.</param>
        /// <param name="description">Описание контейнера сранения.</param>
        /// <returns>Созданный контейнер сранения.</returns>
        IRealtimeMonitoringCompareContainer CreateCompareContainer(string name, string description);

        /// <summary>
        /// Добавить контейнер.
        /// </summary>
        /// <param name="snapshot">Добавляемый эко контейнер.</param>
        void Add(IRealtimeMonitoringNamedItem snapshot);

        /// <summary>
        /// Проверить наличие настроек инструментирования.
        /// </summary>
        /// <returns>Признак наличия настроек инструментирования.</returns>
        bool HasSettings();

        /// <summary>
        /// Проверить наличие в настройках заданного параметра.
        /// </summary>
        /// <param name="name">Имя параметра.</param>
        /// <returns>Признак наличия параметра в настройках.</returns>
        bool HasConfiguredParameter(string name);

        /// <summary>
        /// Попытаться получить значение параметра из настроек или значение по умолчанию, если параметр не найден.
        /// </summary>
        /// <typeparam name="TType">Тип параметра.</typeparam>
        /// <param name="name">Имя параметра.</param>
        /// <returns>Значение параметра.</returns>
        TType GetConfiguredParameterOrDefault<TType>(string name);

        /// <summary>
        /// Попытаться получить значение параметра из настроек.
        /// </summary>
        /// <typeparam name="TType">Тип параметра.</typeparam>
        /// <param name="name">Имя параметра.</param>
        /// <param name="value">Найденное значение параметра.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        bool TryGetConfiguredParameter<TType>(string name, out TType value);

        /// <summary>
        /// Проверить наличие настроек инструментирования по имени.
        /// </summary>
        /// <param name="settingsName">Имя настроек.</param>
        /// <returns>Признак просуствия настроек.</returns>
        bool HasSettings(string settingsName);

        /// <summary>
        /// Проверить наличие параметра в настройках.
        /// </summary>
        /// <param name="settingsName">Имя настроек, в которых выполняется проверка.</param>
        /// <param name="name">Имя параметра.</param>
        /// <returns>Признак наличия параметра в настройках.</returns>
        bool HasConfiguredParameter(string settingsName, string name);

        /// <summary>
        /// Попытаться получить значение параметра из настроек по имени настроек или значение по умолчанию, если параметр не найден.
        /// </summary>
        /// <typeparam name="TType">Тип параметра.</typeparam>
        /// <param name="settingsName">Имя настроек, в которых выполняется поиск.</param>
        /// <param name="name">Имя параметра.</param>
        /// <returns>Значение параметра.</returns>
        TType GetConfiguredParameterOrDefault<TType>(string settingsName, string name);

        /// <summary>
        /// Попытаться получить значение параметра из настроек по имени настроек.
        /// </summary>
        /// <typeparam name="TType">Тип параметра.</typeparam>
        /// <param name="settingsName">Имя настроек, в которых выполняется поиск.</param>
        /// <param name="name">Имя параметра.</param>
        /// <param name="value">Найденное значение параметра.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        bool TryGetConfiguredParameter<TType>(string settingsName, string name, out TType value);

        /// <summary>
        /// Обновить уровень чувствительности данных до указанного.
        /// </summary>
        /// <param name="level">Новый уровень чувствительности данных.</param>
        /// <returns>Новый уровень чувствительности данных.</returns>
        ProfilingSensitiveDataLevel UpgradeSensitiveDataLevel(ProfilingSensitiveDataLevel level);

        /// <summary>
        /// Записать информацию о профиле.
        /// </summary>
        void Write();
    }
}
