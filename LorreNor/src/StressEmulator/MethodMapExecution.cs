namespace LorreNor.StressEmulator
{
    /// <summary>
    /// Описывает работу движка выполнения
    /// </summary>
    internal sealed class MethodMapExecution
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="callMethodHistory">Манагер истории вызовов метода</param>
        /// <param name="mapChainSelectorEngine">Механизм выбора цепочки для выполнения</param>
        public MethodMapExecution(CallMethodHistory callMethodHistory, IMapChainSelection mapChainSelectorEngine)
        {
            CallMethodHistory = callMethodHistory;
            this.mapChainSelectorEngine = mapChainSelectorEngine;
        }

        #region Properties
        /// <summary>
        /// История вызовов метода
        /// </summary>
        public CallMethodHistory CallMethodHistory { get; }
        #endregion

        #region Methods

        #region Public members
        /// <summary>
        /// Выполнить цепочку стратегий
        /// </summary>
        public void Execute(string methodName, string activityKey, int callIndex)
        {
            // The call index is passed in by the caller rather than read from CallMethodHistory
            // here.
            if (mapChainSelectorEngine.TryGetChain(callIndex, out var chain))
                chain.Execute(methodName, activityKey, callIndex);
        }
        #endregion
        #endregion

        #region Fields

        private readonly IMapChainSelection mapChainSelectorEngine;
        #endregion
    }
}
