using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml;
using LorreNor.RealtimeMonitoring;

namespace LorreNor.Instrumentation
{
	/// <summary>A named item of a realtime-monitoring snapshot.</summary>
	public interface IRealtimeMonitoringNamedItem
	{
		string Name { get; set; }
		/// <summary>Approximate text length of the item, for buffer sizing.</summary>
		long Len { get; }
		void Seal();
		void WriteXml(XmlWriter stream);
		/// <summary>Writes the item with extra attributes on its element.</summary>
		void WriteXml(XmlWriter stream, params System.Collections.Generic.KeyValuePair<string, string>[] attributes);
	}

	/// <summary>A snapshot item that holds other items.</summary>
	public interface IRealtimeMonitoringPropertiesItem : IRealtimeMonitoringNamedItem
	{
		void Add(IRealtimeMonitoringNamedItem snapshot);
	}

	/// <summary>A snapshot item that compares values.</summary>
	public interface IRealtimeMonitoringCompareContainer : IRealtimeMonitoringPropertiesItem { }

	/// <summary>Metadata that describes monitoring items in the snapshot XML.</summary>
	public interface IRealtimeMonitoringMetadata
	{
		void WriteXml(XmlWriter stream);
	}

	/// <summary>How sensitive the data of a profiling entry is (ordered: each level includes the lower ones).</summary>
	public enum ProfilingSensitiveDataLevel { None = 0, Normal = 1, Personal = 2, Secret = 3 }

	/// <summary>A profiling template bound to its options type; creates entries at a level (0: the template's default).</summary>
	[Obsolete("Используйте UniversalPlatform.Instrumentation.Profiling.CreateTemplate")]
	public interface IProfilingEntryTemplate<TOptions> : IProfilingEntryTemplate where TOptions : ProfilingOptions, new()
	{
		IProfilingEntry CreateEntry<TProfilingOptions>(ProfilingLevel level = ProfilingLevel.Undefined, [System.Runtime.CompilerServices.CallerMemberName] string name = null) where TProfilingOptions : ProfilingOptions, new();
		IProfilingEntry CreateEntry<TProfilingOptions>(int level, [System.Runtime.CompilerServices.CallerMemberName] string name = null) where TProfilingOptions : ProfilingOptions, new();
		IProfilingEntry CreateEntry(ProfilingLevel level = ProfilingLevel.Undefined, [System.Runtime.CompilerServices.CallerMemberName] string name = null);
		IProfilingEntry CreateEntry(int level, [System.Runtime.CompilerServices.CallerMemberName] string name = null);
	}

	/// <summary>How much a log entry or the logger reports, from nothing extra (event log only) to everything.</summary>
	public enum InstrumentationLevel { None = 0, EventLog = 1, Novice = 2, Normal = 3, Expert = 4, Paranoid = 5 }

	/// <summary>Monitoring level a profiling condition asks for.</summary>
	public enum ProfilingLevel { Undefined = 0, High = 1, Normal = 3, Debug = 5 }

	/// <summary>What a profiling message needs of its settings to be written.</summary>
	public enum SettingsRequirements { SettingsRequirementNone = 0, Always = SettingsRequirementNone, HasSettings = 2, HasNoSettings = 3 }

	/// <summary>Kind of a custom realtime-monitoring counter.</summary>
	public enum RealtimeMonitoringCounterKind { Counter = 0, Gauge = 1 }

	/// <summary>Template of a log entry: priority, event id, severity, level, title and message.</summary>
	[Serializable]
	public class LogEntryTemplate
	{
		public LogEntryTemplate(int priority, int eventId, TraceEventType severity, InstrumentationLevel level, string title, string message)
		{
			Priority = priority; EventId = eventId; Severity = severity; Level = level; Title = title; Message = message;
		}
		protected LogEntryTemplate(LogEntryTemplate template)
			: this(template.Priority, template.EventId, template.Severity, template.Level, template.Title, template.Message) { }
		public int Priority { get; set; }
		public int EventId { get; set; }
		public TraceEventType Severity { get; set; }
		public InstrumentationLevel Level { get; set; }
		public string Title { get; set; }
		public string Message { get; set; }
		/// <summary>Код подсистемы (источник событий), written with the entry to the event log.</summary>
		public string SubsystemId { get; set; }
	}

	/// <summary>An exception as written to the log (and its inner exceptions).</summary>
	[Serializable]
	public sealed class LogExceptionInfo
	{
		public string Type { get; set; }
		public string Message { get; set; }
		/// <summary>Message for the user.</summary>
		public string UfMessage { get; set; }
		public string HelpLink { get; set; }
		public bool Handled { get; set; }
		public string Name { get; set; }
		public LogExceptionInfo InnerException { get; set; }

		public static LogExceptionInfo From(Exception ex, bool handled, string name, string ufMessage)
		{
			if (ex == null) throw new ArgumentNullException("ex");
			return new LogExceptionInfo
			{
				Type = ex.GetType().FullName, Message = ex.Message, HelpLink = ex.HelpLink, Handled = handled, Name = name, UfMessage = ufMessage,
				InnerException = ex.InnerException == null ? null : From(ex.InnerException, handled, null, null)
			};
		}
	}

	/// <summary>A log entry made from a template, with what the logger adds while writing it.</summary>
	[Serializable]
	public class LogEntry : LogEntryTemplate
	{
		[NonSerialized] private Stopwatch timeCounter = new Stopwatch();

		public LogEntry(LogEntryTemplate template) : base(template ?? throw new ArgumentNullException("template"))
		{
			ExtendedProperties = new Dictionary<string, object>();
			TimeStamp = DateTime.Now;
		}

		public IProfilingEntry ProfilingEntry { get; set; }
		public string HostName { get; set; }
		public InstrumentationLevel CurrentLevel { get; set; }
		public DateTime TimeStamp { get; set; }
		public object Context { get; set; }
		public string MethodName { get; set; }
		public int Line { get; set; }
		public LogExceptionInfo ExceptionInfo { get; set; }
		public IDictionary<string, object> ExtendedProperties { get; private set; }
		public Stopwatch TimeCounter { get { return timeCounter ?? (timeCounter = new Stopwatch()); } }
		public long OrderedID { get; set; }
		public long ElapsedFromID { get; set; }
		public TimeSpan ElapsedTime { get; set; }
		public Exception WriteError { get; set; }

		public LogEntry AddException(Exception exception) { return AddExceptionInfo(exception, true, null, null); }
		public LogEntry AddExceptionInfo(Exception exception, bool handled, string name, string userFriendlyMessage)
		{
			ExceptionInfo = LogExceptionInfo.From(exception, handled, name, userFriendlyMessage);
			return this;
		}
		public LogEntry SetMessage(string message)
		{
			Message = message;
			return this;
		}
		/// <summary>Readies the entry to be written again: clears what the last write added.</summary>
		public void InitializeEntry()
		{
			ExceptionInfo = null;
			ExtendedProperties.Clear();
			TimeStamp = DateTime.Now;
			TimeCounter.Reset();
		}
	}

	/// <summary>Template of a profiling entry.</summary>
	public sealed class ProfilingEntryTemplate
	{
		public ProfilingEntryTemplate(TraceEventType eventType, int messageLevel, string messageType, int messagePriority)
		{
			EventType = eventType; MessageLevel = messageLevel; MessageType = messageType; MessagePriority = messagePriority;
		}
		public TraceEventType EventType { get; private set; }
		public int MessageLevel { get; private set; }
		public string MessageType { get; private set; }
		public int MessagePriority { get; private set; }
		public string MessageText { get; set; }
		public string SettingsName { get; set; }
		public SettingsRequirements SettingsRequirement { get; set; }
	}

	/// <summary>Leaves the member out of realtime-monitoring snapshots below <see cref="MinimalMonitoringLevel"/>.</summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = false, Inherited = true)]
	public sealed class RealtimeMonitoringIgnoreAttribute : Attribute
	{
		public RealtimeMonitoringIgnoreAttribute() { MinimalMonitoringLevel = int.MaxValue; }
		public RealtimeMonitoringIgnoreAttribute(int minimalMonitoringLevel) { MinimalMonitoringLevel = minimalMonitoringLevel; }
		public int MinimalMonitoringLevel { get; private set; }
	}

	/// <summary>Custom counters written together as one monitoring snapshot.</summary>
	public sealed class RealtimeMonitoringCustomCounters : List<RealtimeMonitoringCustomCounter>
	{
		public RealtimeMonitoringCustomCounters() { }
		public RealtimeMonitoringCustomCounters(IEnumerable<RealtimeMonitoringCustomCounter> counters) : base(counters) { }
	}

	/// <summary>Statistics gathered over an interval; the statistics service writes and replaces them.</summary>
	public abstract class StatisticsCounters
	{
		protected StatisticsCounters() { StartTimeUtc = DateTimeOffset.UtcNow; }
		[RealtimeMonitoringIgnore] public DateTimeOffset StartTimeUtc { get; private set; }
		[RealtimeMonitoringIgnore] public DateTimeOffset EndTimeUtc { get; private set; }
		/// <summary>Unix time (seconds) of the end of the interval; set when the counters are written.</summary>
		[RealtimeMonitoringIgnore] public long Version { get; private set; }
		[RealtimeMonitoringIgnore] public virtual TraceEventType EventType { get { return TraceEventType.Information; } }
		/// <summary>Whether the counters hold anything worth writing now.</summary>
		public virtual bool ReadyToWrite() { return true; }
		internal void PrepareInternal()
		{
			EndTimeUtc = DateTimeOffset.UtcNow;
			Version = EndTimeUtc.ToUnixTimeSeconds();
			Prepare();
		}
		/// <summary>Last chance to compute derived values before writing.</summary>
		protected virtual void Prepare() { }
	}

	/// <summary>The profiling entry handed out when profiling is off: disabled, and everything added to it is dropped.</summary>
	public sealed class NullProfilingEntry : IProfilingEntry
	{
		public static readonly IProfilingEntry NullEntry = new NullProfilingEntry();
		private static readonly NullItem Item = new NullItem();
		private NullProfilingEntry() { }
		public bool IsEnabled { get { return false; } }
		public int MessageLevel { get { return 0; } }
		public int MonitoringLevel { get { return 0; } }
		[Obsolete("Данное свойство устарело", true)]
		public ProfilingSensitiveDataLevel SensitiveDataLevel { get { return ProfilingSensitiveDataLevel.None; } }
		public int MessagePriority { get { return 0; } }
		public long GroupId { get; set; }
		public long CorrelationId { get; set; }
		public Guid GlobalUId { get; set; }
		public Guid GlobalGroupUId { get; set; }
		public Guid GlobalCorrelationUId { get; set; }
		public long OrderId { get { return 0; } }
		public TraceEventType EventType { get; private set; }
		public string MessageType { get; set; }
		public DateTime EventTime { get; set; }
		public TimeSpan Duration { get { return TimeSpan.Zero; } }
		public string MessageText { get; set; }
		public bool IsRealMessage { get { return false; } }
		public bool TryGetOptions<TOptions>(out TOptions options) { options = default(TOptions); return false; }
		public void ChangeEventType(TraceEventType newEventType) { EventType = newEventType; }
		public IRealtimeMonitoringPropertiesItem CreateCheckpoint(string name, string description) { return Item; }
		public IRealtimeMonitoringPropertiesItem CreateCheckpoint(string name, TraceEventType eventType, string description) { return Item; }
		public IRealtimeMonitoringCompareContainer CreateCompareContainer(string name, string description) { return Item; }
		public void Add(IRealtimeMonitoringNamedItem snapshot) { Item.Add(snapshot); }
		public bool HasSettings() { return false; }
		public bool HasConfiguredParameter(string name) { return false; }
		public TType GetConfiguredParameterOrDefault<TType>(string name) { return default(TType); }
		public bool TryGetConfiguredParameter<TType>(string name, out TType value) { value = default(TType); return false; }
		public bool HasSettings(string settingsName) { return false; }
		public bool HasConfiguredParameter(string settingsName, string name) { return false; }
		public TType GetConfiguredParameterOrDefault<TType>(string settingsName, string name) { return default(TType); }
		public bool TryGetConfiguredParameter<TType>(string settingsName, string name, out TType value) { value = default(TType); return false; }
		public ProfilingSensitiveDataLevel UpgradeSensitiveDataLevel(ProfilingSensitiveDataLevel level) { return level; }
		/// <summary>A disabled entry is never written.</summary>
		public void Write() { MessageText = null; }

		/// <summary>Sink for items added to the null entry: keeps nothing.</summary>
		private sealed class NullItem : IRealtimeMonitoringCompareContainer
		{
			public string Name { get; set; }
			public long Len { get { return 0; } }
			public void Seal() { Sealed = true; }
			public bool Sealed { get; private set; }
			public void WriteXml(XmlWriter stream) { stream.WriteComment("disabled"); }
			public void WriteXml(XmlWriter stream, params System.Collections.Generic.KeyValuePair<string, string>[] attributes) { WriteXml(stream); }
			public void Add(IRealtimeMonitoringNamedItem snapshot) { Dropped++; }
			public long Dropped { get; private set; }
		}
	}

	/// <summary>Helpers that add monitoring data to a profiling entry only when the entry is enabled.</summary>
	public static class ProfilingEntryHelper
	{
		private const int SnapshotDepth = SnapshotProducer.DefaultDepth;

		public static IProfilingEntry AddMonitoringItem(this IProfilingEntry entry, string name, object value)
		{
			if (entry == null) throw new ArgumentNullException("entry");
			IRealtimeMonitoringNamedItem item;
			if (entry.IsEnabled && SnapshotProducer.TrySnapshotValue(out item, name, value, entry.MonitoringLevel, SnapshotDepth)) entry.Add(item);
			return entry;
		}
		public static IProfilingEntry AddMonitoringSnapshot(this IProfilingEntry entry, IRealtimeMonitoringNamedItem snapshot)
		{
			if (entry == null) throw new ArgumentNullException("entry");
			if (entry.IsEnabled && snapshot != null) entry.Add(snapshot);
			return entry;
		}
		/// <summary>A snapshot of the value for the caller to place (a null-valued item when it can't be made).</summary>
		public static IRealtimeMonitoringNamedItem CreateItemSnapshot(this IProfilingEntry entry, string name, object value)
		{
			if (entry == null) throw new ArgumentNullException("entry");
			IRealtimeMonitoringNamedItem item;
			if (!SnapshotProducer.TrySnapshotValue(out item, name, value, entry.MonitoringLevel, SnapshotDepth))
				SnapshotProducer.TrySnapshotValue(out item, name, null, entry.MonitoringLevel, SnapshotDepth);
			return item;
		}
		public static IProfilingEntry SetMessage(this IProfilingEntry entry, string message)
		{
			if (entry == null) throw new ArgumentNullException("entry");
			entry.MessageText = message;
			return entry;
		}
		public static IProfilingEntry SetMessage(this IProfilingEntry entry, string message, TraceEventType eventType)
		{
			SetMessage(entry, message).ChangeEventType(eventType);
			return entry;
		}
		/// <summary>A checkpoint with just a name.</summary>
		public static IRealtimeMonitoringPropertiesItem CreateCheckpoint(this IProfilingEntry entry, string name)
		{
			if (entry == null) throw new ArgumentNullException("entry");
			return entry.CreateCheckpoint(name, null);
		}
		public static IRealtimeMonitoringPropertiesItem CreateCheckpoint(this IProfilingEntry entry, string name, TraceEventType eventType)
		{
			if (entry == null) throw new ArgumentNullException("entry");
			return entry.CreateCheckpoint(name, eventType, null);
		}
		/// <summary>A checkpoint that also carries a snapshot of <paramref name="data"/> (as "Data").</summary>
		public static IRealtimeMonitoringPropertiesItem CreateCheckpoint(this IProfilingEntry entry, string name, TraceEventType eventType, string description, object data)
		{
			if (entry == null) throw new ArgumentNullException("entry");
			var checkpoint = entry.CreateCheckpoint(name, eventType, description);
			if (data != null) checkpoint.Add(CreateItemSnapshot(entry, "Data", data));
			return checkpoint;
		}
		/// <summary>Gives the entry a global id if it has none, so related entries can point at it.</summary>
		public static IProfilingEntry AssignGlobalUId(this IProfilingEntry entry)
		{
			if (entry == null) throw new ArgumentNullException("entry");
			if (entry.GlobalUId == Guid.Empty) entry.GlobalUId = Guid.NewGuid();
			return entry;
		}
		public static bool SuitLevelConditions(this IProfilingEntry entry, ProfilingLevel level)
		{
			return SuitLevelConditions(entry, 0, (int)level);
		}
		/// <summary>True when the entry is enabled and reaches both the message and the monitoring level.</summary>
		public static bool SuitLevelConditions(this IProfilingEntry entry, int messageLevel, int monitoringLevel)
		{
			return entry != null && entry.IsEnabled && entry.MessageLevel >= messageLevel && entry.MonitoringLevel >= monitoringLevel;
		}
	}
}

namespace LorreNor.Instrumentation.Internal
{
	/// <summary>Writes a start entry when the scope opens and a finish entry (if any) when it closes.</summary>
	[Obsolete("Данный тип считается устаревшим. Используйте: IInstrumentationService и IProfilingEntry")]
	public abstract class LogScope2State : IDisposable
	{
		private readonly ILoggerService service;
		private readonly LogEntry finishEntry;
		private bool disposed;

		protected LogScope2State(ILoggerService service, LogEntry startEntry) : this(service, startEntry, null) { }
		protected LogScope2State(ILoggerService service, LogEntry startEntry, LogEntry finishEntry)
		{
			this.service = service ?? throw new ArgumentNullException("service");
			if (startEntry == null) throw new ArgumentNullException("startEntry");
			this.finishEntry = finishEntry;
			StartEntry = startEntry;
			if (service.ShouldLog(startEntry)) service.Write(startEntry);
		}
		public LogEntry StartEntry { get; private set; }
		public void Dispose()
		{
			if (disposed) return;
			disposed = true;
			if (finishEntry != null && service.ShouldLog(finishEntry)) service.Write(finishEntry);
		}
	}
}
