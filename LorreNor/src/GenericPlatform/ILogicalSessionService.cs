namespace LorreNor.GenericPlatform
{
	using LogicalHost;

	// A session for communication purposes. This is an distributed access entry point that is filtered from any unauthorized network users.
	internal interface ILogicalSessionService
	{
		/// <summary>
		/// Returns false when no session is available.
		/// </summary>
		bool TryGetSession(out LogicalSession session);
		/// <summary>
		/// Returns the handler for session communication.
		/// </summary>
		SessionHandler GetSessionHandler();
	}
}
