using System.Collections.Generic;

namespace LorreNor.StressEmulator
{
    /// <summary>
    /// A named chain together with the strategy definitions for it, before any strategy is created.
    /// </summary>
    internal sealed class ChainDefinition
    {
        #region Constructors
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="chainName">Название цепочки</param>
        /// <param name="strategiesDefinition">Описание перечня стратегий</param>
        public ChainDefinition(string chainName, IList<StrategyDefinition> strategiesDefinition)
        {
            ChainName = chainName;
            // The list is stored by reference and not checked for null.
            StrategiesDefinition = strategiesDefinition;
        }
        #endregion
        #region Properties

        /// <summary>
        /// Список описания стратегий
        /// </summary>
        public IList<StrategyDefinition> StrategiesDefinition { get; }
        /// <summary>
        /// Название цепочки
        /// </summary>
        public string ChainName { get; }
        #endregion
    }
}
