/*
 * Routes log entries and profiling messages to the Windows event log, the trace output and a
 * realtime monitoring service, and also exposes statistics and performance counters. The
 * constructor builds the monitoring, statistics and counter services, passing this object into
 * them. It also registers a nested implementation so that the static ProfilingService creates its
 * entries here. Host info goes to monitoring only when its version changes, using an interlocked
 * version field. Timestamps come from an ITimeService once UpdateServiceProvider supplies one, and
 * from UTC now before that. Full writes stamp each entry with an increasing ordered id and then
 * reset the entry so it can be written again.
 */
using LorreNor.GenericHost;
using LorreNor.RealtimeMonitoring;
using LorreNor.TimeService;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;

namespace LorreNor.Instrumentation
{
	/// <summary>
	/// Сервис сбора логов и профилировочных сообщений
	/// </summary>
	internal sealed partial class InstrumentationService : IInternalInstrumentationService, IInstrumentationService, IPerformanceCountersService, ICollectableStatisticService, IStatisticsProvider, IMonitoringCommandProvider, ILifetimeMonitoringService, ILoggerService
	{
		#region Constants and Fields

		/// <summary>
		/// Used for every profiling entry, and by CreateLePe for any level other than 1.
		/// </summary>
		const string ProfilingMessagePrefix = "P:";

		/// <summary>
		/// Chosen by CreateLePe only when the level is 1, and always used by the
		/// backward-compatible send path.
		/// </summary>
		const string LoggingMessagePrefix = "L:";

		const string ProfilingLogEntryMessageType = "ProfilingLogEntry";

		const string LogEntryMessageType = "LogEntry";

		readonly IHostInfoService hostInfoService;

		readonly RealtimeMonitoringService monitoringService;

		readonly CollectableStatisticService statisticService;

		readonly StatisticCountersService statisticCountersService;

		EventLog eventLog;
		/// <summary>
		/// Last host info version sent to monitoring; UpdateHostInfo swaps it atomically.
		/// </summary>
		long hostInfoVersion;
		/// <summary>
		/// Shared counter behind NextId, so the first id handed out is 1.
		/// </summary>
		long orderedId;

		/// <summary>
		/// Stays null until UpdateServiceProvider finds a time service; GetSystemTime falls back to
		/// UTC now while it is null.
		/// </summary>
		ITimeService timeService;

		#endregion

		public InstrumentationService(IHostInfoService hostInfoService)
		{
			RealtimeMonitoringService.RegisterTraceEvent("Start instrumentation service");

			this.hostInfoService = hostInfoService ?? throw new ArgumentNullException(nameof(hostInfoService));
			// Starting at -1 makes the first UpdateHostInfo see a changed version for any
			// InfoVersion other than -1, so host info is sent once at startup.
			hostInfoVersion = -1;

			statisticService = new CollectableStatisticService();
			statisticCountersService = new StatisticCountersService(this);

			// This object serves three of the constructor arguments, so monitoring calls back into
			// the statistics and command interfaces implemented here.
			monitoringService = new RealtimeMonitoringService(
				this,
				this,
				this,
				this.hostInfoService);

			// From here on, entries created through the static ProfilingService come back to
			// CreateProfilingEntryInternal.
			ProfilingService.Initialize(new ProfilingServiceImpl(this));

			InitializeEventLogSource();

		}

		

		/// <summary>
		/// Clamps the id to 0..65535, so 70000 becomes 65535 and -5 becomes 0. Error and Critical
		/// map to Error, Warning maps to Warning, and every other severity maps to Information.
		/// </summary>
		static EventInstance CreateEventInstance(TraceEventType severity, int id)
		{
			if (id > UInt16.MaxValue) id = UInt16.MaxValue;
			if (id < 0) id = 0;

			var eventInstance = new EventInstance(id, 0);
			switch (severity)
			{
				case TraceEventType.Error:
				case TraceEventType.Critical:
					eventInstance.EntryType = EventLogEntryType.Error;
					break;
				case TraceEventType.Warning:
					eventInstance.EntryType = EventLogEntryType.Warning;
					break;
				default:
					eventInstance.EntryType = EventLogEntryType.Information;
					break;
			}

			return eventInstance;
		}

		/// <summary>
		/// The event log is closed and nulled first; any later level-None write then falls back to
		/// Trace.
		/// </summary>
		public void Dispose()
		{
			if (eventLog != null) eventLog.Close();
			eventLog = null;

			monitoringService.Dispose();
			statisticService.Dispose();

			statisticCountersService.Dispose();
		}

		/// <summary>
		/// Interlocked.Exchange stores the new version and returns the old one. With -1 stored and
		/// InfoVersion 3, host info is pushed as a header item and a profiling event, and 3 is
		/// stored. A later call with version 3 skips the push. The message itself is stamped with
		/// the host id and version on every call.
		/// </summary>
		void UpdateHostInfo(IRealtimeMonitoringMessage message)
		{
			if (hostInfoService == null) return;

			var hostInfo = hostInfoService.GetInfo();
			if (Interlocked.Exchange(ref hostInfoVersion, hostInfo.InfoVersion) != hostInfo.InfoVersion)
			{
				// новая информация или инфо еще не посылалась

				monitoringService.UpdateHostInfo(hostInfo);

				var hostInfoRecord = new HostInfoRecord(hostInfo);
				monitoringService.SetHeaderItem(hostInfo.GetType().FullName, hostInfoRecord);
				monitoringService.EnqueueProfilingEvent(hostInfoRecord);
			}

			message.UpdateHostInfo(hostInfo.Id, hostInfo.InfoVersion);
		}

		void SendToMonitoring(LogEntry entry)
		{
			if (entry.ProfilingEntry is null) entry.ProfilingEntry = CreateLePe((int)entry.Level, entry.Priority);
			// Nothing is sent if the entry is not a realtime message, is disabled, or is only a
			// placeholder rather than a real message.
			if (!(entry.ProfilingEntry is IRealtimeMonitoringMessage msg)
			    || !msg.IsEnabled
			    || !msg.IsRealMessage) return;

			UpdateHostInfo(msg);

			entry.ProfilingEntry = null; //уберем, чтобы не было двойного логирования. Одно по старой схеме, другое по новой
			msg.EventType = entry.Severity;
			msg.MessageText = entry.Message;
			// The whole entry is attached under the "LogEntry" item type; the backward-compatible
			// path uses "ProfilingLogEntry" instead.
			RealtimeMonitoringMessageHelper.AddMonitoringItem(msg, LogEntryMessageType, entry);
			monitoringService.SendMessage(msg);
		}

		/// <summary>
		/// Builds a fresh message on every call, with the "L:" prefix whatever the level. It does
		/// not check IsEnabled or IsRealMessage before sending, and any exception, including one
		/// from CreateMessage, is swallowed.
		/// </summary>
		void SendToMonitoringBackwardCompatibility(LogEntry entry)
		{
			try
			{
				var msg = monitoringService.CreateMessage(ProfilingLogEntryMessageType, LoggingMessagePrefix, string.Empty, (int)entry.Level, entry.Priority, GetSystemTime());
				UpdateHostInfo(msg);
				msg.EventType = entry.Severity;
				msg.MessageText = entry.Message;
				RealtimeMonitoringMessageHelper.AddMonitoringItem(msg, ProfilingLogEntryMessageType, entry);
				monitoringService.SendMessage(msg);
			}
			catch
			{
				//// проглатываем все ошибки
			}
		}

		DateTime GetSystemTime() => timeService?.GetSystemTime() ?? DateTime.UtcNow;

		/// <summary>
		/// Thread-safe increment, so concurrent writers get distinct ids.
		/// </summary>
		long NextId() => Interlocked.Increment(ref orderedId);

		/// <summary>
		/// If CreateMessage throws, the empty stub message is returned instead, so callers always
		/// get a non-null profiling entry.
		/// </summary>
		IProfilingEntry CreateLePe(int level, int priority)
		{
			var prfx = level == 1 ? LoggingMessagePrefix : ProfilingMessagePrefix;
			try
			{
				return monitoringService.CreateMessage(LogEntryMessageType, prfx,
					string.Empty, level, priority, GetSystemTime());
			}
			catch { }
			
			return NullRealtimeMonitoringStub.EmptyMessage;
		}

		#region ICollectableStatisticService interface Members

		void ICollectableStatisticService.WriteEvent(string name, int type, long value)
		{
			// Events with no name, or with a type outside 1..2 (for example 3), are dropped
			// silently.
			if (string.IsNullOrEmpty(name) || type < 1 || type > 2) return;

			var statEvent = new StatisticEvent(name, type, value);
			statisticService.WriteEvent(statEvent);
		}

		Dictionary<int, IList<AggregateStatisticEvent>> ICollectableStatisticService.CollectEvent(Dictionary<int, int> topCounts)
		{
			return statisticService.CollectEvent(topCounts);
		}

		#endregion

		#region IStatisticsProvider Members

		/// <summary>
		/// Maps the signed monitoring level to an instrumentation level. A level of 0,
		/// Int32.MinValue or Int32.MaxValue gives Paranoid. MinValue is handled before Math.Abs,
		/// which would throw OverflowException on it. Otherwise the sign is dropped, so 1 or -1
		/// gives None, 2 or -2 gives Novice, and 3 or more gives Expert.
		/// </summary>
		public InstrumentationLevel GetInstrumentationLevel()
		{
			if (monitoringService == null) return InstrumentationLevel.None;

			var level = monitoringService.Level;
			if (level == Int32.MinValue || level == Int32.MaxValue || level == 0) return InstrumentationLevel.Paranoid;

			level = Math.Abs(level);
			switch (level)
			{
				case 1: return InstrumentationLevel.None;
				case 2: return InstrumentationLevel.Novice;
				default: return InstrumentationLevel.Expert;
			}
		}

		public int GetMonitoringLevel() => monitoringService.Level;

		public bool ShouldProfile(string settingsName) => monitoringService.HasSettings(settingsName, null);

		public bool ShouldProfile(string settingsName, Func<IInstrumentationSettings, bool> preconditions) => monitoringService.HasSettings(settingsName, preconditions);

		public void UpdateServiceProvider(IServiceProvider serviceProvider)
		{
			// The first non-null time service is kept and later calls never replace it; if the
			// provider returns null, a later call can still set one.
			if (timeService is null) timeService = (ITimeService)serviceProvider.GetService(typeof (ITimeService));
		}

		#endregion

		#region IInternalInstrumentationService Members

		bool IInternalInstrumentationService.ShouldProfile(int messageLevel, int messagePriority) => monitoringService.NeedCreateRealMessage(messageLevel, messagePriority);

		bool IInternalInstrumentationService.HasSettings(string settingsName) => monitoringService.HasSettings(settingsName, null);

		public StatisticCountersService StatisticCountersService => statisticCountersService;

		#endregion

		#region ILifetimeMonitoringService Members

		/// <summary>
		/// Both services receive the same configuration source; only the monitoring service also
		/// gets the lifetime URL.
		/// </summary>
		void ILifetimeMonitoringService.InitializeHost(LorreNor.Configuration.IConfigurationDataService configurationDataService, string lifetimeMonitoringUrl)
		{
			monitoringService.InitializeHost(configurationDataService, lifetimeMonitoringUrl);
			statisticCountersService.InitializeHost(configurationDataService);
		}

		void IMonitoringCommandProvider.RegisterMonitoringCommand(IServiceProvider serviceProvider, IMonitoringCommandExecutor executor)
		{
			statisticCountersService.RegisterMonitoringCommand(serviceProvider, executor);
		}

		#endregion

		#region IStatisticsProvider Members

		/// <summary>
		/// A null factory is passed on, so the counter service decides how counters are created.
		/// </summary>
		IStatistics<TCounters> IStatisticsProvider.RegisterStatistics<TCounters>(string name, TimeSpan writeInterval) => statisticCountersService.RegisterStatistics<TCounters>(name, null, writeInterval);

		public IStatistics<TCounters> RegisterStatistics<TCounters>(string name, Func<TCounters> countersFactory, TimeSpan writeInterval) where TCounters : StatisticsCounters, new() => statisticCountersService.RegisterStatistics(name, countersFactory, writeInterval);

		#endregion

		#region IPerformanceCountersService implementing

		IPerformanceCounter Instrumentation.IPerformanceCountersService.Get<T>() => CreateCounter<T>();

		IPerformanceCounter Instrumentation.IPerformanceCountersService.Get<T>(string instanceName) => CreateCounter<T>(instanceName);

		/// <summary>
		/// TOwner must carry PerformanceCounterAttribute, or InvalidOperationException is thrown.
		/// Settings are looked up with the attribute's level, priority 0 and settings name. Only
		/// the settings out value is used; the boolean result of that lookup is ignored.
		/// </summary>
		IPerformanceCounter CreateCounter<TOwner>(string instanceName = null)
		{
			var ownerType = typeof (TOwner);
			var counterAttribute = ownerType.GetCustomAttribute<PerformanceCounterAttribute>();
			if (counterAttribute is null)
			{
				var message = $"Для класса [{ownerType.FullName}] не указан атрибут [LorreNor.Instrumentation.{nameof(PerformanceCounterAttribute)}]. Данный класс нельзя использовать для создания счетчика производительности.";
				throw new InvalidOperationException(message);
			}

			monitoringService.NeedCreateRealMessage((int) counterAttribute.Level, 0, counterAttribute.SettingsName, out IInstrumentationSettings settings);

			return PerformanceCounterUp.CreateCounter<TOwner>(counterAttribute, instanceName, settings);
		}

		#endregion IPerformanceCountersService implementing

		#region ILoggerService Members

		bool ILoggerService.InstrumentationEnabled => true;

		InstrumentationLevel ILoggerService.Level => GetInstrumentationLevel();

		bool ILoggerService.ShouldLog(InstrumentationLevel logEntryLevel)
		{
			// Level None is always logged; any other level is logged only when the current level
			// is at least as high in enum order.
			if (logEntryLevel == InstrumentationLevel.None) return true;
			return GetInstrumentationLevel() >= logEntryLevel;
		}

		bool ILoggerService.ShouldLog(LogEntry logEntry)
		{
			if (logEntry == null) return false;

			InstrumentationLevel level = logEntry.Level;

			if (level == InstrumentationLevel.None) return true;
			return GetInstrumentationLevel() >= level;
		}

		/// <summary>
		/// Level None goes through the full Write, with event log or trace, monitoring, and a new
		/// ordered id. Other levels go only to the backward-compatible monitoring path, and only
		/// when the current level allows them.
		/// </summary>
		void ILoggerService.Write(LogEntry logEntry)
		{
			if (logEntry is null) throw new ArgumentNullException(nameof(logEntry));
			
			if (logEntry.Level == InstrumentationLevel.None) Write(logEntry);
			else if (!(GetInstrumentationLevel() < logEntry.Level))
				SendToMonitoringBackwardCompatibility(logEntry);
		}

		void ILoggerService.Write(LogEntry logEntry, out long orderedID)
		{
			if (logEntry is null) throw new ArgumentNullException(nameof(logEntry));
			
			if (logEntry.Level == InstrumentationLevel.None) Write(logEntry);
			else if (!(GetInstrumentationLevel() < logEntry.Level))
				SendToMonitoringBackwardCompatibility(logEntry);
			// A new ordered id is assigned only on the full Write path; for other levels this
			// returns whatever id the entry already held.
			orderedID = logEntry.OrderedID;
		}

		KeyValuePair<string, string> ILoggerService.Format(string extendedPropertyName, object value)
		{
			return new KeyValuePair<string, string>(extendedPropertyName, Convert.ToString(value));
		}

		/// <summary>
		/// Only the exception chain is formatted; wrappedEx and handled do not affect the result.
		/// </summary>
		LogExceptionInfo ILoggerService.Format(Exception ex, Exception wrappedEx, bool handled)
		{
			return FormatException(ex);
		}

		/// <summary>
		/// Recurses down InnerException, so the result mirrors the whole chain of inner exceptions.
		/// </summary>
		internal static LogExceptionInfo FormatException(Exception ex)
		{
			if (ex == null) throw new ArgumentNullException(nameof(ex));

			var exInfo = new LogExceptionInfo
			{
				Type = ex.GetType().FullName,
				Message = ex.Message,
				HelpLink = ex.HelpLink
			};
			if (ex.InnerException != null)
				exInfo.InnerException = FormatException(ex.InnerException);

			return exInfo;
		}

		public LogEntry CreateLogEntry(LogEntryTemplate template)
		{
			if (template == null) throw new ArgumentNullException(nameof(template));
			// The entry gets a profiling entry up front; the timer started below measures time
			// until the first Write.
			var logEntry = new LogEntry(template)
			{
				ProfilingEntry = CreateLePe((int)template.Level, template.Priority),
			};

			if (hostInfoService != null)
				logEntry.HostName = hostInfoService.GetInfo().Name;

			logEntry.TimeCounter.Start();
			return logEntry;
		}


		public LogEntry Write(LogEntryTemplate logEntry)
		{
			return Write(logEntry, null);
		}

		public LogEntry Write(LogEntryTemplate logEntry, Action<LogEntry> prepareEntry)
		{
			// A LogEntry passed as the template is reused as is; any other template is turned into
			// a new entry first.
			var templateEntry = logEntry as LogEntry ?? CreateLogEntry(logEntry);
			if (templateEntry.ProfilingEntry is null)
				templateEntry.ProfilingEntry = CreateLePe((int) templateEntry.Level, templateEntry.Priority);

			prepareEntry?.Invoke(templateEntry);
			templateEntry.WriteError = null;
			// The id is taken after prepareEntry runs, so the callback still sees the previous id.
			templateEntry.OrderedID = NextId();

			templateEntry.ElapsedTime = templateEntry.TimeCounter.Elapsed;

			// Only level-None entries reach the event log, or Trace when no log is open. A failure
			// there is stored in WriteError rather than thrown, and the monitoring send still
			// runs.
			if (templateEntry.Level == InstrumentationLevel.None)
			{
				try
				{
					var eventInstance = CreateEventInstance(logEntry.Severity, logEntry.EventId);
					if (eventLog != null)
					{
						eventLog.WriteEvent(eventInstance, Formater.LogEntryToTxt(templateEntry));
					}
					else
						System.Diagnostics.Trace.Write(Formater.LogEntryToTxt(templateEntry));
				}
				catch (Exception ex)
				{
					templateEntry.WriteError = ex;
				}
			}

			try
			{
				// SendToMonitoring clears ProfilingEntry when it sends, which is why a new one is
				// created below.
				SendToMonitoring(templateEntry);
			}
			catch (Exception)
			{
				//// проглатываем все ошибки
			}

			// The entry is reset after sending, so the same object can be written again with its
			// elapsed time measured from this write.
			templateEntry.InitializeEntry();
			// Накручиваем ID событие для вычисления времени
			templateEntry.ElapsedFromID = templateEntry.OrderedID;


			templateEntry.ProfilingEntry = CreateLePe((int)templateEntry.Level, templateEntry.Priority);
			// Начинаем заново вычислять время
			templateEntry.TimeCounter.Start();
			return templateEntry;
		}

		/// <summary>
		/// Same as the public four-argument overload; used by the nested profiling implementation
		/// and by the counters Write.
		/// </summary>
		IProfilingEntry CreateProfilingEntryInternal(int messageLevel, TraceEventType eventType, string messageType, int messagePriority)
		{
			var message = monitoringService.CreateMessage(messageType, ProfilingMessagePrefix, string.Empty, messageLevel, messagePriority, GetSystemTime());
			message.EventType = eventType;
			UpdateHostInfo(message);
			return message;
		}

		public IProfilingEntry CreateProfilingEntry(ProfilingEntryTemplate template)
		{
			// The settings-aware overload is chosen only when the template names settings.
			var entry =
				template.SettingsName == null
				? CreateProfilingEntry(template.EventType, template.MessageLevel, template.MessageType, template.MessagePriority)
				: CreateProfilingEntry(template.EventType, template.MessageLevel, template.MessageType, template.MessagePriority, template.SettingsName, template.SettingsRequirement);

			ProfilingEntryHelper.SetMessage(entry, template.MessageText);

			return entry;
		}

		public IProfilingEntry CreateProfilingEntry(System.Diagnostics.TraceEventType eventType, int messageLevel, string messageType, int messagePriority)
		{
			var message = monitoringService.CreateMessage(messageType, ProfilingMessagePrefix, string.Empty, messageLevel, messagePriority, GetSystemTime());
			message.EventType = eventType;
			UpdateHostInfo(message);
			return message;
		}

		public IProfilingEntry CreateProfilingEntry(System.Diagnostics.TraceEventType eventType, int messageLevel, string messageType, int messagePriority, string settingsName)
		{
			// Applies the named settings with no extra requirement.
			var message = monitoringService.CreateMessage(messageType, ProfilingMessagePrefix, string.Empty, messageLevel, messagePriority, GetSystemTime(), settingsName, SettingsRequirements.SettingsRequirementNone);
			message.EventType = eventType;
			UpdateHostInfo(message);
			return message;
		}

		public IProfilingEntry CreateProfilingEntry(System.Diagnostics.TraceEventType eventType, int messageLevel, string messageType, int messagePriority, string settingsName, SettingsRequirements settingsRequirements)
		{
			var message = monitoringService.CreateMessage(messageType, ProfilingMessagePrefix, string.Empty, messageLevel, messagePriority, GetSystemTime(), settingsName, settingsRequirements);
			message.EventType = eventType;
			UpdateHostInfo(message);
			return message;
		}

		public void Write(IProfilingEntry entry)
		{
			// Only enabled, real realtime messages are sent; any other entry is dropped silently.
			// Host info was already stamped when the entry was created.
			if (entry is IRealtimeMonitoringMessage message && message.IsEnabled && message.IsRealMessage)
				monitoringService.SendMessage(message);
		}

		public void Write(RealtimeMonitoringCustomCounters counters)
		{
			if (counters is null) throw new ArgumentNullException(nameof(counters));

			// Nothing is written if no snapshot can be taken from the counters at the current
			// monitoring level.
			if (!SnapshotProducer.TrySnapshotValue(out IRealtimeMonitoringNamedItem item, "Counters", counters, monitoringService.Level, 5)) return;

			Write(ProfilingEntryHelper.AddMonitoringSnapshot(CreateProfilingEntryInternal(monitoringService.Level, TraceEventType.Information, "RealtimeMonitoringCustomCounters", 0), item));
		}

		#endregion ILoggerService Members

		#region Nested Types

		/// <summary>
		/// Lets the static ProfilingService create entries through this instance. The monitoring
		/// name is group, scope and event joined by hyphens, so "Db", "Query" and "Start" give
		/// "Db-Query-Start", sent with priority 0.
		/// </summary>
		sealed class ProfilingServiceImpl : ProfilingService
		{
			readonly InstrumentationService instrumentationService;

			internal ProfilingServiceImpl(InstrumentationService instrumentationService)
			{
				this.instrumentationService = instrumentationService ?? throw new ArgumentNullException(nameof(instrumentationService));
			}

			protected internal override IProfilingEntry CreateEntry<TOptions>(IProfilingEntryTemplate template, int level, string eventBaseName, TraceEventType eventType, string message)
			{
				var groupName = template.GroupName;
				var scopeName = template.ScopeName;
				var monitoringName = groupName + "-" + scopeName + "-" + eventBaseName;
				var entry = instrumentationService.CreateProfilingEntryInternal(level, eventType, monitoringName, 0);
				ProfilingEntryHelper.SetMessage(entry, message);
				return entry;
			}
		}

		#endregion Nested Types
	}
}
