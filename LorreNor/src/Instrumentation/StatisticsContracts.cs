using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace LorreNor.Instrumentation
{
	/// <summary>A registered statistic: the counters of the current interval and a request to write them now.</summary>
	public interface IStatistics<out TCounters> where TCounters : StatisticsCounters
	{
		TCounters Counters { get; }
		void RequestWrite();
	}

	/// <summary>Registers statistics written by the instrumentation at the given interval.</summary>
	public interface IStatisticsProvider
	{
		IStatistics<TCounters> RegisterStatistics<TCounters>(string name, TimeSpan writeInterval) where TCounters : StatisticsCounters, new();
	}

	/// <summary>Counters that fold the previous written set into the current one; Lock() guards changes that must go together.</summary>
	public abstract class MergeStatisticsCounters<TCounters> : StatisticsCounters, IMergeStatisticsCounters<TCounters>
		where TCounters : StatisticsCounters
	{
		private readonly object sync = new object();

		public abstract void Merge(TCounters previousCounters);

		protected IDisposable Lock()
		{
			Monitor.Enter(sync);
			return new Releaser(sync);
		}

		private sealed class Releaser : IDisposable
		{
			private object sync;
			public Releaser(object sync) { this.sync = sync; }
			public void Dispose() { var s = Interlocked.Exchange(ref sync, null); if (s != null) Monitor.Exit(s); }
		}
	}

	/// <summary>Description of one counter of a statistic (published with the host metadata).</summary>
	public sealed class CounterMetadata
	{
		public string TypeName { get; set; }
		public string Name { get; set; }
		public string DisplayName { get; set; }
		public string Description { get; set; }
		public string Format { get; set; }
	}

	/// <summary>One written value of a named event of a type (1, 2).</summary>
	public sealed class StatisticEvent
	{
		public StatisticEvent(string name, int type, long value) { Name = name; Type = type; Value = value; }
		public string Name { get; }
		public int Type { get; }
		public long Value { get; }
	}

	/// <summary>The values of one named event over an interval.</summary>
	public sealed class AggregateStatisticEvent
	{
		public AggregateStatisticEvent(string name, int type) { Name = name; Type = type; Min = long.MaxValue; Max = long.MinValue; }
		public string Name { get; }
		public int Type { get; }
		public long Count { get; private set; }
		public long Sum { get; private set; }
		public long Min { get; private set; }
		public long Max { get; private set; }

		internal void Add(long value)
		{
			Count++;
			Sum += value;
			if (value < Min) Min = value;
			if (value > Max) Max = value;
		}
	}

	/// <summary>
	/// Accumulates the written events by type and name; CollectEvent hands back the interval so far (per type the
	/// topCounts[type] events with the greatest sums, all when no count is given) and starts the next one.
	/// </summary>
	internal sealed class CollectableStatisticService : IDisposable
	{
		private Dictionary<int, Dictionary<string, AggregateStatisticEvent>> current = new Dictionary<int, Dictionary<string, AggregateStatisticEvent>>();

		public void WriteEvent(StatisticEvent statEvent)
		{
			lock (this)
			{
				if (!current.TryGetValue(statEvent.Type, out var byName)) current.Add(statEvent.Type, byName = new Dictionary<string, AggregateStatisticEvent>());
				if (!byName.TryGetValue(statEvent.Name, out var aggregate)) byName.Add(statEvent.Name, aggregate = new AggregateStatisticEvent(statEvent.Name, statEvent.Type));
				aggregate.Add(statEvent.Value);
			}
		}

		public Dictionary<int, IList<AggregateStatisticEvent>> CollectEvent(Dictionary<int, int> topCounts)
		{
			Dictionary<int, Dictionary<string, AggregateStatisticEvent>> collected;
			lock (this)
			{
				collected = current;
				current = new Dictionary<int, Dictionary<string, AggregateStatisticEvent>>();
			}
			var result = new Dictionary<int, IList<AggregateStatisticEvent>>();
			foreach (var byType in collected)
			{
				IEnumerable<AggregateStatisticEvent> events = byType.Value.Values.OrderByDescending(e => e.Sum);
				if (topCounts != null && topCounts.TryGetValue(byType.Key, out var top)) events = events.Take(top);
				result.Add(byType.Key, events.ToList());
			}
			return result;
		}

		/// <summary>Drops what was collected so far.</summary>
		public void Dispose() { lock (this) current.Clear(); }
	}

	/// <summary>Marks a class whose constants name event sources (read by the catalog's instrumentation provider).</summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed class EventSourcesAttribute : Attribute { }

	/// <summary>Marks a constant of an [EventSources] class as an event source name.</summary>
	[AttributeUsage(AttributeTargets.Field, Inherited = false)]
	public sealed class EventSourceAttribute : Attribute { }
}

namespace LorreNor.Instrumentation.Contract
{
	/// <summary>How the samples of a performance counter are aggregated (stored with each captured sample).</summary>
	public enum AggregateCounterType { None, Sum, Average, Minimum, Maximum }
}
