namespace LorreNor.Instrumentation
{
    /// <summary>
    /// Сервис счетчиков производительности.
    /// </summary>
    public interface IPerformanceCountersService
    {
        /// <summary>
        /// Найти счетчик производительности.
        /// </summary>
        /// <typeparam name="T">Производный тип из <see cref="InstrumentationPerformanceCounter"/>.</typeparam>
        /// <returns>Найденный счетчик, или null.</returns>
        /// <remarks>Настоятельно рекомендуем не обращаться к сервису счетчиков производительности на быстрых операциях.</remarks>
        IPerformanceCounter Get<T>();

        /// <summary>
        /// Найти счетчик производительности, соответствующий совокупности заданного типа и имени экземпляра счетчика.
        /// </summary>
        /// <typeparam name="T">Производный тип из <see cref="InstrumentationPerformanceCounter"/>.</typeparam>
        /// <param name="instanceName">Имя экземпляра счетчика производительности.</param>
        /// <returns>Найденный счетчик, или null.</returns>
        /// <remarks>Настоятельно рекомендуем не обращаться к сервису счетчиков производительности на быстрых операциях.</remarks>
        IPerformanceCounter Get<T>(string instanceName);
    }
}
