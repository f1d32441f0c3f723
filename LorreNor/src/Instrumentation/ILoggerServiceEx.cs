using System;

namespace LorreNor.Instrumentation
{
	/// <summary>
	/// Расширенный сервис журнализации
	/// </summary>
	[Obsolete("Данный сервис считается устаревшим. Для инструментирования рекомендуется использовать: IInstrumentationService")]
	public interface ILoggerServiceEx : ILoggerService
	{
		/// <summary>
		/// Получение строителя записей в журнал
		/// </summary>
		/// <param name="logEntry">Запись журнала</param>
		/// <returns></returns>
		LogEntryBuilder LogEntryBuilder(LogEntry logEntry);

		/// <summary>
		/// Получение строителя записей в журнал
		/// </summary>
		/// <param name="logEntryTemplate">Шаблон записи журнала</param>
		/// <returns></returns>
		LogEntryBuilder LogEntryBuilder(LogEntryTemplate logEntryTemplate);

		/// <summary>
		/// Начать скоуп, с указанием стартовой записи
		/// </summary>
		/// <param name="logEntry">Стартовая запись</param>
		/// <returns></returns>
		LogScope BeginScope(LogEntry logEntry);

		/// <summary>
		/// Начать скоуп, с указанием стартовой и завершающей записи
		/// </summary>
		/// <param name="startEntry">Стартовая запись</param>
		/// <param name="finishEntry">Завершающая запись</param>
		/// <returns></returns>
		LogScope BeginScope(LogEntry startEntry, LogEntry finishEntry);

		/// <summary>
		/// Начать скоуп по шаблону записи
		/// </summary>
		/// <param name="logEntryTemplate">Шаблон записи</param>
		/// <returns></returns>
		LogScope BeginScope(LogEntryTemplate logEntryTemplate);
	}
}
