using System.Collections.Generic;

namespace LorreNor.StressEmulator
{
    /// <summary>
    /// Цепочка для выполнения
    /// </summary>
    internal sealed class Chain
    {
        public Chain(int rate)
        {
            // How Rate is read depends on the selector: it is a divisor of the call index for the
            // iteration selector, and a weight for the probability selector.
            Rate = rate;
            Strategies = new List<IStressStrategy>();
        }

        #region Methods

        #region Public members
        /// <summary>
        /// Выполнить цепочку
        /// </summary>
        public void Execute(string methodName, string activityKey, int callIndex)
        {
            // Strategies run in list order. A throwing strategy stops the chain, and the exception
            // reaches the caller.
            foreach (var strategy in Strategies)
            {
                strategy.Emulate(methodName, activityKey, callIndex);
            }
        }
        #endregion
        #endregion

        #region Properties

        #region Public members
        /// <summary>
        /// Скорость выполнения цепочки
        /// </summary>
        public int Rate { get; }
        /// <summary>
        /// Список стратегий для выполнения
        /// </summary>
        public IList<IStressStrategy> Strategies { get; }
        #endregion
        #endregion
    }
}
