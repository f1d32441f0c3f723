using System.Xml.Serialization;

namespace LorreNor.RealtimeMonitor.Settings
{
	/// <summary>
	/// SourceName and SourceHash come from SettingNode. This class adds only the role and host
	/// identity.
	/// </summary>
	public sealed class HostNode : SettingNode
	{
		/// <summary>
		/// Имя роли
		/// </summary>
		public string RoleName { get; set; }

		/// <summary>
		/// Имя хоста
		/// </summary>
		public string HostName { get; set; }

		/// <summary>
		/// Описание
		/// </summary>
		public string Description { get; set; }
	}

}
