/*
 * Holds one profiling configuration snapshot: two version identifiers and seven node lists
 * covering sources, roles, hosts, templates, definitions, apply entries and log messages, plus the
 * node classes those lists carry. The constructor creates every list and the list properties are
 * get-only, so they are never null and are filled in place rather than replaced. GetParts copies
 * the versions and a chosen subset of lists into a fresh instance. SettingNode supplies the source
 * name and hash that the role, template, source and definition nodes inherit. Templates list their
 * properties, and definitions refer back to a template by name and hash and carry property values.
 */
namespace LorreNor.RealtimeMonitor.Settings
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using System.Diagnostics;

	/// <summary>
	/// Элемент конфигурации
	/// </summary>
	public sealed class ProfilingSettings
	{
		/// <summary>
		/// Builds a new instance on every access, so a caller that fills its lists does not change
		/// what the next caller receives.
		/// </summary>
		public static ProfilingSettings Empty
		{
			get
			{
				return new ProfilingSettings();
			}
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		public ProfilingSettings()
		{
			SourceNodes = new List<SourceNode>();
			RoleNodes = new List<RoleNode>();
			HostNodes = new List<HostNode>();
			TemplateNodes = new List<TemplateNode>();
			DefinitionNodes = new List<DefinitionNode>();
			ApplyNodes = new List<ApplyNode>();
			MessageNodes = new List<MessageNode>();
		}

		public Guid SystemVersion { get; set; }

		public Guid UserVersion { get; set; }

		public List<SourceNode> SourceNodes { get; }

		public List<RoleNode> RoleNodes { get; }

		public List<HostNode> HostNodes { get; }

		public List<TemplateNode> TemplateNodes { get; }

		public List<DefinitionNode> DefinitionNodes { get; }

		public List<ApplyNode> ApplyNodes { get; }

		public List<MessageNode> MessageNodes { get; }

		/// <summary>
		/// Returns a new settings object whose two versions are always copied and whose lists are
		/// filled only for the flags set in parts. AddRange copies references into the new lists,
		/// so the node objects themselves stay shared with this instance. For example, SourceNodes
		/// | ApplyNodes yields those two lists filled and the other five empty.
		/// </summary>
		internal ProfilingSettings GetParts(ProfilingSettingsParts parts)
		{
			var result = new ProfilingSettings
			{
				SystemVersion = this.SystemVersion,
				UserVersion = this.UserVersion
			};

			if (parts.HasFlag(ProfilingSettingsParts.SourceNodes)) result.SourceNodes.AddRange(this.SourceNodes);
			if (parts.HasFlag(ProfilingSettingsParts.MessageNodes)) result.MessageNodes.AddRange(this.MessageNodes);
			if (parts.HasFlag(ProfilingSettingsParts.RoleNodes)) result.RoleNodes.AddRange(this.RoleNodes);
			if (parts.HasFlag(ProfilingSettingsParts.HostNodes)) result.HostNodes.AddRange(this.HostNodes);
			if (parts.HasFlag(ProfilingSettingsParts.TemplateNodes)) result.TemplateNodes.AddRange(this.TemplateNodes);
			if (parts.HasFlag(ProfilingSettingsParts.DefinitionNodes)) result.DefinitionNodes.AddRange(this.DefinitionNodes);
			if (parts.HasFlag(ProfilingSettingsParts.ApplyNodes)) result.ApplyNodes.AddRange(this.ApplyNodes);

			return result;
		}
	}

	/// <summary>
	/// Роль или *
	/// </summary>
	public sealed class RoleNode : SettingNode
	{
		public string RoleName { get; set; }

		public string DisplayName { get; set; }

		/// <summary>
		/// Описание роли
		/// </summary>
		public string Description { get; set; }

		/// <summary>
		/// Признак того, что роль определена
		/// </summary>
		public bool IsDefined { get; set; }

		/// <summary>
		/// Конструктор
		/// </summary>
		public RoleNode()
		{
		}

		/// <summary>
		/// Роль для хоста, определяющая настройки для всех ролей
		/// </summary>
		public static RoleNode AllRoles = new RoleNode()
		{
			RoleName = "*",
			DisplayName = "Все роли",
			Description = "Настройки для хостов всех ролей",
			IsDefined = true
		};
	}

	/// <summary>
	/// Шаблон свойства, использующийся в источнике
	/// </summary>
	public sealed class TemplateNode : SettingNode
	{
		public TemplateNode()
		{
			// Both lists are created here because their properties are get-only; the template's
			// supported role names and its properties are appended to them in place.
			SupportRoles = new List<string>();
			Properties = new List<TemplateProperty>();
		}

		public string TemplateName { get; set; }

		public string TemplateHash { get; set; }

		public string Annotation { get; set; }

		public List<string> SupportRoles { get; }

		public List<TemplateProperty> Properties { get; }

	}

	/// <summary>
	/// Узел шаблона
	/// </summary>
	public class SettingNode
	{
		/// <summary>
		/// Имя источника
		/// </summary>
		public string SourceName { get; set; }

		/// <summary>
		/// Хэш источника
		/// </summary>
		public string SourceHash { get; set; }
	}

	/// <summary>
	/// Узел со значением свойства для определения
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("DefinitionProperty: {PropertyName}={PropertyValue}")]
	public sealed class DefinitionProperty
	{
		public string PropertyName { get; set; }

		public string PropertyValue { get; set; }

		public string PropertyType { get; set; }
	}

	/// <summary>
	/// Узел со значением свойства для определения
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("DefinitionProperty: {PropertyName}={DefaultValue} ({PropertyType})")]
	public sealed class TemplateProperty
	{
		public TemplateProperty()
		{
			ValueList = new List<string>();
		}

		public string PropertyName { get; set; }

		public string PropertyType { get; set; }

		public string Description { get; set; }

		public string DefaultValue { get; set; }

		public List<string> ValueList { get; }
	}


	/// <summary>
	/// Узел настройки источника данных 
	/// </summary>
	public sealed class SourceNode : SettingNode
	{
		public long Length { get; set; }

		public DateTime Modified { get; set; }

		public string FileName { get; set; }
	}

	/// <summary>
	/// Definition that carries property values; TemplateName and TemplateHash give the name and
	/// hash of the template it refers to.
	/// </summary>
	public sealed class DefinitionNode : SettingNode
	{
		public DefinitionNode()
		{
			Properties = new List<DefinitionProperty>();
		}

		public string DefinitionName { get; set; }

		public string TemplateName { get; set; }

		public string TemplateHash { get; set; }

		public string Description { get; set; }

		public List<DefinitionProperty> Properties { get; }

		public bool IsSystem { get; set; }
	}
}
