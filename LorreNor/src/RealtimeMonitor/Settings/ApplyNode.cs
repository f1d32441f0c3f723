using System.Xml.Serialization;

namespace LorreNor.RealtimeMonitor.Settings
{
	/// <summary>
	/// Links a definition of a template to a role and host. The source fields come from
	/// SettingNode.
	/// </summary>
	public sealed class ApplyNode : SettingNode
	{
		public string TemplateName { get; set; }

		public string DefinitionName { get; set; }

		/// <summary>
		/// Имя роли
		/// </summary>
		public string RoleName { get; set; }

		/// <summary>
		/// Имя хоста
		/// </summary>
		public string HostName { get; set; }

		public ApplyNodeState State { get; set; }
	}
}
