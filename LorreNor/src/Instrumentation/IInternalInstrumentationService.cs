using System;

namespace LorreNor.Instrumentation
{
    /// <summary>Внутренний сервис инструментирования.</summary>
    ///
    /// <remarks>Логика работы данного сервиса первичная, и предназначена для более высоко-
    /// уровневых сервисов: <see cref="IInstrumentationService"/>, <see cref="IPerformanceCountersService"/>, <see cref="ILoggerService"/>.</remarks>
    internal interface IInternalInstrumentationService
    {
        /// <summary>Получить значение уровня, конфигурируемого в настройках инструментирования.</summary>
        /// <returns> Значение уровня, конфигурируемого в настройках инструментирования.</returns>
        int GetMonitoringLevel();

        /// <summary>
        /// Проверить наличие заданного набора настроек.
        /// </summary>
        /// <param name="settingsName">Имя набора настроек.</param>
        /// <returns>Признак наличия набора настроек.</returns>
        bool HasSettings(string settingsName);

        /// <summary>Оценить, следует ли инструментировать приложение в зависимости от уровня и приоритета сообщения.</summary>
        /// <param name="messageLevel">Уровень сообщения.</param>
        /// <param name="messagePriority">Приоритет сообщения.</param>
        /// <returns>Результат оценки (true - стоит, false - нет).</returns>
        bool ShouldProfile(int messageLevel, int messagePriority);

        /// <summary>
        /// Оценить, следует ли инструментировать приложение в зависимости от уровня системы.
        /// </summary>
        /// <param name="settingsName">Имя набора настроек.</param>
        /// <returns>Результат оценки (true - следует инструментировать, false - не следует).</returns>
        bool ShouldProfile(string settingsName);

        /// <summary>Оценить, следует ли инструментировать приложение в зависимости от заданного условия.</summary>
        /// <param name="settingsName">Имя набора настроек.</param>
        /// <param name="preconditions">Метод-предикат, определяющий необходимые условия для инструментирования.</param>
        /// <returns>Результат оценки (true - следует инструментировать , false - не следует).</returns>
        bool ShouldProfile(string settingsName, Func<IInstrumentationSettings, bool> preconditions);
    }
}
