/*
 * Defines the parts of a strategy pipeline: attributes that mark public methods as pre- or
 * post-handlers for a named event or by default, named chains that hand out their strategies
 * forward or reversed, a composite that routes each handler call to the strategy registered for
 * the context's event name, and a stack of undo actions run last-first. EventBind ties an event
 * name to a chain and a direction, and the service interfaces declare lookup, binding and
 * application over these types. StrategyChain and StrategyRecoveryStack guard their writes with a
 * private lock.
 */
using System;
using System.Collections.Generic;
using LorreNor.Instrumentation;

namespace LorreNor.Shared
{
	/// <summary>Handler of one strategy step.</summary>
	public delegate void StrategyEventHandler(IStrategyContext context);

	/// <summary>Which handler of the current strategy runs.</summary>
	public enum StrategyHandler { None, PreHandler, PostHandler }

	/// <summary>Marks a public method as a strategy handler for an event (empty name: default).</summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
	public abstract class StrategyHandlerBaseAttribute : Attribute
	{
		/// <summary>
		/// Null, which the parameterless constructors of both subclasses pass, is the
		/// default-handler case.
		/// </summary>
		protected StrategyHandlerBaseAttribute(string eventName) { EventName = eventName; }
		public string EventName { get; private set; }
	}

	public sealed class PreHandlerAttribute : StrategyHandlerBaseAttribute
	{
		public PreHandlerAttribute() : base(null) { }
		public PreHandlerAttribute(string eventName) : base(eventName) { }
	}

	public sealed class PostHandlerAttribute : StrategyHandlerBaseAttribute
	{
		public PostHandlerAttribute() : base(null) { }
		public PostHandlerAttribute(string eventName) : base(eventName) { }
	}

	[Serializable]
	public class HandlerOverrideStrategyException : Exception
	{
		public HandlerOverrideStrategyException(Type strategyType, string eventName)
			: base("Обработчик события [" + eventName + "] стратегии [" + strategyType + "] задан повторно") { }
	}

	/// <summary>Something a strategy did that is undone when a later strategy of the chain fails.</summary>
	public interface IRequiresRecovery
	{
		void Recover();
	}

	/// <summary>Recovery items of a chain run, undone last-first.</summary>
	public class StrategyRecoveryStack
	{
		private readonly List<IRequiresRecovery> items = new List<IRequiresRecovery>();
		public int Count { get { lock (items) return items.Count; } }
		public void Add(IRequiresRecovery item)
		{
			// Rejecting null here keeps ExecuteRecovery from meeting a null item.
			if (item == null) throw new ArgumentNullException("item");
			lock (items) items.Add(item);
		}
		public void ExecuteRecovery()
		{
			IRequiresRecovery[] copy;
			// Snapshot and clear happen under the lock and Recover runs outside it, so threads
			// adding items aren't blocked during recovery; items added meanwhile wait for the next
			// call.
			lock (items) { copy = items.ToArray(); items.Clear(); }
			// Items added A, B, C are recovered C, B, A. An exception from one Recover ends the
			// loop, and the items not yet recovered are already gone from the stack.
			for (int i = copy.Length - 1; i >= 0; i--) copy[i].Recover();
		}
	}

	/// <summary>Undoes a registration by disposing the resource.</summary>
	public sealed class DisposableResourceRecovery : IRequiresRecovery
	{
		private readonly IDisposable resource;
		/// <summary>
		/// A null or non-disposable resource is stored as null, so Recover then does nothing.
		/// </summary>
		public DisposableResourceRecovery(object resource) { this.resource = resource as IDisposable; }
		public void Recover() { if (resource != null) resource.Dispose(); }
	}

	/// <summary>Binds an event name to a strategy chain and its direction.</summary>
	[Serializable]
	public sealed class EventBind
	{
		public EventBind(string eventName, string chainName, ApplyDirection direction)
		{
			if (String.IsNullOrEmpty(eventName)) throw new ArgumentNullException("eventName");
			// Empty names are rejected too, with ArgumentNullException as for null.
			if (String.IsNullOrEmpty(chainName)) throw new ArgumentNullException("chainName");
			EventName = eventName; ChainName = chainName; Direction = direction;
		}
		public string EventName { get; private set; }
		public string ChainName { get; private set; }
		public ApplyDirection Direction { get; private set; }
	}

	/// <summary>A named, ordered list of strategies.</summary>
	public interface IStrategyChain
	{
		string Name { get; }
		int Count { get; }
		void Add(IStrategy strategy);
		IStrategy[] MakeStrategyList(ApplyDirection direction);
	}

	public class StrategyChain : IStrategyChain
	{
		private readonly object sync = new object();
		private IStrategy[] strategies;

		public StrategyChain(string name) : this(name, new IStrategy[0]) { }
		public StrategyChain(string name, IStrategy[] strategies)
		{
			if (String.IsNullOrEmpty(name)) throw new ArgumentNullException("name");
			if (strategies == null) throw new ArgumentNullException("strategies");
			Name = name;
			// A shallow copy: later changes to the caller's array don't reach the chain.
			this.strategies = (IStrategy[])strategies.Clone();
		}
		public string Name { get; private set; }
		public int Count { get { return strategies.Length; } }
		public void Add(IStrategy strategy)
		{
			if (strategy == null) throw new ArgumentNullException("strategy");
			lock (sync)
			{
				// Copy-on-write: Add builds an array one longer ([A, B] plus C gives a new [A, B,
				// C]) and swaps the reference, so readers without the lock, Count and
				// MakeStrategyList, see a whole old or new array.
				var n = new IStrategy[strategies.Length + 1];
				strategies.CopyTo(n, 0);
				n[strategies.Length] = strategy;
				strategies = n;
			}
		}
		public IStrategy[] MakeStrategyList(ApplyDirection direction)
		{
			// Cloned so the caller can reorder its list without touching the chain: for [A, B, C],
			// any direction but Backward keeps [A, B, C] and Backward gives [C, B, A].
			var list = (IStrategy[])strategies.Clone();
			if (direction == ApplyDirection.Backward) Array.Reverse(list);
			return list;
		}
		public override string ToString() { return Name + " [" + strategies.Length + "]"; }
	}

	/// <summary>A strategy type with handlers for several events: runs the pair bound to the context event, else the default.</summary>
	public sealed class CompositeStrategy : IStrategy
	{
		private readonly Type strategyType;
		/// <summary>
		/// Keyed by event name; Dictionary.Add throws ArgumentException on a duplicate name and
		/// ArgumentNullException on a null one, so the default handler has to go through
		/// SetDefault.
		/// </summary>
		private readonly Dictionary<string, IStrategy> named = new Dictionary<string, IStrategy>();
		private IStrategy defaultStrategy;

		public CompositeStrategy(Type strategyType)
		{
			if (strategyType == null) throw new ArgumentNullException("strategyType");
			this.strategyType = strategyType;
		}
		public void SetDefault(IStrategy strategy) { defaultStrategy = strategy; }
		public void Add(string eventName, IStrategy strategy) { named.Add(eventName, strategy); }
		public string InstanceType { get { return strategyType.FullName; } }

		private IStrategy Select(IStrategyContext context)
		{
			IStrategy s;
			// A null event name skips the lookup, since TryGetValue throws on a null key. With a
			// strategy for "Save" and a default, the event "Save" selects its own strategy and
			// "Load" the default.
			if (context.EventName != null && named.TryGetValue(context.EventName, out s)) return s;
			return defaultStrategy;
		}
		public void ExecutePreHandler(IStrategyContext context)
		{
			var s = Select(context);
			// When neither a named nor a default strategy fits, the handler call does nothing.
			if (s != null) s.ExecutePreHandler(context);
		}
		public void ExecutePostHandler(IStrategyContext context)
		{
			var s = Select(context);
			if (s != null) s.ExecutePostHandler(context);
		}
	}

	public interface IStrategyChainService
	{
		IPolicyContainer CreatePolicyContainer();
		bool TryGet(string name, out IStrategyChain chain);
		IStrategyChain Get(string name);
		IStrategyChain Acquire(string name);
		bool Contains(string name);
		void ApplyStrategyChain(IStrategyChain chain, ApplyDirection direction, IStrategyContext context);
		void ApplyStrategyChain(string name, ApplyDirection direction, IStrategyContext context);
	}

	public interface IStrategyEventService
	{
		IPolicyContainer CreatePolicyContainer();
		void AddBind(string eventName, string chainName, ApplyDirection direction);
		void AddBind(EventBind eventBind);
		object ApplyStrategyEvent(IProfilingEntry instrumentationEntry, IReadOnlyServiceCollection serviceCollection, string eventName, IPolicyContainer policyContainer, object existing);
		TExisting ApplyTypedStrategyEvent<TExisting>(IProfilingEntry instrumentationEntry, IReadOnlyServiceCollection serviceCollection, string eventName, IPolicyContainer policyContainer, TExisting existing);
		EventBind GetBind(string eventName);
		bool TryGetBind(string eventName, out EventBind bind);
		EventBind AcquireBind(string eventName, ApplyDirection direction);
		EventBind AcquireBind(string eventName, string chainName, ApplyDirection direction);
	}

	/// <summary>Run-time state of a context that the chain service drives.</summary>
	public interface IStrategyContextManager
	{
		bool Complete { get; }
		bool Recovered { get; }
		StrategyHandler CurrentHandler { get; set; }
		bool IsVertexStrategy { get; set; }
		IStrategy CurrentStrategy { get; set; }
		IStrategyContext GetRuntimeProxy();
	}

	public interface IStrategyContext<TExisting> : IStrategyContext
	{
		TExisting TypedExisting { get; set; }
	}
}
