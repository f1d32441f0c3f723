namespace LorreNor.Instrumentation
{
    /// <summary>
    /// Счетчик производительности приложения.
    /// </summary>
    public interface IPerformanceCounter
    {
        /// <summary>
        /// Категория счетчика производительности.
        /// </summary>
        string CategoryName { get; }

        /// <summary>
        /// Описание счетчика производительности.
        /// </summary>
        string CounterHelp { get; }

        /// <summary>
        /// Имя счетчика производительности.
        /// </summary>
        string CounterName { get; }

        /// <summary>
        /// Экземпляр счетчика производительности (что в данный момент мы измеряем)
        /// </summary>
        string InstanceName { get; set; }

        /// <summary>
        /// Значение счетчика.
        /// </summary>
        long RawValue { get; set; }

        /// <summary>
        /// Уменьшить значение счетчика на 1.
        /// </summary>
        /// <returns>Новое значение счетчика.</returns>
        long Decrement();

        /// <summary>
        /// Увеличить значение счетчика на 1.
        /// </summary>
        /// <returns>Новое значение счетчика.</returns>
        long Increment();

        /// <summary>
        /// Изменить значение счетчика на указанное.
        /// </summary>
        /// <param name="value">Величина изменения.</param>
        /// <returns>Новое значение счетчика.</returns>
        long IncrementBy(long value);

        /// <summary>
        /// Получить настройки счетчика производительности.
        /// </summary>
        /// <returns>Настройки.</returns>
        IInstrumentationSettings GetSettings();
    }
}
