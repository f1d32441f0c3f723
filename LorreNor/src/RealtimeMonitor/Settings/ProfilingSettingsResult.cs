namespace LorreNor.RealtimeMonitor.Settings
{
	using System.Xml.Serialization;

	/// <summary>
	/// The Can* flags default to false, so a result that never sets them reports no access.
	/// </summary>
	public sealed class ProfilingSettingsResult
	{
		/// <summary>
		/// Текущий пользователь может читать пользовательские определения
		/// </summary>
		public bool CanRead { get; set; }

		/// <summary>
		/// Текущий пользователь может записывать пользовательские определения
		/// </summary>
		public bool CanWrite { get; set; }

		/// <summary>
		/// Текущий пользователь может создавать новые пользовательские определения
		/// </summary>
		public bool CanCreate { get; set; }

		/// <summary>
		/// Nothing here assigns the three definition sets, so each may be null.
		/// </summary>
		public ProfilingSettings SystemDefinitions { get; set; }

		public ProfilingSettings UserDefinitions { get; set; }

		public ProfilingSettings HostDefinitions { get; set; }

		public string Message { get; set; }

		public string AuthorizationMessage { get; set; }

		public string Description { get; set; }
	}
}
