/*
 * Runs one strategy from its iteration state, and separately runs a recovery strategy given the
 * strategy, context and options it belongs to.
 */
namespace LorreNor.StrategyEnginePattern
{
    public interface IStrategyExecutor<in TStrategy, in TRecoveryStrategy, in TContext, in TOptions, in TIterationState>
        where TIterationState : class, IIterationState<TStrategy, TRecoveryStrategy, TContext, TOptions>
    {
        void ExecuteStrategy(TIterationState item);

        void ExecuteRecovery(TRecoveryStrategy item, TStrategy strategy, TContext context, TOptions options);
    }
}
