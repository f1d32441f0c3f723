namespace LorreNor.GenericPlatform 
{
	using System;

	/// <summary>
	/// Represents known host engine statuses. Status values always increase with time.
	/// </summary>
	[Flags]
	internal enum EngineState {
		/// <summary>
		/// Status when a host object is created.
		/// </summary>
		Created = 0,

		/// <summary>
		/// Host is initialized and about to start first iteration when request is signaled.
		/// </summary>
		Initialized = 0x00000002,

		/// <summary>
		/// Host is waiting for the request signal to start a new iteration.
		/// </summary>
		WaitIterationRequest = 0x00000008,

		/// <summary>
		/// New iteration is requested and waiting for entering critical section.
		/// </summary>
		NewIterationRequested = 0x00000010,

		/// <summary>
		/// Status when a Host main method is executing.
		/// </summary>
		MethodExecuting = 0x00000020,

		/// <summary>
		/// Host is in suspend state and waiting for the signal to proceed with the current iteration, which had been suspended.
		/// </summary>
		IterationSuspended = 0x00000040,

		/// <summary>
		/// Status when an iteration of a Host main method complete.
		/// </summary>
		MethodExecuted = 0x00000080,

		/// <summary>
		/// Status when host has been finished the current iteration.
		/// </summary>
		IterationCompleted = 0x00000100,

		/// <summary>
		/// Status when the iteration is broken for some reason.
		/// </summary>
		IterationBroken = 0x00000200,

		/// <summary>
		/// Status when a host is deinitialized and not able to process any iterations.
		/// </summary>
		Deinitialized = 0x00000400,

		/// <summary>
		/// Abort signal is caught.
		/// </summary>
		Abort = 0x00000800,

		/// <summary>
		/// Status when a host has been signaled to terminate.
		/// </summary>
		StopRequested = 0x00001000,

		/// <summary>
		/// Status when basic engine resources are released and object is not viable.
		/// </summary>
		Disposed = 0x00002000,

		/// <summary>
		/// These statuses raise the engine status via WebService BeginInvoke method.
		/// </summary>
		CriticalStates = Created | Initialized | Abort | StopRequested | Deinitialized | Disposed
	}
}
