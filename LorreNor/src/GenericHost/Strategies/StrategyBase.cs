/*
 * Base class for strategies, with helpers that fetch services from a strategy context. The host
 * engine and instrumentation helpers read context.ServiceCollection. GetServiceCollection instead
 * takes the collection from the lifetime policy registered for IServiceCollection in
 * context.Policies. All helpers are virtual, so derived strategies can replace the lookup.
 */
namespace LorreNor.GenericHost.Strategies
{
    using System;
    using Configuration;
    using Instrumentation;
    using Shared;

    /// <summary>
    /// Класс StrategyBase представляет собой базовый класс
    /// для стратегий, упрощающий получение основных сервисов.
    /// </summary>
    public abstract class StrategyBase
    {
        internal virtual IHostEngineService GetHostEngine(IStrategyContext context)
        {
            var hostEngine = context.ServiceCollection.Get<IHostEngineService>();
            return hostEngine;
        }

        protected virtual IInstrumentationService GetInstrumentationService(IStrategyContext context)
        {
            var profile = context.ServiceCollection.Get<IInstrumentationService>();
            return profile;
        }

        protected virtual IServiceCollection GetServiceCollection(IStrategyContext context)
        {
            var list = context.Policies.Acquire<ILifetimePolicy>();

            ILifetimePolicy policy;
            // Without a lifetime policy keyed by IServiceCollection, no collection can be
            // returned, and an InvalidOperationException with no message is thrown.
            if (!list.TryGet(typeof(IServiceCollection), out policy))
                throw new InvalidOperationException();

            return policy.GetValue<IServiceCollection>();
        }
    }
}
