/*
 * Implements IInstrumentationService for tests. Every CreateProfilingEntry overload returns the
 * shared NullEntry, and the two non-log Write overloads only increase Written. All log-entry
 * members throw NotSupportedException, so code run with it must not create or write log entries.
 */
namespace LorreNor.Tests.Impl
{
	using System;
	using System.Diagnostics;
	using LorreNor.Instrumentation;

	/// <summary>Instrumentation for tests: profiling entries go nowhere, written entries are counted.</summary>
	sealed class NullInstrumentation : IInstrumentationService
	{
		/// <summary>
		/// Counts calls to both non-log Write overloads together.
		/// </summary>
		public int Written;
		public IProfilingEntry CreateProfilingEntry(TraceEventType eventType, int messageLevel, string messageType, int messagePriority) { return NullProfilingEntry.NullEntry; }
		public IProfilingEntry CreateProfilingEntry(TraceEventType eventType, int messageLevel, string messageType, int messagePriority, string settingsName) { return NullProfilingEntry.NullEntry; }
		public IProfilingEntry CreateProfilingEntry(TraceEventType eventType, int messageLevel, string messageType, int messagePriority, string settingsName, SettingsRequirements settingsRequirement) { return NullProfilingEntry.NullEntry; }
		public IProfilingEntry CreateProfilingEntry(ProfilingEntryTemplate template) { return NullProfilingEntry.NullEntry; }
		public void Write(IProfilingEntry profilingEntry) { Written++; }
		public void Write(RealtimeMonitoringCustomCounters counters) { Written++; }
		public LogEntry CreateLogEntry(LogEntryTemplate template) { throw new NotSupportedException(); }
		public LogEntry Write(LogEntryTemplate logEntry) { throw new NotSupportedException(); }
		public LogEntry Write(LogEntryTemplate logEntry, Action<LogEntry> prepareEntry) { throw new NotSupportedException(); }
	}
}
