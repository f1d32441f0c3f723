/*
 * Turns chain settings into a StrategyChain of IStrategy instances. For each settings entry,
 * BuildUpStrategy gets an object from a caller-supplied factory when no type name is given, or by
 * loading the named type. Objects that are not IStrategy are wrapped in a CompositeStrategy. Its
 * handlers come from public methods marked with pre/post attributes, grouped by event name into
 * DelegatePair records and bound as DelegateStrategy delegates. An entry that resolves to nothing
 * either throws or becomes a placeholder that only writes profiling data.
 * PrepareConfiguredStrategy then applies name, source and advanced settings.
 */
using System;
using System.Collections.Generic;

namespace LorreNor.Shared
{
	/// <summary>
	/// Placeholder for a strategy that could not be resolved while its settings allow that; it does
	/// no work of its own and reports the skip each time either handler runs.
	/// </summary>
	class NotFoundStrategyWarningStrategy : IStrategy
	{
		readonly StrategySettings settings;
		public NotFoundStrategyWarningStrategy(StrategySettings settings)
		{
			this.settings = settings;
		}

		/// <summary>
		/// Two independent outputs: the skip is attached to the context's existing profiling entry
		/// when there is one. When a service collection is present, a separate error-level entry
		/// carrying the settings and the context is also created and written through the
		/// instrumentation service.
		/// </summary>
		private void WriteProfiling(IStrategyContext context)
		{	
			if (context.ProfilingEntry != null)
				LorreNor.Instrumentation.ProfilingEntryHelper.AddMonitoringItem(context.ProfilingEntry, "SkippedStrategy", settings);

			if (context.ServiceCollection != null)
			{
				var instrumentation = context.ServiceCollection.Get<LorreNor.Instrumentation.IInstrumentationService>();
				var pentry = instrumentation.CreateProfilingEntry(System.Diagnostics.TraceEventType.Error, 1, LorreNor.Instrumentation.Profiling.MadeMessageType("Core-Config", "PrepareStrategyChain"), 1000);
				LorreNor.Instrumentation.ProfilingEntryHelper.AddMonitoringItem(pentry, "StrategySettings", settings);
				LorreNor.Instrumentation.ProfilingEntryHelper.AddMonitoringItem(pentry, "StrategyContext", context);
				LorreNor.Instrumentation.ProfilingEntryHelper.SetMessage(pentry, "Пропущена стратегия, т.к. она не была найдена и в настройках указано, что данная стратегия не обязательна");
				instrumentation.Write(pentry);
			}
				
		}

		#region IStrategy Members

		string IStrategy.InstanceType
		{
			// Reports the placeholder's own type name, not the type named in the settings.
			get { return GetType().FullName; }
		}

		void IStrategy.ExecutePreHandler(IStrategyContext context)
		{
			WriteProfiling(context);
		}

		void IStrategy.ExecutePostHandler(IStrategyContext context)
		{
			WriteProfiling(context);
		}

		#endregion
	}

	/// <summary>
	/// Мы просто так не делаем фабричный метод.
	/// </summary>
	internal static class StrategyChainBuilder
	{
		/// <summary>
		/// Builds one strategy per settings entry, keeping their order. An entry that cannot be
		/// resolved while ErrorIfNotFound is set aborts the whole chain with that exception.
		/// </summary>
		public static IStrategyChain BuildChain(StrategyChainSettings chainSettings, Func<StrategySettings, object> byNameFactory)
		{
			if (chainSettings == null) throw new ArgumentNullException("chainSettings");
			var strategies = chainSettings.Strategies;
			var len = strategies.Length;
			var strategyItems = new IStrategy[len];

			for (int i = 0; i < len; i++)
			{
				StrategySettings strSettings = strategies[i];
				IStrategy strategy = BuildUpStrategy(strSettings, byNameFactory);
				strategyItems[i] = strategy;
			}
			return new StrategyChain(chainSettings.ChainName, strategyItems);
		}

		/// <summary>
		/// Пытаемся собрать стратегию с учетом заданных настроек.
		/// </summary>
		/// <param name="settings">Заданные сттроки формирования стратегии.</param>
		/// <returns></returns>
		private static IStrategy BuildUpStrategy(StrategySettings settings, Func<StrategySettings, object> byNameFactory)
		{
			// The factory is consulted only when no type name is configured; a configured type
			// name that does not load never falls back to the factory.
			IStrategy strategy;

			// пытаемся у заданной фабрики создать стратегию по имени
			if (string.IsNullOrEmpty(settings.InstanceType))
			{
				if (byNameFactory != null)
				{
					var strObj = byNameFactory(settings);
					if (strObj != null)
					{
						// A factory result that already implements IStrategy is used as is;
						// anything else is scanned for handler attributes, and that same object
						// receives every bound call.
						strategy = strObj as IStrategy ?? Build(strObj);
						strategy = PrepareConfiguredStrategy(strategy, settings);
						return strategy;
					}
				}
			}
			// пытаемся из заданных настроек создать стратегию по ее типу
			else
			{
				// Type.GetType returns null for a name it cannot resolve, and that case drops
				// through to the not-found handling below.
				var type = Type.GetType(settings.InstanceType);
				if (type != null)
				{
					// An IStrategy type needs a public parameterless constructor here; other types
					// are wrapped, and each of their handler pairs later creates its own instance.
					strategy = typeof(IStrategy).IsAssignableFrom(type) ?
									(IStrategy)Activator.CreateInstance(type)
									: Build(type);
					strategy = PrepareConfiguredStrategy(strategy, settings);
					return strategy;
				}
			}

			// обрабатываем ошибку создания стратегии
			if (settings.ErrorIfNotFound)
			{
				// Reached when the factory was missing or returned null, or when the type name did
				// not resolve.
				var ex = settings.MarkNotFound();
				throw ex;
			}

			// Even the placeholder goes through configuration, so it carries the name and source
			// from the settings like any resolved strategy.
			strategy = new NotFoundStrategyWarningStrategy(settings);
			strategy = PrepareConfiguredStrategy(strategy, settings);
			return strategy;
		}

		/// <summary>
		/// Each DelegateStrategy built here creates its own instance of the type, so a type with a
		/// default pair and two named events is instantiated three times, and those instances share
		/// no fields.
		/// </summary>
		private static IStrategy Build(Type strategyType)
		{
			var strategy = new CompositeStrategy(strategyType);
			DelegatePair defaultPair;
			IDictionary<string, DelegatePair> namedPairs;
			GetDelegatePairs(strategyType, out defaultPair, out namedPairs);

			// by default
			if (defaultPair != null)
				strategy.SetDefault(new DelegateStrategy(defaultPair));

			foreach (var pair in namedPairs)
				strategy.Add(pair.Key, new DelegateStrategy(pair.Value));

			return strategy;
		}

		/// <summary>
		/// Unlike the type overload, every pair binds to the one object passed in, so all its
		/// handlers share that object's state.
		/// </summary>
		private static IStrategy Build(object strategy)
		{
			var strategyType = strategy.GetType();
			var result = new CompositeStrategy(strategyType);
			DelegatePair defaultPair;
			IDictionary<string, DelegatePair> namedPairs;
			GetDelegatePairs(strategyType, out defaultPair, out namedPairs);

			if (defaultPair != null)
				result.SetDefault(new DelegateStrategy(defaultPair, strategy));

			foreach (var pair in namedPairs)
				result.Add(pair.Key, new DelegateStrategy(pair.Value, strategy));

			return result;
		}

		/// <summary>
		/// Обрабатываем заданные настройки.
		/// Т.к. чтобы заданные настройки провалились в стратегию необходимо, чтобы они были ConfiguredStrategy.
		/// </summary>
		/// <param name="strategy">Заданная стратегия.</param>
		/// <param name="settings">Настройки стратегии.</param>
		/// <returns></returns>
		private static IStrategy PrepareConfiguredStrategy(IStrategy strategy, StrategySettings settings)
		{
			// Only advanced settings force a wrapper. With them, a plain strategy is wrapped in
			// AutoConfiguredStrategy and gets name, source, attributes and elements. Without them,
			// a ConfiguredStrategy gets just name and source, and any other strategy is returned
			// unchanged.
			var configuredStrategy = strategy as ConfiguredStrategy;

			if (settings.HasAdvancedSettings)
			{
				if (configuredStrategy == null)
					configuredStrategy = new AutoConfiguredStrategy(strategy);

				configuredStrategy.Name = settings.Name;
				configuredStrategy.ConfigSource = settings.ConfigSource;
				configuredStrategy.SetAttributes(settings.AdvancedAttributes);
				configuredStrategy.SetElements(settings.AdvancedElements);
				strategy = configuredStrategy;
			}
			else
			{
				if (configuredStrategy != null)
				{
					configuredStrategy.Name = settings.Name;
					configuredStrategy.ConfigSource = settings.ConfigSource;
				}
			}
			return strategy;
		}

		/// <summary>
		/// Scans public instance methods for handler attributes declared on each method itself,
		/// since inherit is false. An attribute without an event name fills the default pair; a
		/// named one fills the pair for that name. For example, A with PreHandler("Open"), B with
		/// PostHandler("Open") and C with PreHandler() give pair Open(A, B) and a default pair with
		/// pre C. A second pre or post handler for the same pair throws
		/// HandlerOverrideStrategyException.
		/// </summary>
		private static void GetDelegatePairs(Type strategyType, out DelegatePair defaulPair, out IDictionary<string, DelegatePair> namedPairs)
		{
			defaulPair = null;
			namedPairs = new Dictionary<string, DelegatePair>();
			var methodInfos = strategyType.GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
			// search by attribute
			// for instance:
			// [PreHandler("CreateConnectionEntry")]
			// public void /*any name*/(XXXXXXXContext xxxc)
			foreach (var mi in methodInfos)
			{
				// methods has not one attribute now, but the possibility is, is added to have several
				var attributes = mi.GetCustomAttributes(typeof(StrategyHandlerBaseAttribute), false);

				foreach (StrategyHandlerBaseAttribute attribute in attributes)
				{
					var pre = attribute as PreHandlerAttribute;
					var post = attribute as PostHandlerAttribute;

					// Attributes that derive from the base but are neither pre nor post are
					// skipped without creating a pair.
					if (pre == null && post == null)
						continue;

					DelegatePair pair;

					// by default
					if (string.IsNullOrEmpty(attribute.EventName))
					{
						defaulPair = defaulPair ?? new DelegatePair(strategyType);
						pair = defaulPair;
					}
					// have a name
					else
					{
						if (!namedPairs.TryGetValue(attribute.EventName, out pair))
						{
							pair = new DelegatePair(strategyType);
							namedPairs.Add(attribute.EventName, pair);
						}
					}

					if (pre != null)
					{
						if (pair.PreMethodInfo != null)
							throw new HandlerOverrideStrategyException(strategyType, attribute.EventName);
						pair.PreMethodInfo = mi;
					}

					if (post != null)
					{
						if (pair.PostMethodInfo != null)
							throw new HandlerOverrideStrategyException(strategyType, attribute.EventName);
						pair.PostMethodInfo = mi;
					}
				}
			}
		}
	}

	/// <summary>
	/// Records the pre and post handler methods of one event for one strategy type. The setters
	/// keep at least one of the two set and require both to share a declaring type.
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("{this.DeclaringType} Pre:[{this.preMethodInfo}]  Post:[{this.postMethodInfo}]")]
	class DelegatePair
	{
		System.Reflection.MethodInfo preMethodInfo;
		System.Reflection.MethodInfo postMethodInfo;

		/// <summary>
		/// Leaves both methods null; GetDelegatePairs assigns one through a setter right after
		/// creating the pair.
		/// </summary>
		internal DelegatePair(Type declaringType)
		{
			if (declaringType == null) throw new ArgumentNullException("declaringType");
			DeclaringType = declaringType;
		}

		public DelegatePair(Type declaringType, System.Reflection.MethodInfo preMethodInfo, System.Reflection.MethodInfo postMethodInfo)
		{
			if (declaringType == null) throw new ArgumentNullException("declaringType");
			if (preMethodInfo == null && postMethodInfo == null) throw new ArgumentException("preMethodInfo & postMethodInfo");
			DeclaringType = declaringType;
			PreMethodInfo = preMethodInfo;
			PostMethodInfo = postMethodInfo;
		}

		public System.Reflection.MethodInfo PreMethodInfo
		{
			get { return preMethodInfo; }
			set
			{
				// Clearing the pre handler is refused while there is no post handler, so the
				// setters never leave a pair empty.
				if (value == null && postMethodInfo == null) throw new ArgumentNullException("value");
				// Compares against the other handler's declaring type, not the pair's
				// DeclaringType; an inherited method reports its base class as declaring type.
				if (value != null && postMethodInfo != null && value.DeclaringType != postMethodInfo.DeclaringType) throw new ArgumentException("value");
				preMethodInfo = value;
			}
		}

		public System.Reflection.MethodInfo PostMethodInfo
		{
			get { return postMethodInfo; }
			set
			{
				if (value == null && preMethodInfo == null) throw new ArgumentNullException("value");
				if (value != null & preMethodInfo != null && value.DeclaringType != preMethodInfo.DeclaringType) throw new ArgumentException("value");
				postMethodInfo = value;
			}
		}

		/// <summary>
		/// The type the pair was built for; DelegateStrategy instantiates it when it has no object
		/// to bind to.
		/// </summary>
		public Type DeclaringType { get; private set; }
	}

	/// <summary>
	/// Binds a DelegatePair to a target object as StrategyEventHandler delegates and invokes them;
	/// a side with no method makes that handler do nothing.
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("{this.InstanceType} Pre:[{this.preMethod}]  Post:[{this.postMethod}]")]
	sealed class DelegateStrategy : IStrategy
	{
		readonly DelegatePair delegatePair;

		StrategyEventHandler preMethod;
		StrategyEventHandler postMethod;

		public DelegateStrategy(DelegatePair delegatePair)
		{
			object strategy;
			try
			{
				// Requires a public parameterless constructor; any construction failure is
				// rethrown as InvalidOperationException with the original as inner exception.
				strategy = Activator.CreateInstance(delegatePair.DeclaringType);
			}
			catch (Exception ex)
			{
				throw new InvalidOperationException("Ошбка создания стратегии типа [" + delegatePair.DeclaringType.FullName + "]. Детальная информация во вложенном исключении.", ex);
			}
			this.delegatePair = delegatePair;
			BuildDelegates(strategy);
		}

		public DelegateStrategy(DelegatePair delegatePair, object strategy)
		{
			this.delegatePair = delegatePair;
			BuildDelegates(strategy);
		}

		private void BuildDelegates(object strategy)
		{
			if (delegatePair.PreMethodInfo != null)
			{
				// With throwOnBindFailure true, a method whose signature does not fit
				// StrategyEventHandler fails here, while the chain is built, rather than on first
				// call.
				preMethod = (StrategyEventHandler)Delegate.CreateDelegate(typeof(StrategyEventHandler), strategy, delegatePair.PreMethodInfo, true);
			}

			if (delegatePair.PostMethodInfo != null)
			{
				postMethod = (StrategyEventHandler)Delegate.CreateDelegate(typeof(StrategyEventHandler), strategy, delegatePair.PostMethodInfo, true);
			}
		}

		/// <summary>
		/// Reports the pair's type, which for strategies built from a factory object is that
		/// object's runtime type.
		/// </summary>
		public string InstanceType
		{
			get { return delegatePair.DeclaringType.FullName; }
		}

		public void ExecutePreHandler(IStrategyContext context)
		{
			// A pair with only a post handler leaves preMethod null, so this call does nothing.
			if (preMethod == null) return;
			preMethod(context);
		}

		public void ExecutePostHandler(IStrategyContext context)
		{
			if (postMethod == null) return;
			postMethod(context);
		}
	}
}
