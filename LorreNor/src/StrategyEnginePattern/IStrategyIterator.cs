/*
 * Enumerates strategies while tracking outcomes. Callers report each strategy as executed or
 * aborted and each recovery abort by index, then signal the end. It exposes the current state, the
 * stack of strategy and recovery pairs, and the faulted flag.
 */
using System;
using System.Collections.Generic;

namespace LorreNor.StrategyEnginePattern
{
    public interface IStrategyIterator<TStrategy, TRecoveryStrategy, out TContext, out TOptions, out TIterationState> : IEnumerator<TStrategy>
        where TIterationState : IIterationState<TStrategy, TRecoveryStrategy, TContext, TOptions>
    {
        void StrategyExecuted();

        void StrategyExecuteAborted(Exception exception);

        void RecoveryExecuteAborted(Exception exception, int recoveryIndex);

        void IterationsFinished();

        TIterationState GetCurrentState();

        IList<Tuple<TStrategy, TRecoveryStrategy>> RecoveryStack { get;  }

        Boolean IsFaulted { get; }

        void SetComplete();
    }
}
