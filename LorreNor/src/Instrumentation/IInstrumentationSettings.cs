using System;

namespace LorreNor.Instrumentation
{
    /// <summary>
    /// Набор настроек инструментирования приложения.
    /// </summary>
    public interface IInstrumentationSettings
    {
        /// <summary>
        /// Имя набора настроек.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Источник данных для выбора настроек.
        /// </summary>
        string Source { get; }

        /// <summary>
        /// Приоритет набора настроек инструментирования.
        /// </summary>
        /// <remarks>Определяет очередность применения данных настроек. Настройки с большим приоритетом будут применяться раньше
        /// настроек с меньшим приоритетом.</remarks>
        [Obsolete("Данное свойство будет удалено", true)]
        int Priority { get; }

        /// <summary>Попытаться получить значение параметра настроек по заданному имени.</summary>
        /// <typeparam name="TType">Тип значения параметра.</typeparam>
        /// <param name="name">Имя параметра.</param>
        /// <param name="value">Переменная для получения значения параметра в случае успешного выполнения метода.</param>
        /// <returns>Результат успешного выполнения метода (true - параметр по заданному имени был найден, false - не был найден).</returns>
        bool TryGetParameter<TType>(string name, out TType value);

        /// <summary>
        /// Получить параметр по имени из тега или вернуть значение по умолчанию.
        /// </summary>
        /// <typeparam name="TType">Тип параметра.</typeparam>
        /// <param name="name">Имя параметра.</param>
        /// <returns>Параметр по имени из тега или значение по умолчанию.</returns>
        TType GetParameterOrDefault<TType>(string name);

        /// <summary>
        /// Признак наличия параметра в настройках контекста.
        /// </summary>
        /// <param name="name">Имя параметра.</param>
        /// <returns>Признак наличия параметра.</returns>
        bool HasParameter(string name);

        /// <summary>
        /// Признак наличия связанного набора настроек.
        /// </summary>
        /// <param name="name">Имя параметра.</param>
        /// <returns>Есть или нет</returns>
        bool HasAssociatedSettings(string name);

        /// <summary>
        /// Попытаться получить связанный набор настроек.
        /// </summary>
        /// <param name="name">Имя параметра.</param>
        /// <param name="settings">Найденный набор настроек.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        bool TryGetAssociatedSettings(string name, out IInstrumentationSettings settings);
    }
}
