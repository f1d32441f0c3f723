namespace LorreNor.BlobInfrastructure
{
	/// <summary>Components of the blob infrastructure in the profiling entries they write about themselves.</summary>
	internal enum InfrastructureSelfComponentIdentifier : ushort
	{
		CachedBlobMaintenanceService = 1,
	}

	/// <summary>Messages the blob infrastructure writes about its own components.</summary>
	internal enum UFSelfInstrumentationMessageId : ushort
	{
		ShutdownComponentUnexpectedError = 1,
	}

	/// <summary>Message levels of the registration strategies' log entries.</summary>
	internal static class LogMessageType
	{
		/// <summary>A note for technical support (configuration faults).</summary>
		public const int TechnicalNote = (int)LorreNor.Instrumentation.Profiling.Levels.Support;
	}
}
