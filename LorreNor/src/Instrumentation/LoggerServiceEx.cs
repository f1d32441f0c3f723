/*
 * Wraps an ILoggerService, adding builders and scopes on top of it. Every ILoggerService member
 * forwards unchanged to the wrapped service. The builder and scope methods hand that same inner
 * service to LogEntryBuilder or LogScope. The template overloads first create a LogEntry with
 * CurrentLevel taken from the inner service's level at the time of the call.
 */
using System;
using System.Collections.Generic;

namespace LorreNor.Instrumentation
{
	/// <summary>
	/// Представляет реализация ILoggerServiceEx как обертку для ILoggerService.
	/// </summary>
	public sealed class LoggerServiceEx : ILoggerServiceEx, ILoggerService
	{
		/// <summary>
		/// Passed into every builder and scope created here, so their writes and level checks go to
		/// this service and not to the wrapper.
		/// </summary>
		private readonly ILoggerService loggerService;

		/// <summary>
		/// Инициализирует экземпляр LoggerServiceEx.
		/// </summary>
		/// <param name="loggerService">Выбранный сервис логирования.</param>
		public LoggerServiceEx(ILoggerService loggerService)
		{
			this.loggerService = loggerService;
		}

		bool ILoggerService.InstrumentationEnabled => loggerService.InstrumentationEnabled;

		InstrumentationLevel ILoggerService.Level => loggerService.Level;

		LogEntryBuilder ILoggerServiceEx.LogEntryBuilder(LogEntry logEntry)
			=> new LogEntryBuilder(loggerService, logEntry);

		/// <summary>
		/// LogEntryBuilder reads the logger's level and ShouldLog once when it is built, so a level
		/// change afterwards does not affect this builder.
		/// </summary>
		LogEntryBuilder ILoggerServiceEx.LogEntryBuilder(LogEntryTemplate logEntryTemplate)
			=> new LogEntryBuilder(loggerService, new LogEntry(logEntryTemplate)
			{
				CurrentLevel = loggerService.Level
			});

		LogScope ILoggerServiceEx.BeginScope(LogEntry logEntry)
			=> new LogScope(loggerService, logEntry);

		LogScope ILoggerServiceEx.BeginScope(LogEntry startEntry, LogEntry finishEntry)
			=> new LogScope(loggerService, startEntry, finishEntry);

		LogScope ILoggerServiceEx.BeginScope(LogEntryTemplate logEntryTemplate)
			=> new LogScope(loggerService, new LogEntry(logEntryTemplate)
			{
				CurrentLevel = loggerService.Level
			});

		bool ILoggerService.ShouldLog(InstrumentationLevel logEntryLevel)
		{
			return loggerService.ShouldLog(logEntryLevel);
		}

		bool ILoggerService.ShouldLog(LogEntry logEntry)
		{
			return loggerService.ShouldLog(logEntry);
		}

		void ILoggerService.Write(LogEntry logEntry)
		{
			loggerService.Write(logEntry);
		}

		void ILoggerService.Write(LogEntry logEntry, out long orderedID)
		{
			loggerService.Write(logEntry, out orderedID);
		}

		KeyValuePair<string, string> ILoggerService.Format(string extendedPropertyName, object value)
		{
			return loggerService.Format(extendedPropertyName, value);
		}

		LogExceptionInfo ILoggerService.Format(Exception ex, Exception wrappedEx, bool handled)
		{
			return loggerService.Format(ex, wrappedEx, handled);
		}
	}
}
