/*
 * State of one iteration: an id, the current strategy, context and options, and a way to register
 * a recovery strategy.
 */
namespace LorreNor.StrategyEnginePattern
{
    public interface IIterationState<out TStrategy, in TRecoveryStrategy, out TContext, out TOptions>
    {
        int Id { get; }

        TStrategy Strategy { get; }

        TContext Context { get; }

        TOptions Options { get; }

        void RegisterRecovery(TRecoveryStrategy strategy);
    }
}
