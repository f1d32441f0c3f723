/*
 * Tests the strategy engine end to end: each StrategySettings names a step type by its
 * assembly-qualified name, StrategyChainBuilder turns the settings into a strategy list,
 * StrategyChainService keeps chains by name, and StrategyEventService binds an event name to a
 * chain. Every step class writes to the context's Existing object, a List<string> each test passes
 * in, so the order of handler calls can be asserted. Other tests cover recovery when a step
 * throws, a missing step type under the "Error" and "Warning" not-found actions, and policy lookup
 * from a child container to its parent.
 */
using System;
using System.Collections.Generic;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using Xunit;

namespace LorreNor.Tests.Impl
{
	// The platform host's strategy engine (LorreNor Shared): chains built from settings, run by event name.
	public class StrategyChainTests
	{
		/// <summary>
		/// Both handlers are bound to "Host.Build" by their attributes; they log A+ on the way in
		/// and A- on the way out.
		/// </summary>
		public sealed class BuildStep
		{
			[PreHandler("Host.Build")] public void Pre(IStrategyContext c) { Log(c).Add("A+"); }
			[PostHandler("Host.Build")] public void Post(IStrategyContext c) { Log(c).Add("A-"); }
		}

		/// <summary>
		/// These attributes name no event, yet the handlers still run when the chain is applied for
		/// "Host.Build".
		/// </summary>
		public sealed class DefaultStep
		{
			[PreHandler] public void Pre(IStrategyContext c) { Log(c).Add("B+"); }
			[PostHandler] public void Post(IStrategyContext c) { Log(c).Add("B-"); }
		}

		public sealed class RecoveringStep
		{
			/// <summary>
			/// Static, so its value carries over between tests; the recovery test resets it before
			/// use.
			/// </summary>
			public static bool Recovered;
			sealed class Undo : IRequiresRecovery { public void Recover() { Recovered = true; } }
			/// <summary>
			/// Pushes an undo entry onto the context's recovery stack; the recovery test expects
			/// its Recover to run when a later step throws.
			/// </summary>
			[PreHandler] public void Pre(IStrategyContext c) { c.RecoveryStack.Add(new Undo()); }
		}

		public sealed class FailingStep
		{
			[PreHandler] public void Pre(IStrategyContext c) { throw new InvalidOperationException("boom"); }
		}

		/// <summary>
		/// The contexts built here carry a List&lt;string&gt; as Existing, so this cast holds; any
		/// other object would make it throw InvalidCastException.
		/// </summary>
		static List<string> Log(IStrategyContext c) { return (List<string>)c.Existing; }

		/// <summary>
		/// The step is named by the type's short name and located by AssemblyQualifiedName;
		/// notFoundAction defaults to "Error", and both dictionaries are empty.
		/// </summary>
		static StrategySettings Settings(Type type, string notFoundAction = "Error")
		{
			return new StrategySettings("test", type.Name, type.AssemblyQualifiedName, notFoundAction,
				new Dictionary<string, string>(), new Dictionary<string, string>());
		}

		/// <summary>
		/// Each call builds its own service, so chains never leak between tests; the strategies are
		/// added in forward order.
		/// </summary>
		static StrategyChainService Register(string chainName, params StrategySettings[] steps)
		{
			var chains = new StrategyChainService(new PolicyContainer(), null);
			var chain = chains.Acquire(chainName);
			foreach (var s in StrategyChainBuilder.BuildChain(new StrategyChainSettings("test", chainName, steps), null).MakeStrategyList(ApplyDirection.Forward))
				chain.Add(s);
			return chains;
		}

		[Fact]
		public void Event_runs_pre_handlers_forward_then_post_handlers_backward()
		{
			// BuildStep comes first and DefaultStep second, which fixes the order that the
			// assertion below checks.
			var chains = Register("BuildChain", Settings(typeof(BuildStep)), Settings(typeof(DefaultStep)));
			var events = new StrategyEventService(chains);
			events.AddBind("Host.Build", "BuildChain", ApplyDirection.Forward);

			// The call returns the Existing object it was given, which here is the log list.
			var log = (List<string>)events.ApplyStrategyEvent(NullProfilingEntry.NullEntry, null, "Host.Build", events.CreatePolicyContainer(), new List<string>());

			// Pre handlers run forward (A+, B+), then post handlers run backward (B-, A-), so each
			// step's post handler wraps around the later steps.
			Assert.Equal(new[] { "A+", "B+", "B-", "A-" }, log);
		}

		[Fact]
		public void Failing_step_recovers_earlier_steps_and_reports_the_step()
		{
			RecoveringStep.Recovered = false;
			var chains = Register("Chain", Settings(typeof(RecoveringStep)), Settings(typeof(FailingStep)));
			var context = new StrategyContext(NullProfilingEntry.NullEntry, null, new PolicyContainer(), new List<string>(), "Host.Init");

			// The step's InvalidOperationException arrives wrapped as the InnerException of
			// StrategyChainExecuteException.
			var ex = Assert.Throws<StrategyChainExecuteException>(() => chains.ApplyStrategyChain("Chain", ApplyDirection.Forward, context));

			Assert.True(RecoveringStep.Recovered);
			Assert.IsType<InvalidOperationException>(ex.InnerException);
		}

		[Fact]
		public void Missing_strategy_type_fails_the_chain_unless_it_is_optional()
		{
			// Same type name in both settings; only the not-found action differs, "Error" against
			// "Warning".
			var missing = new StrategySettings("test", "x", "No.Such.Strategy, NoAssembly", "Error", new Dictionary<string, string>(), new Dictionary<string, string>());
			var optional = new StrategySettings("test", "x", "No.Such.Strategy, NoAssembly", "Warning", new Dictionary<string, string>(), new Dictionary<string, string>());

			Assert.ThrowsAny<Exception>(() => StrategyChainBuilder.BuildChain(new StrategyChainSettings("test", "c", new[] { missing }), null));
			var chain = StrategyChainBuilder.BuildChain(new StrategyChainSettings("test", "c", new[] { optional }), null);
			// With "Warning" the build succeeds, and the unresolved step still counts as one entry
			// of the chain.
			Assert.Equal(1, chain.Count);
		}

		[Fact]
		public void Child_policy_container_reads_through_to_its_parent()
		{
			var parent = new PolicyContainer();
			parent.SetPolicy<string>("root");
			var child = new PolicyContainer(parent);
			child.SetPolicy<int>(7);

			Assert.Equal("root", child.GetPolicy<string>());
			Assert.Equal(7, child.GetPolicy<int>());
			int none;
			// Lookups go from child to parent only: the int set on the child is not visible from
			// the parent.
			Assert.False(parent.TryGetPolicy(out none));
		}
	}
}
