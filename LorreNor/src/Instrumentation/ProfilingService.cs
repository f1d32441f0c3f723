/*
 * Profiling front end. One implementation is installed process-wide through Initialize, and
 * CreateTemplate returns templates that build entries from it. Each template looks up the
 * installed service every time it creates an entry, so templates made before Initialize start
 * producing real entries once it runs. Until then they return NullProfilingEntry.NullEntry. A
 * level of zero falls back to the template's default level.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Runtime.CompilerServices;

namespace LorreNor.Instrumentation
{
	internal abstract class ProfilingService
	{
		protected internal abstract IProfilingEntry CreateEntry<TOptions>(IProfilingEntryTemplate template, int level, string eventBaseName, TraceEventType eventType, string message)
				where TOptions : ProfilingOptions, new();

		/// <summary>
		/// Shared by every template, and read without locks on each CreateEntry call.
		/// </summary>
		private static ProfilingService profilingInstance;

		/// <summary>
		/// The internal constructor limits implementations to this assembly.
		/// </summary>
		internal ProfilingService()
		{
		}

		internal static void Initialize(ProfilingService profilingImplementation)
		{
			// The swap is atomic; passing null makes templates return null entries again.
			Interlocked.Exchange(ref profilingInstance, profilingImplementation);
		}

		private class Template<TOptions> : IProfilingEntryTemplate<TOptions>
			where TOptions : ProfilingOptions, new()
		{
			public Template(object scope, int defaultLevel, TraceEventType eventType, string message)
			{
				this.defaultLevel = defaultLevel;
				this.eventType = eventType;
				this.message = message;
				// A weak reference, so the template does not keep the scope object alive.
				this.scope = new WeakReference(scope);
				var optionsType = typeof(TOptions);
				// Because inherit is false, an attribute on a base class is not seen. A TOptions
				// deriving from CoreProfilingOptions without its own attribute does not get
				// "Core". Only the first match is used.
				foreach (var item in optionsType.GetCustomAttributes(typeof(ProfilingGroupAttribute), false).OfType<ProfilingGroupAttribute>())
				{
					this.groupName = item.GroupName;
					break;
				}

				// Fallback example: a type named HttpProfilingOptions with no attribute gets the
				// group "Http".
				this.groupName = groupName ?? optionsType.Name.Replace("ProfilingOptions", "");
				if (scope != null)
				{
					// A Type scope is named after that type, while any other object is named after
					// its runtime type. A null scope leaves ScopeName null.
					if (scope is Type type)
					{
						scopeName = type.Name;
					}
					else
					{
						type = scope.GetType();
						scopeName = type.Name;
					}
				}
			}

			public IProfilingEntry CreateEntry<TProfilingOptions>(ProfilingLevel level = ProfilingLevel.Undefined, [CallerMemberName]string name = null) where TProfilingOptions : ProfilingOptions, new()
			{
				// A local copy, so a concurrent Initialize cannot change the service partway
				// through this call.
				var profilingService = profilingInstance;
				if (profilingService == null)
				{
					return NullProfilingEntry.NullEntry;
				}

				// Example: ProfilingLevel.Undefined casts to 0 here, so a template built with
				// ProfilingLevel.Debug passes (int)ProfilingLevel.Debug instead.
				int snapshot = (int)level;
				if (snapshot == 0) snapshot = this.defaultLevel;
				// Passes this template as context; name defaults to the calling member. This
				// overload uses TProfilingOptions rather than the template's TOptions.
				return profilingService.CreateEntry<TProfilingOptions>(this, snapshot, name, this.eventType, this.message);
			}
			public IProfilingEntry CreateEntry<TProfilingOptions>(int level, [CallerMemberName]string name = null) where TProfilingOptions : ProfilingOptions, new()
			{
				var profilingService = profilingInstance;
				if (profilingService == null)
				{
					return NullProfilingEntry.NullEntry;
				}

				int snapshot = level;
				if (snapshot == 0) snapshot = this.defaultLevel;
				return profilingService.CreateEntry<TProfilingOptions>(this, snapshot, name, this.eventType, this.message);
			}
			public IProfilingEntry CreateEntry(ProfilingLevel level = ProfilingLevel.Undefined, [CallerMemberName]string name = null)
			{
				var profilingService = profilingInstance;
				if (profilingService == null)
				{
					return NullProfilingEntry.NullEntry;
				}

				int snapshot = (int)level;
				if (snapshot == 0) snapshot = this.defaultLevel;
				// These two overloads use the template's own TOptions.
				return profilingService.CreateEntry<TOptions>(this, snapshot, name, this.eventType, this.message);
			}
			public IProfilingEntry CreateEntry(int level, [CallerMemberName]string name = null)
			{
				var profilingService = profilingInstance;
				if (profilingService == null)
				{
					return NullProfilingEntry.NullEntry;
				}

				int snapshot = level;
				if (snapshot == 0) snapshot = this.defaultLevel;
				return profilingService.CreateEntry<TOptions>(this, snapshot, name, this.eventType, this.message);
			}

			#region Properties
			public string GroupName
			{
				get { return groupName; }
			}
			public string ScopeName
			{
				get
				{
					return scopeName;
				}
			}
			#endregion Properties

			#region Fields
			private readonly WeakReference scope;
			private readonly int defaultLevel;
			private readonly TraceEventType eventType;
			private readonly string message;
			private readonly string groupName;
			private readonly string scopeName;
			#endregion Fields
		}

		/// <summary>
		/// This overload takes an int level. Keep the default level nonzero, since zero is the
		/// value CreateEntry replaces with the default.
		/// </summary>
		public static IProfilingEntryTemplate<TOptions> CreateTemplate<TOptions>(object scope, int defaultLevel, TraceEventType eventType = TraceEventType.Information, string message = null)
			where TOptions : ProfilingOptions, new()
			=> new Template<TOptions>(scope, defaultLevel, eventType, message);

		/// <summary>
		/// This enum overload defaults to ProfilingLevel.Debug and casts the level to int.
		/// </summary>
		public static IProfilingEntryTemplate<TOptions> CreateTemplate<TOptions>(object scope, ProfilingLevel defaultLevel = ProfilingLevel.Debug, TraceEventType eventType = TraceEventType.Information, string message = null)
			where TOptions : ProfilingOptions, new()
			=> new Template<TOptions>(scope, (int)defaultLevel, eventType, message);
	}
}
