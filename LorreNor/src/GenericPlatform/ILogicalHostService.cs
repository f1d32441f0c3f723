/*
 * Read-only view of the logical host: its state flags, its local session status, and yes-or-no
 * checks over them.
 */
namespace LorreNor.GenericPlatform {
	using LogicalHost;

	/// <summary>
	/// Represents a host status manager object View.
	/// </summary>
	internal interface ILogicalHostService {
		#region Properties

		LogicalHostStateFlags HostStateFlags { get; }
		LogicalHostSessionStatus LocalSessionStatus { get; }

		#endregion Properties

		#region Methods

		/// <summary>
		/// Takes params, so callers can pass any number of flags inline, including none.
		/// </summary>
		bool HostHasAnyOf(params LogicalHostStateFlags[] flags);
		bool IsHostOutOfService();
		bool IsHostShuttingDown();
		bool IsHostUnloadedRequested();
		bool IsHostUnworkable();
		bool IsHostForceShuttingDown();
		bool IsHostInvalid();
		bool IsHostInProcessingOrTerminatingState();
		bool IsHostInProcessingState();
		bool IsHostInUnstableState();
		/// <summary>
		/// Uses the same params form for session statuses.
		/// </summary>
		bool IsHostInStatuses(params LogicalHostSessionStatus[] statuses);

		#endregion Methods
	}
}
