/*
 * Carries the state of one strategy chain run. It holds the profiling entry, services, policies
 * and event name given at construction, the object being built in Existing, and flags that the
 * runner and strategies set during the run. ImmutabletExisting can lock Existing against
 * replacement. The typed subclass reads and writes the same value through a cast.
 */
using System;
using LorreNor.Instrumentation;

namespace LorreNor.Shared
{
	/// <summary>Context of one strategy chain run: services, policies, the object being built and the recovery stack.</summary>
	public class StrategyContext : IStrategyContext, IStrategyContextManager
	{
		/// <summary>
		/// A new stack per context, handed out by RecoveryStack.
		/// </summary>
		private readonly StrategyRecoveryStack recoveryStack = new StrategyRecoveryStack();
		private bool complete;

		public StrategyContext(IProfilingEntry profilingEntry, IReadOnlyServiceCollection serviceCollection, IPolicyContainer policies, object existing, string eventName)
		{
			ProfilingEntry = profilingEntry;
			ServiceCollection = serviceCollection;
			Policies = policies;
			// This goes through the virtual setter; ImmutabletExisting is still false here, so the
			// check passes.
			Existing = existing;
			EventName = eventName;
		}

		public IProfilingEntry ProfilingEntry { get; private set; }
		public IReadOnlyServiceCollection ServiceCollection { get; private set; }
		public IPolicyContainer Policies { get; private set; }
		private object existing;
		public virtual object Existing
		{
			get { return existing; }
			set
			{
				// Once ImmutabletExisting is set, the check applies to every later assignment,
				// including those made through TypedExisting.
				if (ImmutabletExisting) throw new InvalidOperationException("Объект контекста стратегий [" + EventName + "] не может быть заменен.");
				existing = value;
			}
		}
		/// <summary>When set, handlers may not replace <see cref="Existing"/>.</summary>
		public bool ImmutabletExisting { get; set; }
		public string EventName { get; private set; }
		public IStrategy CurrentStrategy { get; set; }
		public StrategyRecoveryStack RecoveryStack { get { return recoveryStack; } }
		public bool Complete { get { return complete; } set { complete = value; } }
		public bool Recovered { get; set; }
		public StrategyHandler CurrentHandler { get; set; }
		public bool IsVertexStrategy { get; set; }
		/// <summary>
		/// Returns the context itself rather than a wrapper.
		/// </summary>
		public IStrategyContext GetRuntimeProxy() { return this; }
	}

	public class TypedStrategyContext<TExisting> : StrategyContext, IStrategyContext<TExisting>
	{
		public TypedStrategyContext(IProfilingEntry profilingEntry, IReadOnlyServiceCollection serviceCollection, IPolicyContainer policies, TExisting existing, string eventName)
			: base(profilingEntry, serviceCollection, policies, existing, eventName) { }

		public TExisting TypedExisting
		{
			// A null Existing, or one of another type, yields default(TExisting) instead of
			// throwing.
			get { return Existing is TExisting ? (TExisting)Existing : default(TExisting); }
			set { Existing = value; }
		}
	}
}
