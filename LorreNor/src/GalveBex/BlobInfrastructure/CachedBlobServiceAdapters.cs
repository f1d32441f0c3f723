/*
 * Adapters that hand the blob maintenance service the host's clock and turn each maintenance
 * callback into a host profiling entry. Every callback goes through Write, which picks the
 * profiling level from the severity, sets the message, adds at most one named monitoring item plus
 * the exception, and writes the entry. Iteration timing is carried by the caller: IterationStart
 * returns a started Stopwatch as an opaque state that must be passed back to IterationEnd.
 * GetShouldLogExceptions builds an entry only to ask whether troubleshooting-level warnings are
 * enabled.
 */
using System;
using System.Diagnostics;
using LorreNor.Instrumentation;
using LorreNor.TimeService;

namespace GalveBex.BlobInfrastructure
{
	/// <summary>The host's clock (ITimeService) as the time of the blob maintenance service.</summary>
	public sealed class CachedBlobTimeServiceAdapter : ICachedBlobTimeService
	{
		private readonly ITimeService timeService;

		public CachedBlobTimeServiceAdapter(ITimeService timeService)
		{
			// Rejects null at construction so GetUtcNow cannot fail later on a missing clock.
			if (timeService == null) throw new ArgumentNullException("timeService");
			this.timeService = timeService;
		}

		/// <summary>
		/// The maintenance service's notion of now is the host's UTC time as reported by the host
		/// clock service.
		/// </summary>
		public DateTime GetUtcNow() { return timeService.GetUtcTime(); }
	}

	/// <summary>Writes the events of the blob maintenance service as profiling entries of the host.</summary>
	public sealed class CachedBlobMaintenanceInstrumentationAdapter : CachedBlobMaintenanceService.IInstrumentationService
	{
		/// <summary>
		/// Every entry of this adapter shares this message type, so the host can filter them
		/// together.
		/// </summary>
		private const string MessageType = "Core-CachedBlobMaintenance";
		private readonly IInstrumentationService instrumentation;

		public CachedBlobMaintenanceInstrumentationAdapter(IInstrumentationService instrumentation)
		{
			// Rejects null at construction, since every callback writes through this service.
			if (instrumentation == null) throw new ArgumentNullException("instrumentation");
			this.instrumentation = instrumentation;
		}

		private void Write(TraceEventType type, string message, string name = null, object value = null, Exception ex = null)
		{
			// TraceEventType values grow as severity drops (Critical 1, Error 2, Warning 4,
			// Information 8, Verbose 16), so Critical, Error and Warning go to the troubleshooting
			// level and Information or Verbose to regular events.
			var entry = instrumentation.CreateProfilingEntry(type, type <= TraceEventType.Warning ? (int)Profiling.Levels.Troubleshooting : (int)Profiling.Levels.RegularEvents, MessageType, 100);
			entry.SetMessage(message);
			// The item is added whenever a name is given, even if its value is null.
			if (name != null) entry.AddMonitoringItem(name, value);
			// The exception is attached under the fixed item name "Exception".
			if (ex != null) entry.AddMonitoringItem("Exception", ex);
			instrumentation.Write(entry);
		}

		/// <summary>
		/// The whole settings object is attached, so the entry shows the configuration the service
		/// started with.
		/// </summary>
		public void StartSuccess(CachedBlobMaintenanceService.Settings settings) { Write(TraceEventType.Information, "Сервис обслуживания сегментов данных запущен.", "Settings", settings); }
		public void StartFailedAlreadyStarted(CachedBlobMaintenanceService.Settings settings) { Write(TraceEventType.Warning, "Сервис обслуживания сегментов данных уже запущен.", "Settings", settings); }
		public void StartError(CachedBlobMaintenanceService.Settings settings, Exception ex) { Write(TraceEventType.Error, "Ошибка запуска сервиса обслуживания сегментов данных.", "Settings", settings, ex); }
		public void StopSuccess() { Write(TraceEventType.Information, "Сервис обслуживания сегментов данных остановлен."); }
		public void StopFailedAlreadyStopped() { Write(TraceEventType.Warning, "Сервис обслуживания сегментов данных уже остановлен."); }
		/// <summary>
		/// Passes no item name, so only the exception is attached.
		/// </summary>
		public void StopError(Exception ex) { Write(TraceEventType.Error, "Ошибка останова сервиса обслуживания сегментов данных.", null, null, ex); }
		public void TryRegisterCleanupDirectorySuccess(string dirPath) { Write(TraceEventType.Information, "Папка зарегистрирована для очистки.", "Directory", dirPath); }
		public void TryRegisterCleanupDirectorySkipped(string dirPath) { Write(TraceEventType.Information, "Папка уже зарегистрирована для очистки.", "Directory", dirPath); }
		/// <summary>
		/// The attempt count goes into the message text rather than into a monitoring item.
		/// </summary>
		public void TryRegisterCleanupDirectoryFailed(string dirPath, int attemptCount) { Write(TraceEventType.Warning, "Не удалось зарегистрировать папку для очистки за " + attemptCount + " попыток.", "Directory", dirPath); }
		public void TryUnregisterCleanupDirectorySuccess(string dirPath) { Write(TraceEventType.Information, "Папка снята с очистки.", "Directory", dirPath); }
		public void TryUnregisterCleanupDirectorySkipped(string dirPath) { Write(TraceEventType.Information, "Папка не была зарегистрирована для очистки.", "Directory", dirPath); }
		public void TryUnregisterCleanupDirectoryFailed(string dirPath, int attemptCount) { Write(TraceEventType.Warning, "Не удалось снять папку с очистки за " + attemptCount + " попыток.", "Directory", dirPath); }
		public void TryRegisterMaintainedServiceSuccess(string markerPath) { Write(TraceEventType.Information, "Сервис сегментов данных зарегистрирован для обслуживания.", "MarkerFilePath", markerPath); }
		public void TryRegisterMaintainedServiceSkipped(string markerPath) { Write(TraceEventType.Information, "Сервис сегментов данных уже зарегистрирован для обслуживания.", "MarkerFilePath", markerPath); }
		public void TryRegisterMaintainedServiceFailed(string markerPath, int attemptCount) { Write(TraceEventType.Warning, "Не удалось зарегистрировать сервис сегментов данных за " + attemptCount + " попыток.", "MarkerFilePath", markerPath); }
		public void TryUnregisterMaintainedServiceSuccess(string markerPath) { Write(TraceEventType.Information, "Сервис сегментов данных снят с обслуживания.", "MarkerFilePath", markerPath); }
		public void TryUnregisterMaintainedServiceSkipped(string markerPath) { Write(TraceEventType.Information, "Сервис сегментов данных не был зарегистрирован для обслуживания.", "MarkerFilePath", markerPath); }
		public void TryUnregisterMaintainedServiceFailed(string markerPath, int attemptCount) { Write(TraceEventType.Warning, "Не удалось снять сервис сегментов данных с обслуживания за " + attemptCount + " попыток.", "MarkerFilePath", markerPath); }
		public void TryCleanupMaintainedServiceSuccess(string markerPath) { Write(TraceEventType.Information, "Временные файлы сервиса сегментов данных удалены.", "MarkerFilePath", markerPath); }
		public void TryCleanupMaintainedServiceFailed(string markerPath) { Write(TraceEventType.Warning, "Не удалось удалить временные файлы сервиса сегментов данных.", "MarkerFilePath", markerPath); }
		public void TryCleanupMaintainedServiceError(string markerPath, Exception ex) { Write(TraceEventType.Error, "Ошибка удаления временных файлов сервиса сегментов данных.", "MarkerFilePath", markerPath, ex); }
		/// <summary>The iteration's state is its start time, so its end can report the duration.</summary>
		public object IterationStart() { return Stopwatch.StartNew(); }
		public void IterationEnd(TraceEventType type, object state, CachedBlobMaintenanceService.ServiceStatistics iterationStatistics, Exception exception = null)
		{
			// Any state that is not a Stopwatch, null included, gives the message without a
			// duration; the stopwatch is read, not stopped.
			var watch = state as Stopwatch;
			// The caller chooses the severity, so one method reports both normal and failed
			// iterations.
			Write(type, "Итерация обслуживания сегментов данных завершена" + (watch == null ? "." : " за " + watch.ElapsedMilliseconds + " мс."), "Statistics", iterationStatistics, exception);
		}
		public void ReportStatistics(Guid id, CachedBlobMaintenanceService.ServiceStatistics previous, CachedBlobMaintenanceService.ServiceStatistics current)
		{
			// Only the current statistics are attached; the previous snapshot is not used, and the
			// id is written in "D" form.
			Write(TraceEventType.Information, "Статистика сервиса обслуживания сегментов данных " + id.ToString("D") + ".", "Statistics", current);
		}
		/// <summary>Exceptions of the file operations are logged when the host writes troubleshooting entries.</summary>
		public bool GetShouldLogExceptions()
		{
			// The entry is created with the same type, level and message type as Write uses for
			// warnings, then discarded unwritten; only its IsEnabled flag is returned.
			return instrumentation.CreateProfilingEntry(TraceEventType.Warning, (int)Profiling.Levels.Troubleshooting, MessageType, 100).IsEnabled;
		}
		/// <summary>
		/// Logged as a warning, so it lands at the troubleshooting level.
		/// </summary>
		public void IterationException(Exception ex) { Write(TraceEventType.Warning, "Исключение при обслуживании сегментов данных.", null, null, ex); }
	}
}
