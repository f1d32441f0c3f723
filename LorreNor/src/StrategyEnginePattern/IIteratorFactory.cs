/*
 * Builds a strategy iterator over an ordered chain of strategies sharing one context and options;
 * the state type must be a class implementing IIterationState.
 */
using System.Collections.Generic;

namespace LorreNor.StrategyEnginePattern
{
    public interface IIteratorFactory<TStrategy, TRecoveryStrategy, TContext, TOptions, out TIterationState>
        where TIterationState : class, IIterationState<TStrategy, TRecoveryStrategy, TContext, TOptions>
    {
        IStrategyIterator<TStrategy, TRecoveryStrategy, TContext, TOptions, TIterationState> CreateEnumerator(IList<TStrategy> chain, TContext context, TOptions options);
    }
}
