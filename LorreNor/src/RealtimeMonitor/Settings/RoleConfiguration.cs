/*
 * Describes the configuration delivered for a role: a version number, base, role and host layers
 * of RoleSettings, and a result code, message and error description. Each RoleSettings names a
 * role and lists apply entries, each tying a source, template and definition together with a Use
 * flag and property values.
 */
namespace LorreNor.RealtimeMonitor.Settings
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;


	internal sealed class RoleConfiguration
	{
		public long ConfigurationVersion { get; set; }

		public RoleSettings BaseSettings { get; set; }

		public RoleSettings RoleSettings { get; set; }

		public RoleSettings HostSettings { get; set; }

		public int ResultCode { get; set; }

		public string ResultMessage { get; set; }

		public string ErrorDescription { get; set; }
	}

	[System.Diagnostics.DebuggerDisplay("RoleSettings: {RoleName}")]
	public sealed class RoleSettings
	{
		/// <summary>
		/// Создает новый объект параметров роли
		/// </summary>
		public RoleSettings()
		{
			// ApplyNodes is get-only, so this is the only list the instance ever has; entries are
			// added to it in place.
			ApplyNodes = new List<RoleApplyNode>();
		}

		public string RoleName { get; set; }

		public List<RoleApplyNode> ApplyNodes { get; }

		public DateTime CreateTimeUtc { get; set; }
	}

	[System.Diagnostics.DebuggerDisplay("RoleApplyNode: {SourceName}/{TemplateName}:{DefinitionName} USE({Use})")]
	public sealed class RoleApplyNode
	{
		/// <summary>
		/// Создает новый экземпляр активационного элемента шаблона
		/// </summary>
		public RoleApplyNode()
		{
			Properties = new List<DefinitionProperty>();
		}

		public string SourceName { get; set; }

		public string TemplateName { get; set; }

		public bool Use { get; set; }

		public string DefinitionName { get; set; }

		public List<DefinitionProperty> Properties { get; }
	}

	
}
