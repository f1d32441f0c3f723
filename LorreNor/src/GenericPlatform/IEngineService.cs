namespace LorreNor.GenericPlatform
{
	using System;

	/// <summary>
	/// Interface for the internal host engine manager object which is used by external caller via <see cref="IEngineManager" /> object.
	/// </summary>
	internal interface IEngineService : IDisposable
	{
		/// <summary>
		/// Index of this engine among the engines of the host.
		/// </summary>
		int EngineIndex { get; }
		string WorkerName { get; }
		Type WorkerType { get; }

		/// <summary>
		/// Execution signals that are passed to the worker callbacks.
		/// </summary>
		StatusSignals StatusSignals { get; }

		/// <summary>
		/// Gets the list of obtained execution statuses.
		/// </summary>
		EngineState EngineState { get; }

		/// <summary>
		/// Gets the start time of processing the current status.
		/// </summary>
		DateTime StatusStartTime { get; }

		/// <summary>
		/// Gets a description of a non-recovered exception.
		/// </summary>
		EngineBrokenInfo BrokenInfo { get; }

		/// <summary>
		/// Settings the engine currently runs with.
		/// </summary>
		EngineExecutionSettings WorkingSettings { get; }

		/// <summary>
		/// Gets manager object for the engine.
		/// </summary>
		IEngineManager Manager { get; }

		/// <summary>
		/// Signals the engine to execute.
		/// </summary>
		void Pulse();

		/// <summary>
		/// Requests the engine to stop the execution.
		/// </summary>
		void RequestTerminateStatus();

		/// <summary>
		/// Forces the engine to stop the execution.
		/// </summary>
		void RequestAbort();

		/// <summary>
		/// Forces the engine to signal the timeout.
		/// </summary>
		void ReportTimeout();

		/// <summary>
		/// Forces the engine to out of service
		/// </summary>
		void ReportOutOfService();

		/// <summary>
		/// Forces the engine to shutdown with an exception.
		/// </summary>
		/// <param name="brokenInfo">A description of the exception.</param>
		void ReportException(EngineBrokenInfo brokenInfo);

		/// <summary>
		/// Inject a custom worker to execute.
		/// </summary>
		/// <param name="settings">Custom settings request object.</param>
		/// <param name="message">If request cannot be performed - contains the answer reason.</param>
		/// <returns>True if custom worker is applicable to be used and is injected.</returns>
		bool TryRequestIterationExecutor(ManualEngineRequestIterationSettings settings, out string message);

		/// <summary>
		/// Reset the engine state to the initial (non-broken).
		/// </summary>
		void ResetBrokenInfo();

		/// <summary>
		/// Stops the engine. Required only for unit tests.
		/// </summary>
		void Stop();

		/// <summary>
		/// Returns the context used for manual iteration requests.
		/// </summary>
		ManualEngineContext GetEngineContext();
	}
}
