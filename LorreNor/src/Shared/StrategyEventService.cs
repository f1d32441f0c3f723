/*
 * Maps event names to bindings, each a chain name plus a direction, and raises an event by running
 * its bound chain through the chain service. It uses copy-on-write like the chain service: writers
 * clone the dictionary under the lock and swap the copy in, while readers take the current
 * reference through GetBinds and look up without the lock. ApplyStrategyEvent and
 * ApplyTypedStrategyEvent wrap the value in a fresh context, run the chain and return the
 * context's value, which may have been replaced; an event with no binding returns its input
 * unchanged.
 */
using LorreNor.CompositeEnvironment.Services;
using LorreNor.Instrumentation;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;

namespace LorreNor.Shared
{
    public class StrategyEventService : IStrategyEventService, IStrategyEventServiceEx
    {
        private readonly IStrategyChainService chainService;
        private readonly object lockObject;

        private Dictionary<string, EventBind> binds;

        [ImportingConstructor]
        public StrategyEventService(IStrategyChainService chainService)
        {
            if (chainService == null) throw new ArgumentNullException("chainService");

            this.chainService = chainService;
            this.binds = new Dictionary<string, EventBind>();
            this.lockObject = new object();
        }

        /// <summary>
        /// The lock only guards reading the reference; the returned dictionary is never changed
        /// after it is published.
        /// </summary>
        private static Dictionary<string, EventBind> GetBinds(StrategyEventService container)
        {
            Dictionary<string, EventBind> tmpBinds;
            lock (container.lockObject)
                tmpBinds = container.binds;

            return tmpBinds;
        }

        internal void AddBindsInternal(StrategyEventSettings[] setupEvents)
        {
            if (setupEvents == null) throw new ArgumentNullException("setupEvents");

            int n = setupEvents.Length;
            if (n == 0) return;

            // The snapshot is taken before the lock. A name added by another thread in between is
            // missing from oldBinds but present in the clone, so newBinds.Add still throws
            // ArgumentException, and so does a name repeated within setupEvents. On any throw the
            // whole batch is discarded.
            var oldBinds = GetBinds(this);

            lock (lockObject)
            {
                Dictionary<string, EventBind> newBinds = CloneBinds();

                for (int i = 0; i < n; i++)
                {
                    var eventSetup = setupEvents[i];
                    if (oldBinds.ContainsKey(eventSetup.Name)) throw new ArgumentException("Событие с именем: [" + eventSetup.Name + "] уже зарегистрировано");

                    newBinds.Add(eventSetup.Name, new EventBind(eventSetup.Name, eventSetup.ChainName, eventSetup.Direction));
                }

                SwapBinds(newBinds);
            }
        }

        private Dictionary<string, EventBind> CloneBinds()
        {
            return new Dictionary<string, EventBind>(binds);
        }
        private void SwapBinds(Dictionary<string, EventBind> newEventBinds)
        {
            binds = newEventBinds;

            System.Threading.Thread.MemoryBarrier();
        }

        public IPolicyContainer CreatePolicyContainer()
        {
            return chainService.CreatePolicyContainer();
        }

        public void AddBind(string eventName, string chainName, ApplyDirection direction)
        {
            AddBind(new EventBind(eventName, chainName, direction));
        }
        public void AddBind(EventBind eventBind)
        {
            var oldBinds = GetBinds(this);
            // Both checks use the snapshot taken before the lock; a concurrent add of the same
            // name is still caught by newBinds.Add on the fresh clone.
            if (oldBinds.ContainsKey(eventBind.EventName)) throw new ArgumentException("eventName");

            lock (lockObject)
            {
                if (oldBinds.ContainsKey(eventBind.EventName)) throw new ArgumentException("eventName");

                Dictionary<string, EventBind> newBinds = CloneBinds();
                newBinds.Add(eventBind.EventName, eventBind);

                SwapBinds(newBinds);
            }
        }

        public object ApplyStrategyEvent(IProfilingEntry instrumentationEntry, IReadOnlyServiceCollection serviceCollection, 
            string eventName, IPolicyContainer policyContainer, object existing)
        {
            EventBind bind;
            // An event with no binding does not create a context, so the existing value comes back
            // untouched.
            if (!TryGetBind(eventName, out bind)) return existing;

            IStrategyContext context = new StrategyContext(instrumentationEntry, serviceCollection, policyContainer, existing, eventName);

            chainService.ApplyStrategyChain(bind.ChainName, bind.Direction, context);

            // The context's Existing is returned, so a strategy may have replaced the original
            // object.
            return context.Existing;
        }
        public TExisting ApplyTypedStrategyEvent<TExisting>(IProfilingEntry instrumentationEntry, IReadOnlyServiceCollection serviceCollection, 
            string eventName, IPolicyContainer policyContainer, TExisting existing)
        {
            EventBind bind;
            if (!TryGetBind(eventName, out bind)) return existing;

            IStrategyContext<TExisting> context = new TypedStrategyContext<TExisting>(instrumentationEntry, serviceCollection, policyContainer, existing, eventName);

            chainService.ApplyStrategyChain(bind.ChainName, bind.Direction, context);

            // The typed variant returns TypedExisting from a TypedStrategyContext, so the result
            // keeps its type.
            return context.TypedExisting;
        }

        public EventBind GetBind(string eventName)
        {
            if (String.IsNullOrEmpty(eventName)) throw new ArgumentNullException("eventName");

            EventBind bind;
            if (!TryGetBind(eventName, out bind)) throw new KeyNotFoundException("Не найдено события с именем: \"" + eventName + "\"");

            return bind;
        }
        /// <summary>
        /// There is no name check here, so a null name makes the dictionary lookup throw
        /// ArgumentNullException; GetBind checks before it calls this.
        /// </summary>
        public bool TryGetBind(string eventName, out EventBind bind)
        {
            var tmpBinds = GetBinds(this);

            return tmpBinds.TryGetValue(eventName, out bind);
        }
        public EventBind AcquireBind(string eventName, ApplyDirection direction)
        {
            return AcquireBind(eventName, null, direction);
        }
        /// <summary>
        /// An existing binding is returned when it fits: an empty chainName accepts any chain, a
        /// given one must match exactly, and the direction must be equal, with ArgumentException
        /// otherwise. The lookup is repeated under the lock so that two callers can't both create
        /// the binding.
        /// </summary>
        public EventBind AcquireBind(string eventName, string chainName, ApplyDirection direction)
        {
            EventBind bind;
            if (TryGetBind(eventName, out bind))
            {
                if ((!String.IsNullOrEmpty(chainName)) && (!String.Equals(bind.ChainName, chainName)))
                {
                    throw new ArgumentException("chainName");
                }
                if (bind.Direction != direction) throw new ArgumentException("direction");

                return bind;
            }

            lock (lockObject)
            {
                if (TryGetBind(eventName, out bind))
                {
                    if ((!String.IsNullOrEmpty(chainName)) && (!String.Equals(bind.ChainName, chainName)))
                    {
                        throw new ArgumentException("chainName");
                    }
                    if (bind.Direction != direction) throw new ArgumentException("direction");

                    return bind;
                }

                // Without a chain name, the new binding gets a fresh GUID string, which is
                // different on every call.
                if (String.IsNullOrEmpty(chainName)) chainName = Guid.NewGuid().ToString();
                bind = new EventBind(eventName, chainName, direction);

                Dictionary<string, EventBind> newBinds = CloneBinds();
                newBinds.Add(bind.EventName, bind);

                SwapBinds(newBinds);

                return bind;
            }
        }


        /// <summary>
        /// The explicit interface member forwards to AddBindsInternal, with the same duplicate
        /// rules.
        /// </summary>
        void IStrategyEventServiceEx.AddBinds(StrategyEventSettings[] setupEvents)
        {
            AddBindsInternal(setupEvents);
        }
    }
}
