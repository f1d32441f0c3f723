using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;
using LorreNor.Instrumentation;
using UniversalPlatform.LogFormatter;
using UniversalPlatform.Profiling;

namespace LorreNor.RealtimeMonitoring
{
	/// <summary>Values of a counter set taken together: Snapshot hands a setter that stores each value under name and labels.</summary>
	internal interface ISnapshotCounters
	{
		/// <summary>
		/// Prefix of every stored key and metric name; a value set as "len" on base "queue" is
		/// stored as "queue_len".
		/// </summary>
		string BaseName { get; }
		/// <summary>
		/// The callback receives the setter only while collection is switched on; otherwise it is
		/// not called and earlier values stay as they were.
		/// </summary>
		void Snapshot(Action<ISnapshotCountersSetter> update);
		/// <summary>
		/// Keys have the form base_name{labels}, so two labels of the same name make two entries.
		/// </summary>
		IReadOnlyDictionary<string, MetricSnapshot> Values { get; }
	}

	internal interface ISnapshotCountersSetter
	{
		/// <summary>
		/// Labels may be null, in which case the instance labels given when the set was created are
		/// used.
		/// </summary>
		void Set(string name, ProfilingLabels labels, double value, DateTimeOffset timestamp);
	}

	internal readonly struct MetricSnapshot
	{
		public MetricSnapshot(string name, ProfilingLabels labels, double value, DateTimeOffset timestamp) { Name = name; Labels = labels; Value = value; Timestamp = timestamp; }
		public readonly string Name;
		public readonly ProfilingLabels Labels;
		public readonly double Value;
		public readonly DateTimeOffset Timestamp;
	}

	/// <summary>The counters of the process: snapshot counter sets; collection can be switched off.</summary>
	internal sealed class CounterEventService : ICounterEventService
	{
		/// <summary>
		/// The only instance, because the constructor is private; every counter set refers back to
		/// it for the on/off switch.
		/// </summary>
		public static readonly CounterEventService Instance = new CounterEventService();
		/// <summary>
		/// Volatile, so a switch made on one thread is seen by the next Snapshot on any other
		/// thread.
		/// </summary>
		private volatile bool enabled = true;

		private CounterEventService() { }

		/// <summary>
		/// Switching off keeps existing sets and their stored values; it only stops further
		/// updates.
		/// </summary>
		public void SetEnableCollectCounters(bool enableCollectCounters) => enabled = enableCollectCounters;

		/// <summary>
		/// Each call makes a new, empty set; two sets with the same base name do not share values.
		/// </summary>
		public ISnapshotCounters CreateSnapshotCounters(ProfilingLabels instance, string baseName) => new SnapshotCounters(instance, baseName, this);

		private sealed class SnapshotCounters : ISnapshotCounters, ISnapshotCountersSetter
		{
			private readonly ProfilingLabels instance;
			private readonly CounterEventService owner;
			/// <summary>
			/// Concurrent, because setters and readers of Values may run on different threads.
			/// </summary>
			private readonly ConcurrentDictionary<string, MetricSnapshot> values = new ConcurrentDictionary<string, MetricSnapshot>();

			public SnapshotCounters(ProfilingLabels instance, string baseName, CounterEventService owner)
			{
				this.instance = instance;
				this.owner = owner;
				BaseName = baseName;
			}

			public string BaseName { get; }
			/// <summary>
			/// Hands out the live dictionary, not a copy, so a reader sees values as they are set.
			/// </summary>
			public IReadOnlyDictionary<string, MetricSnapshot> Values => values;

			public void Snapshot(Action<ISnapshotCountersSetter> update)
			{
				// Reads the owner's switch on every call, so switching takes effect from the next
				// snapshot on.
				if (owner.enabled) update(this);
			}

			public void Set(string name, ProfilingLabels labels, double value, DateTimeOffset timestamp)
			{
				// Labels whose string forms differ give separate entries; setting the same name
				// and labels again replaces the earlier value.
				var key = BaseName + "_" + name + "{" + (labels ?? instance) + "}";
				// The stored snapshot carries the base-prefixed name without the labels part, and
				// the same fallback labels as the key.
				values[key] = new MetricSnapshot(BaseName + "_" + name, labels ?? instance, value, timestamp);
			}
		}
	}

	/// <summary>A message that can snapshot monitoring items into itself (see RealtimeMonitoringMessageHelper).</summary>
	internal interface IMessageDetailsProducer
	{
		bool CanSnapshotProduce { get; }
		IInstrumentationSettings LocalSettings { get; }
		bool TrySnapshotValue(out IRealtimeMonitoringNamedItem snapshot, string name, object monitoringItem);
		bool TrySnapshotValue(out IRealtimeMonitoringNamedItem snapshot, string name, object monitoringItem, int depths);
		void AddCallingMethodName(string snapshotName);
	}

	/// <summary>How the formatter expands the details of a monitored object.</summary>
	public enum RealtimeMonitoringExpandDetailsSetting { None, Expand }

	/// <summary>The message handed out when no real message is made (level filtered out, or creation failed): disabled, keeps nothing.</summary>
	internal sealed class NullRealtimeMonitoringStub : IRealtimeMonitoringMessage, IRealtimeMonitoringCompareContainer
	{
		/// <summary>
		/// Shared by every caller; its settable properties are shared too.
		/// </summary>
		public static readonly NullRealtimeMonitoringStub EmptyMessage = new NullRealtimeMonitoringStub();
		private NullRealtimeMonitoringStub() { }
		public string Name { get; set; }
		public long Len => 0;
		/// <summary>
		/// Marks the stub as enqueued without queueing anything.
		/// </summary>
		public void Seal() => IsEnqueued = true;
		public void WriteXml(XmlWriter stream) => stream.WriteComment("disabled");
		public void WriteXml(XmlWriter stream, params KeyValuePair<string, string>[] attributes) => WriteXml(stream);
		/// <summary>
		/// Each snapshot offered is discarded and counted, so Dropped shows how much was lost while
		/// monitoring was off.
		/// </summary>
		public void Add(IRealtimeMonitoringNamedItem snapshot) => Dropped++;
		public long Dropped { get; private set; }
		public bool IsEnabled => false;
		/// <summary>
		/// The getter stays 0; setting any level only counts as a drop.
		/// </summary>
		public int MessageLevel { get => 0; set => Dropped++; }
		public int MonitoringLevel => 0;
		public int MessagePriority { get => 0; set => Dropped++; }
		public long GroupId { get; set; }
		public long CorrelationId { get; set; }
		public Guid GlobalGroupUId { get; set; }
		public Guid GlobalCorrelationUId { get; set; }
		public long OrderId => 0;
		public TraceEventType EventType { get; set; }
		public string MessageType { get; set; }
		public DateTime EventTime { get; set; }
		public TimeSpan Duration => TimeSpan.Zero;
		public string MessageText { get; set; }
		public bool IsRealMessage => false;
		public bool IsEnqueued { get; private set; }
		public Guid GlobalUId { get; set; }
		public long GlobalId { get; set; }
		public IInstrumentationSettings LocalSettings => null;
		/// <summary>
		/// Checkpoints and compare containers are the stub itself, so everything added to them is
		/// dropped and counted here too.
		/// </summary>
		public IRealtimeMonitoringPropertiesItem CreateCheckpoint(string name, string description) => this;
		public IRealtimeMonitoringPropertiesItem CreateCheckpoint(string name, TraceEventType eventType, string description) => this;
		public IRealtimeMonitoringCompareContainer CreateCompareContainer(string name, string description) => this;
		public bool HasSettings() => false;
		public bool HasConfiguredParameter(string name) => false;
		public TType GetConfiguredParameterOrDefault<TType>(string name) => default(TType);
		public bool TryGetConfiguredParameter<TType>(string name, out TType value) { value = default(TType); return false; }
		public bool HasSettings(string settingsName) => false;
		public bool HasConfiguredParameter(string settingsName, string name) => false;
		public TType GetConfiguredParameterOrDefault<TType>(string settingsName, string name) => default(TType);
		public bool TryGetConfiguredParameter<TType>(string settingsName, string name, out TType value) { value = default(TType); return false; }
		/// <summary>
		/// Only the host id is kept, as the group id; the version is ignored.
		/// </summary>
		public void UpdateHostInfo(Guid hostId, long hostInfoVersion) => GlobalGroupUId = hostId;
		/// <summary>
		/// Marked obsolete as an error, so code that reads this property does not compile.
		/// </summary>
		[Obsolete("Данное свойство устарело", true)]
		public ProfilingSensitiveDataLevel SensitiveDataLevel => ProfilingSensitiveDataLevel.None;
		public bool TryGetOptions<TOptions>(out TOptions options) { options = default(TOptions); return false; }
		public void ChangeEventType(TraceEventType newEventType) => EventType = newEventType;
		/// <summary>
		/// Returns the level it is given unchanged.
		/// </summary>
		public ProfilingSensitiveDataLevel UpgradeSensitiveDataLevel(ProfilingSensitiveDataLevel level) => level;
		/// <summary>A disabled message is never written.</summary>
		public void Write() => IsEnqueued = true;
	}
}
