/*
 * Chooses a chain by call count: the first chain in list order whose Rate divides the execution
 * index wins.
 */
using System.Collections.Generic;

namespace LorreNor.StressEmulator
{
    /// <summary>
    /// Алгоиртм движков выполнения на основе итерации
    /// </summary>
    internal class IterationAlgorithmSelection : IMapChainSelection
    {
        /// <summary>
        /// Создает класс
        /// </summary>
        public IterationAlgorithmSelection(IList<Chain> chains)
        {
            Chains = chains;
        }

        public IList<Chain> Chains { get; }

        public bool TryGetChain(int indexExecution, out Chain executionChain)
        {
            executionChain = null;
            foreach (var chain in Chains)
            {
                // A Rate of 0 is skipped, which also avoids dividing by zero. For example, with
                // rates 3 then 2, index 6 gives the first chain, index 4 the second, and index 5
                // none.
                if (chain.Rate != 0 && indexExecution % chain.Rate == 0)
                {
                    executionChain = chain;
                    return true;
                }
            }

            return false;
        }
    }
}
