/*
 * Keeps a registry of named strategy chains and runs them. AddChain, AddChains and Acquire take
 * the lock, copy the dictionary, add to the copy and publish it by swapping the reference. Readers
 * hold the lock only long enough to take the current dictionary and then look up in it without the
 * lock; a dictionary is never changed after it is published. ApplyStrategyChain builds the
 * strategy list for a direction, runs pre-handlers forward and post-handlers backward with
 * profiling checkpoints, and runs the context's recovery stack when something fails.
 */
using LorreNor.Instrumentation;
using System;
using System.Collections.Generic;

namespace LorreNor.Shared
{
    public class StrategyChainService : IStrategyChainService
    {
        private readonly object lockObject;
        private readonly IPolicyContainer policyContainer;
        private readonly IInstrumentationService instrumentationService;

        /// <summary>
        /// This dictionary is replaced as a whole on each write. Names use the default comparer, so
        /// they are case-sensitive.
        /// </summary>
        private Dictionary<string, IStrategyChain> chains;

        public StrategyChainService(IPolicyContainer policyContainer, IInstrumentationService instrumentationService)
        {
            if (policyContainer == null) throw new ArgumentNullException("policyContainer");

            this.policyContainer = policyContainer;
            this.lockObject = new object();
            this.instrumentationService = instrumentationService;
            this.chains = new Dictionary<string, IStrategyChain>();
        }

        protected void AddChains(IStrategyChain[] pChains)
        {
            if (pChains == null) throw new ArgumentNullException("pChains");
            // An empty array returns before the lock is taken, so no new dictionary is published.
            if (pChains.Length <= 0) return;

            lock (lockObject)
            {
                Dictionary<string, IStrategyChain> newChains = CloneChains();

                for (int i = 0; i < pChains.Length; i++)
                {
                    IStrategyChain chain = pChains[i];
                    if (String.IsNullOrEmpty(chain.Name)) throw new ArgumentException("chain");
                    // The duplicate check runs against the published dictionary; a name repeated
                    // within pChains itself makes newChains.Add throw ArgumentException instead.
                    // Any throw leaves the registry unchanged, because the copy is never
                    // published.
                    if (chains.ContainsKey(chain.Name)) throw new InvalidOperationException("Цепочка стратегий с именем: [" + chain.Name + "] была ранее зарегистрирована");

                    newChains.Add(chain.Name, chain);
                }

                SwapStrategies(newChains);
            }
        }
        protected void AddChain(IStrategyChain chain)
        {
            if (chain == null) throw new ArgumentNullException("chain");
            if (String.IsNullOrEmpty(chain.Name)) throw new ArgumentException("chain");

            lock (lockObject)
            {
                if (chains.ContainsKey(chain.Name)) throw new InvalidOperationException("Цепочка стратегий с именем: [" + chain.Name + "] была ранее зарегистрирована");

                Dictionary<string, IStrategyChain> newChains = CloneChains();
                newChains.Add(chain.Name, chain);

                SwapStrategies(newChains);
            }
        }

        private Dictionary<string, IStrategyChain> CloneChains()
        {
            return new Dictionary<string, IStrategyChain>(chains);
        }
        private void SwapStrategies(Dictionary<string, IStrategyChain> newChains)
        {
            chains = newChains;

            // The full fence after the swap makes the new reference visible to other threads
            // before they read it.
            System.Threading.Thread.MemoryBarrier();
        }

        /// <summary>
        /// Pre-handlers run in order on the context until it reports Complete, then post-handlers
        /// run backward on the rollback proxy. With three strategies and no Complete, j ends at 3
        /// and the post-handlers run for 2, 1 and 0. If strategy 1's pre-handler sets Complete, the
        /// loop breaks at j=2, the two decrements leave 0, and only strategy 0 gets a post-handler,
        /// so the strategy that completed skips its own.
        /// </summary>
        private void ExecuteStrategies(IStrategy[] strategies, IStrategyContext context, IProfilingEntry profilingEntry)
        {
            IStrategyContextManager param_as_CM = (IStrategyContextManager)context;
            IStrategyContext rollbackContext = param_as_CM.GetRuntimeProxy();

            // One proxy is reused for every step of this run; SetDynamicContext points it at the
            // current strategy.
            ConfiguredProxyStrategy proxy = new ConfiguredProxyStrategy();

            int j = 0;
            int strategiesCount = strategies.Length;
            try
            {
                for (; j < strategiesCount; j++)
                {
                    if (param_as_CM.Complete) break;

                    IStrategy strategy = strategies[j];

                    param_as_CM.CurrentHandler = StrategyHandler.PreHandler;
                    // Only the last strategy in the list counts as the vertex, in both passes.
                    param_as_CM.IsVertexStrategy = (j == strategiesCount - 1);
                    // CurrentStrategy is the strategy itself when it is a ConfiguredStrategy,
                    // otherwise the shared proxy wrapping it.
                    param_as_CM.CurrentStrategy = proxy.SetDynamicContext(strategy);

                    strategy.ExecutePreHandler(context);
                    profilingEntry.CreateCheckpoint("ExecutePreHandler", System.Diagnostics.TraceEventType.Information, String.Format("{0}.PreHandler: {1}", strategy.InstanceType, j));
                }

                if (param_as_CM.Complete) j--;
                j--;

                for (; j >= 0; j--)
                {
                    IStrategy strategy = strategies[j];

                    param_as_CM.CurrentHandler = StrategyHandler.PostHandler;
                    param_as_CM.IsVertexStrategy = (j == strategiesCount - 1);
                    param_as_CM.CurrentStrategy = proxy.SetDynamicContext(strategy);

                    strategy.ExecutePostHandler(rollbackContext);
                    profilingEntry.CreateCheckpoint("ExecutePostHandler", System.Diagnostics.TraceEventType.Information, String.Format("{0}.PostHandler: {1}", strategy.InstanceType, j));
                }
            }
            catch (Exception ex)
            {
                // The entry is marked as an error and a snapshot records the failing index, the
                // strategy type, the recovery stack and the exception.
                profilingEntry.ChangeEventType(System.Diagnostics.TraceEventType.Error);
                profilingEntry.CreateCheckpoint("Executing Interrupted", System.Diagnostics.TraceEventType.Error, "Обработка прервана. Будет запущена процедура восстановления.")
                    .Add(ProfilingEntryHelper.CreateItemSnapshot(profilingEntry, "Details", new object[] { j, strategies[j].InstanceType, rollbackContext.RecoveryStack, ex }));

                try
                {
                    // When recovery leaves the context marked Recovered, the method returns
                    // normally and the original exception is swallowed.
                    rollbackContext.RecoveryStack.ExecuteRecovery();
                    if (param_as_CM.Recovered) return;
                }
                catch (Exception ex_rec)
                {
                    profilingEntry.CreateCheckpoint("ExecuteRecoveryException", System.Diagnostics.TraceEventType.Information, "Ошибка восстановления.")
                        .Add(ProfilingEntryHelper.CreateItemSnapshot(profilingEntry, "Exception", ex_rec));

                    // A failure inside recovery is rethrown as it is, replacing the original
                    // exception.
                    throw;
                }

                // An unrecovered failure is wrapped together with the index and type of the
                // strategy at j.
                throw new StrategyChainExecuteException(strategies[j].InstanceType, j, ex);
            }
        }

        public IPolicyContainer CreatePolicyContainer()
        {
            return new PolicyContainer(policyContainer);
        }

        public bool TryGet(string name, out IStrategyChain chain)
        {
            if (String.IsNullOrEmpty(name)) throw new ArgumentNullException("name");

            Dictionary<string, IStrategyChain> tmpChains;
            // The lock only guards reading the reference; the lookup runs on that snapshot without
            // the lock.
            lock (lockObject)
                tmpChains = chains;

            return tmpChains.TryGetValue(name, out chain);
        }
        public IStrategyChain Get(string name)
        {
            if (String.IsNullOrEmpty(name)) throw new ArgumentNullException("name");

            Dictionary<string, IStrategyChain> tmpChains;
            lock (lockObject)
                tmpChains = chains;

            // The indexer throws KeyNotFoundException for an unknown name, whereas TryGet returns
            // false.
            return tmpChains[name];
        }
        /// <summary>
        /// This is double-checked: the first lookup avoids the lock when the chain already exists,
        /// and the second, under the lock, stops two threads from both creating the same name.
        /// TryGet takes the same lock again, which the reentrant Monitor allows on the same thread.
        /// </summary>
        public IStrategyChain Acquire(string name)
        {
            if (String.IsNullOrEmpty(name)) throw new ArgumentNullException("name");

            IStrategyChain chain;
            if (TryGet(name, out chain)) return chain;

            lock (lockObject)
            {
                if (TryGet(name, out chain)) return chain;

                Dictionary<string, IStrategyChain> newChains = CloneChains();
                // A missing name gets a new StrategyChain built from that name alone.
                chain = new StrategyChain(name);
                newChains.Add(chain.Name, chain);

                SwapStrategies(newChains);

                return chain;
            }
        }
        public bool Contains(string name)
        {
            if (String.IsNullOrEmpty(name)) throw new ArgumentNullException("name");

            Dictionary<string, IStrategyChain> tmpChains;
            lock (lockObject)
                tmpChains = chains;

            return tmpChains.ContainsKey(name);
        }

        public void ApplyStrategyChain(IStrategyChain chain, ApplyDirection direction, IStrategyContext context)
        {
            if (chain == null) throw new ArgumentNullException("chain");
            if (context == null) throw new ArgumentNullException("context");

            IProfilingEntry profilingEntry = context.ProfilingEntry;

            var strategies = chain.MakeStrategyList(direction);

            profilingEntry.CreateCheckpoint("Begin-ApplyStrategyChain: " + chain.Name, System.Diagnostics.TraceEventType.Start, "Начало исполнения цепочки")
                .Add(ProfilingEntryHelper.CreateItemSnapshot(profilingEntry, "Details", new object[] { strategies, direction, context }));
            try
            {
                ExecuteStrategies(strategies, context, profilingEntry);
            }
            finally
            {
                // The end checkpoint is written whether the chain succeeds, recovers or throws.
                profilingEntry.CreateCheckpoint("End-ApplyStrategyChain: " + chain.Name, System.Diagnostics.TraceEventType.Stop, "Исполнение цепочки завершено")
                    .Add(ProfilingEntryHelper.CreateItemSnapshot(profilingEntry, "ResultContext", context));
            }
        }
        public void ApplyStrategyChain(string name, ApplyDirection direction, IStrategyContext context)
        {
            if (String.IsNullOrEmpty(name)) throw new ArgumentNullException("name");

            // Get throws KeyNotFoundException when no chain with that name is registered.
            IStrategyChain chain = Get(name);
            ApplyStrategyChain(chain, direction, context);
        }

        private sealed class ConfiguredProxyStrategy : ConfiguredStrategy
        {
            public ConfiguredProxyStrategy() : base(null) { }

            /// <summary>
            /// The proxy's contained strategy is reassigned on each call, so the returned proxy
            /// reflects only the latest strategy.
            /// </summary>
            public IStrategy SetDynamicContext(IStrategy pCurrentStrategy)
            {
                ContainedStrategy = pCurrentStrategy;

                return (pCurrentStrategy as ConfiguredStrategy) ?? this;
            }
        }
    }
}
