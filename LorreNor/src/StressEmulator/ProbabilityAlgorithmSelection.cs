/*
 * Chooses a chain at random, weighted by Rate. The constructor splits 0 to 100 into consecutive
 * half-open intervals, each sized by the chain's share of the total rate. Each TryGetChain call
 * draws a number and finds its interval with ChainSearch's binary search.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.StressEmulator
{
    /// <summary>
    /// Алгоритм движков выщолнения на основе вероятности срабатывания
    /// </summary>
    internal class ProbabilityAlgorithmSelection : IMapChainSelection
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public ProbabilityAlgorithmSelection(IList<Chain> chains)
        {
            randomProbability = new Random(Environment.TickCount);
            Chains = chains;

            CalculateChainsProbabilityInterval();
        }

        private void CalculateChainsProbabilityInterval()
        {
            chainProbabilityHalfIntervals = new ChainProbabilityHalfInterval[Chains.Count];

            int total = Chains.Sum(c => c.Rate);
            int length = Chains.Count;
            int endIndex = length - 1;
            byte available = 100;

            // A single chain takes the whole range [0, 100) whatever its Rate. With no chains the
            // array stays empty and every lookup returns false.
            if (length == 1)
            {
                chainProbabilityHalfIntervals[0] = new ChainProbabilityHalfInterval(Chains[0], 0, 100);
                return;
            }

            for (int i = 0; i < length; i++)
            {
                if (i != endIndex)
                {
                    Chain currentChain = Chains[i];
                    // Shares are floored, so the rounding loss goes to the last chain. For
                    // example, rates 1, 1 and 2 (total 4) give [0,25), [25,50) and [50,100). Rates
                    // 1 and 2 give [0,33) and [33,100).
                    byte change = (byte)Math.Floor(currentChain.Rate / (double)total * available);

                    if (i == 0)
                    {
                        chainProbabilityHalfIntervals[i] = new ChainProbabilityHalfInterval(currentChain, 0, change);
                    }
                    else
                    {
                        var prevProbabilityInterval = chainProbabilityHalfIntervals[i - 1];
                        if (prevProbabilityInterval != null)
                        {
                            chainProbabilityHalfIntervals[i] = new ChainProbabilityHalfInterval(currentChain, prevProbabilityInterval.UpperLimit, (byte)(prevProbabilityInterval.UpperLimit + change));
                        }
                    }
                }
                else
                {
                    var prevProbabilityInterval = chainProbabilityHalfIntervals[i - 1];
                    if (prevProbabilityInterval != null)
                    {
                        // The last chain always ends at 100, so together the intervals cover 0 up
                        // to 100.
                        chainProbabilityHalfIntervals[i] = new ChainProbabilityHalfInterval(Chains[i], prevProbabilityInterval.UpperLimit, available);
                    }
                }
            }
        }

        public IList<Chain> Chains { get; }

        public bool TryGetChain(int indexExecution, out Chain executionChain)
        {
            // Next(1, 100) returns 1 to 99, so 0 and 100 are never drawn. A chain whose floored
            // share is 0 gets an empty interval and is never picked.
            int probability = randomProbability.Next(1, 100);
            if (ChainSearch.TrySearch(chainProbabilityHalfIntervals, probability, out executionChain))
            {
                return true;
            }

            return false;
        }
        private readonly Random randomProbability;
        private ChainProbabilityHalfInterval[] chainProbabilityHalfIntervals;
    }
}
