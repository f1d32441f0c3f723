using System;
using System.Collections.Generic;

namespace LorreNor.Instrumentation
{
    /// <summary>
    /// Сервис использования логирования.
    /// </summary>
    [Obsolete("Данный сервис считается устаревшим. Для инструментирования рекомендуется использовать: " + nameof(IInstrumentationService))]
    public interface ILoggerService
    {
        /// <summary>Признак включения инструментирования.</summary>
        bool InstrumentationEnabled { get; }

        /// <summary>Уровень подробности инструментирования.</summary>
        InstrumentationLevel Level { get; }

        /// <summary>Признак необходимости логирования в зависимости от уровня подробности инструментирования.</summary>
        /// <param name="logEntryLevel"> Уровень подробности инструментирования.</param>
        /// <returns> Необходимость логирвоания.</returns>
        bool ShouldLog(InstrumentationLevel logEntryLevel);

        /// <summary> Признак необходимости логирования в зависимости от записи журнала.</summary>
        /// <param name="logEntry"> Запись журнала.</param>
        /// <returns> Необходимость логирования.</returns>
        bool ShouldLog(LogEntry logEntry);

        /// <summary>Сформировать запись журнала.</summary>
        /// <param name="logEntry"> Запись журнала .</param>
        void Write(LogEntry logEntry);

        /// <summary>Сформировать запись журнала.</summary>
        ///
        /// <param name="logEntry"> Запись журнала .</param>
        /// <param name="orderedID"> Порядковый идентификатор записи .</param>
        void Write(LogEntry logEntry, out long orderedID);

        /// <summary> Сформировать расширенное свойство.</summary>
        /// <param name="extendedPropertyName"> Имя расширенного свойства.</param>
        /// <param name="value"> Значение расширенного свойства.</param>
        /// <returns> Сгенерированная пара "Имя свойства" - "Значение свойства".</returns>
        KeyValuePair<string, string> Format(string extendedPropertyName, object value);

        /// <summary> Сформировать расширенное свойство для исключения.</summary>   
        /// <param name="ex">  Исключение, представленное в виде расширенного свойства.</param>
        /// <param name="wrappedEx">  Первоначальное исключение, которое обрабатывалось в блоке пермехвата.</param>
        /// <param name="handled">Критерий обработки исключения.<para/>
        /// True - если исключение было обработано, в противном случае- false.</param>
        /// <returns> Расширенное свойство.</returns>
        LogExceptionInfo Format(Exception ex, Exception wrappedEx, bool handled);
    }
}
