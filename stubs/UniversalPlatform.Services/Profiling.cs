// Stand-in for UniversalPlatform.Profiling: labelled counters kept in process.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace UniversalPlatform.Profiling
{
	/// <summary>An immutable set of name/value labels that identifies a counter instance.</summary>
	public class ProfilingLabels
	{
		private readonly KeyValuePair<string, string>[] labels;

		public ProfilingLabels(IEnumerable<KeyValuePair<string, string>> labels)
		{
			this.labels = labels.OrderBy(l => l.Key, StringComparer.Ordinal).ToArray();
		}

		public IReadOnlyList<KeyValuePair<string, string>> Labels { get { return labels; } }

		public ProfilingLabels Set(string name, string value)
		{
			if (String.IsNullOrEmpty(name)) throw new ArgumentNullException("name");
			return new ProfilingLabels(labels.Where(l => l.Key != name).Concat(new[] { new KeyValuePair<string, string>(name, value) }));
		}

		public override string ToString() { return String.Join(",", labels.Select(l => l.Key + "=" + l.Value)); }
	}

	/// <summary>Labels of a source type: "source" is the type name.</summary>
	public static class ProfilingLabels<TSource>
	{
		public static ProfilingLabels Set(string name, string value)
		{
			var labels = new ProfilingLabels(new[] { new KeyValuePair<string, string>("source", typeof(TSource).FullName) });
			return String.IsNullOrEmpty(name) ? labels : labels.Set(name, value);
		}
	}

	public interface ILongCounter
	{
		string Name { get; }
		ProfilingLabels Labels { get; }
		long Value { get; }
		long CounterValue { get; }
		void SetValue(long value);
		long Increment();
		long Decrement();
		long IncrementBy(long value);
		void Add(long value);
	}

	/// <summary>Creates the counters and keeps one per name and labels.</summary>
	public static class CountersController
	{
		private static readonly ConcurrentDictionary<string, ILongCounter> counters = new ConcurrentDictionary<string, ILongCounter>();

		public static ILongCounter CreateLongCounter(ProfilingLabels labels, string name)
		{
			if (labels == null) throw new ArgumentNullException("labels");
			if (String.IsNullOrEmpty(name)) throw new ArgumentNullException("name");
			return counters.GetOrAdd(name + "{" + labels + "}", k => new LongCounter(name, labels));
		}

		public static IEnumerable<ILongCounter> GetCounters() { return counters.Values.ToArray(); }

		private sealed class LongCounter : ILongCounter
		{
			private long value;
			public LongCounter(string name, ProfilingLabels labels) { Name = name; Labels = labels; }
			public string Name { get; private set; }
			public ProfilingLabels Labels { get; private set; }
			public long Value { get { return Interlocked.Read(ref value); } }
			public long CounterValue { get { return Value; } }
			public void SetValue(long newValue) { Interlocked.Exchange(ref value, newValue); }
			public long Increment() { return Interlocked.Increment(ref value); }
			public long Decrement() { return Interlocked.Decrement(ref value); }
			public long IncrementBy(long delta) { return Interlocked.Add(ref value, delta); }
			public void Add(long delta) { Interlocked.Add(ref value, delta); }
		}
	}
}
