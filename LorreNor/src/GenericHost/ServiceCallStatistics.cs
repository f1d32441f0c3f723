using System;

namespace LorreNor.GenericHost
{
    /// <summary>
    /// Статистика вызовов сервиса
    /// </summary>
    [Serializable]
    public class ServiceCallStatistics
    {
        /// <summary>
        /// Количество вызовов
        /// </summary>
        public long CallCount;
        /// <summary>
        /// Количество миллисекунд, потраченных на выполнение всех вызовов
        /// </summary>
        public long ElapsedMilliseconds;
        /// <summary>
        /// Количество ошибочных завершений
        /// </summary>
        public long ErrorCallCount;
    }
}
