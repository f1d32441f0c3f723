using System.Diagnostics;

namespace LorreNor.StressEmulator
{
    /// <summary>
    /// Полуинтервал вероятностей для работы цепочек вероятностей
    /// </summary>
    [DebuggerDisplay("[{LowerLimit}-{UpperLimit}]")]
    internal sealed class ChainProbabilityHalfInterval
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="chain">Целевая цепочка для эмулирования</param>
        /// <param name="lowerLimit">Нижняя граница интервала</param>
        /// <param name="upperLimit">Верхняя граница интервала</param>
        public ChainProbabilityHalfInterval(Chain chain, byte lowerLimit, byte upperLimit)
        {
            // The interval covers LowerLimit inclusive to UpperLimit exclusive, on the 0..100
            // scale.
            Chain = chain;
            LowerLimit = lowerLimit;
            UpperLimit = upperLimit;
        }

        #region Properties
        /// <summary>
        /// Целевая цепочка
        /// </summary>
        public Chain Chain { get; }

        /// <summary>
        /// Нижняя граница интервала
        /// </summary>
        public byte LowerLimit { get; }

        /// <summary>
        /// Верхняя границаы интервала
        /// </summary>
        public byte UpperLimit { get; }
        #endregion
    }
}
