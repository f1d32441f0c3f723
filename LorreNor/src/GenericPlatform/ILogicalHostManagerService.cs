using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace LorreNor.GenericPlatform
{
	using LogicalHost;

	// A logical server host status manager.
	// Manages host execution state.
	// This service is always used within a sandbox environment.
	internal interface ILogicalHostManagerService
	{
		#region Properties
		/// <summary>
		/// Gets a logical host status manager information objecr.
		/// </summary>
		LogicalHostStatusDefinition CurrentHostStatusDefinition { get; }
		#endregion Properties

		/// <summary>
		/// Removes queued commands that can no longer be executed.
		/// </summary>
		void ClearUnavailableCommands();

		/// <summary>
		/// Enqueues a command for later execution.
		/// </summary>
		/// <param name="code">The command identifier.</param>
		/// <param name="command">The command itself.</param>
		/// <returns>True if command can be accepted, otherwise - false. Assign NoError return status to the <paramref name="command" /> argument.</returns>
		bool EnqueueCommand(LogicalHostCommand code, EngineCommand command);
		/// <summary>
		/// Queued commands keyed by command code, so each code holds at most one pending command.
		/// </summary>
		ConcurrentDictionary<LogicalHostCommand, EngineCommand> Commands { get; }
		/// <summary>
		/// Lock object for changes to the host state flags.
		/// </summary>
		Object StateFlagsLocker { get; }
		/// <summary>
		/// Builds one engine for each worker; this happens before Activate.
		/// </summary>
		void CreateEngines(ICollection<IEngineWorker> workerCollection);
		/// <summary>
		/// Activate starts the engines, Deactivate stops them, and Join waits for them to finish.
		/// </summary>
		void Activate();
		void Deactivate();
		void Join();
		void Pulse();
		/// <summary>
		/// Force selects the forced shutdown path rather than the normal one.
		/// </summary>
		void RequestShutdown(Boolean force);
		void MarkOutOfService();
		/// <summary>
		/// Mark methods set the host state flags; combined forms set several flags together.
		/// </summary>
		void MarkInvalid();
		void MarkDisconnected();
		void MarkConnected();
		void MarkForceShuttingDown();
		void MarkOutOfServiceInvalid();
		void MarkOutOfServiceDisconnected();

		/// <summary>
		/// Updates the session status in the local host status manager.
		/// </summary>
		/// <param name="status">The status to be set.</param>
		/// <remarks>It is called when the session is not confirmed.</remarks>
		void UpdateDistributedSessionStatus(LogicalHostSessionStatus status);
	}
}
