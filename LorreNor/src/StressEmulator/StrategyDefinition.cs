using System;
using System.Collections.Generic;

namespace LorreNor.StressEmulator
{
    /// <summary>
    /// Описывает стратегию выполнения
    /// </summary>
    internal sealed class StrategyDefinition
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="type">Тип-обработчик стратегии выполнения</param>
        /// <param name="paramsConfiguration">Конфигурация параметров стратегии</param>
        public StrategyDefinition(Type type, IDictionary<string, string> paramsConfiguration)
        {
            // Both arguments are required, and null throws at once.
            Type = type ?? throw new ArgumentNullException(nameof(type));
            ParamsConfiguration = paramsConfiguration ?? throw new ArgumentNullException(nameof(paramsConfiguration));
        }

        #region Properties

        #region Public members
        /// <summary>
        /// Конфигурация параметров стратегии
        /// </summary>
        public IDictionary<string, string> ParamsConfiguration { get; }
        /// <summary>
        /// Тип-обработчик стратегии выполнения
        /// </summary>
        public Type Type { get; }
        #endregion
        #endregion
    }
}
