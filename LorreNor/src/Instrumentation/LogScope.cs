using LorreNor.Instrumentation.Internal;

namespace LorreNor.Instrumentation
{
	/// <summary>
	/// Аналог LogScope, но использующий LogScope2State внутри
	/// </summary>
	/// <remarks>
	/// Для безопасного перехода на LogScope2State и IProfilingEntry с обратной совместимостью и постепенной миграцией
	/// </remarks>
	[System.Obsolete("Данный тип считается устаревшим. Используйте: IInstrumentationService и IProfilingEntry")]
	public sealed class LogScope : LogScope2State
	{
		/// <summary>
		/// Passes through to LogScope2State without a finish entry; kept only so existing callers
		/// compile during migration.
		/// </summary>
		public LogScope(ILoggerService service, LogEntry startEntry) : base(service, startEntry)
		{
		}
		/// <summary>
		/// Same as the two-argument form but also hands the finish entry to the base scope.
		/// </summary>
		public LogScope(ILoggerService service, LogEntry startEntry, LogEntry finishEntry) : base(service, startEntry, finishEntry)
		{
		}
	}
}
