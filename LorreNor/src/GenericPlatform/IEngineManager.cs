namespace LorreNor.GenericPlatform
{
	using System;

	/// <summary>
	/// The main interface for the manager operating on host engine worker.
	/// </summary>
	internal interface IEngineManager
	{
		/// <summary>
		/// Gets a start time of processing current status.
		/// </summary>
		DateTime StatusStartTime { get; }

		/// <summary>
		/// Gets the execution signal state.
		/// </summary>
		StatusSignals StatusSignals { get; }

		/// <summary>
		/// Gets status of engine. See <see cref="EngineState"/> field values and remarks about status changes.
		/// </summary>
		EngineState State { get; }

		/// <summary>
		/// Identity and settings of the worker that this manager drives.
		/// </summary>
		Type WorkerType { get; }
		string WorkerName { get; }
		EngineExecutionSettings WorkingSettings { get; }

		/// <summary>
		/// Signals the host to process iteration.
		/// </summary>
		void Pulse();

		/// <summary>
		/// Marks the engine out of service.
		/// </summary>
		void ReportOutOfService();

		/// <summary>
		/// Reports a failure; the message gives context for the exception.
		/// </summary>
		void ReportException(string message, Exception exception);
	}
}
