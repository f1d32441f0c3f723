/*
 * Defines the schema of a hosts configuration section, in which each hosted service is one
 * HostItemSettings element inside a HostsSettingsCollection that the section exposes as its
 * default collection. Each element attribute has a static ConfigurationProperty descriptor, and
 * the public properties read and write values through the base indexer using that descriptor. The
 * collection keys elements by Name without regard to case, so lookup, removal and duplicate
 * handling all depend on GetElementKey. The section makes itself read-only when it is handed out
 * as the runtime object.
 */
using System;
using System.Configuration;

namespace LorreNor.GenericHost.Configuration
{
	/// <summary>
	/// Settings for one hosted service; name is the case-insensitive key within
	/// HostsSettingsCollection.
	/// </summary>
	public sealed class HostItemSettings : ConfigurationElement
	{
		#region ConfigSections
		/// <summary>
		/// StringValidator(1) rejects empty strings, so each value present must have at least one
		/// character.
		/// </summary>
		private static readonly ConfigurationProperty PropName = new ConfigurationProperty("name", typeof(string), null, null, new StringValidator(1),
			ConfigurationPropertyOptions.IsRequired | ConfigurationPropertyOptions.IsKey);

		/// <summary>
		/// The assembly and type attributes are both marked IsRequired, so a host element names the
		/// controller type and the assembly that holds it.
		/// </summary>
		private static readonly ConfigurationProperty PropHostControllerAssembly = new ConfigurationProperty("assembly", typeof(string), null, null,
			new StringValidator(1), ConfigurationPropertyOptions.IsRequired);

		private static readonly ConfigurationProperty PropHostControllerType = new ConfigurationProperty("type", typeof(string), null, null, new StringValidator(1),
			ConfigurationPropertyOptions.IsRequired);

		private static readonly ConfigurationProperty PropHostConfiguration = new ConfigurationProperty("hostConfiguration", typeof(string), null, null, new StringValidator(1),
			ConfigurationPropertyOptions.None);

		private static readonly ConfigurationProperty PropBasePath = new ConfigurationProperty("basePath", typeof(string), null, null, new StringValidator(1),
			ConfigurationPropertyOptions.None);

		/// <summary>
		/// strategyGroup is a nested StrategyGroupItemSettings element rather than a string, so it
		/// takes no string validator and is exposed only through a getter.
		/// </summary>
		private static readonly ConfigurationProperty PropStrategyGroup = new ConfigurationProperty("strategyGroup", typeof(StrategyGroupItemSettings), null, ConfigurationPropertyOptions.None);

		private static readonly ConfigurationProperty PropHostFactory = new ConfigurationProperty("hostFactory", typeof(string), null, null, new StringValidator(1), ConfigurationPropertyOptions.None);

		private static readonly ConfigurationProperty PropHostEngine = new ConfigurationProperty("hostEngine", typeof(string), null, null, new StringValidator(1), ConfigurationPropertyOptions.None);

		private static readonly ConfigurationProperty PropTemplateAddress = new ConfigurationProperty("templateAddress", typeof(string), null, null, new StringValidator(1), ConfigurationPropertyOptions.None);

		private static readonly ConfigurationProperty PropTemplateName = new ConfigurationProperty("templateName", typeof(string), null, null, new StringValidator(1), ConfigurationPropertyOptions.None);

		private static readonly ConfigurationProperty PropRoleEnviAddress = new ConfigurationProperty("roleEnviAddress", typeof(string), null, null, new StringValidator(1), ConfigurationPropertyOptions.None);
		#endregion

		/// <summary>
		/// Each accessor passes the static descriptor to the base indexer, and that descriptor's
		/// name matches the name in this attribute; if one is renamed, the other must be renamed
		/// too.
		/// </summary>
		[ConfigurationProperty("type", Options = ConfigurationPropertyOptions.IsRequired)]
		public string HostType
		{
			get => (string)base[PropHostControllerType];
			set => base[PropHostControllerType] = value;
		}

		[ConfigurationProperty("assembly", Options = ConfigurationPropertyOptions.IsRequired)]
		public string HostTypeAssembly
		{
			get => (string)base[PropHostControllerAssembly];
			set => base[PropHostControllerAssembly] = value;
		}

		[ConfigurationProperty("name", Options = ConfigurationPropertyOptions.IsRequired | ConfigurationPropertyOptions.IsKey, DefaultValue = "")]
		public string Name
		{
			get => (string)base[PropName];
			set => base[PropName] = value;
		}

		[ConfigurationProperty("hostConfiguration", Options = ConfigurationPropertyOptions.None)]
		public string HostConfiguration
		{
			// When hostConfiguration is absent, the name with ".config" is used; for name
			// "Billing" this yields "Billing.config".
			get => string.IsNullOrEmpty((string)base[PropHostConfiguration]) ? $"{Name}.config" : (string)base[PropHostConfiguration];
			set => base[PropHostConfiguration] = value;
		}

		[ConfigurationProperty("basePath", Options = ConfigurationPropertyOptions.None)]
		public string BasePath
		{
			// BasePath has no fallback, so it returns null when the attribute is absent.
			get => (string)base[PropBasePath];
			set => base[PropBasePath] = value;
		}

		[ConfigurationProperty("strategyGroup", Options = ConfigurationPropertyOptions.None)]
		public StrategyGroupItemSettings StrategyGroup => (StrategyGroupItemSettings)base[PropStrategyGroup];

		[ConfigurationProperty("hostFactory", Options = ConfigurationPropertyOptions.None)]
		public string HostFactory
		{
			get => (string)base[PropHostFactory];
			set => base[PropHostFactory] = value;
		}

		[ConfigurationProperty("hostEngine", Options = ConfigurationPropertyOptions.None)]
		public string HostEngine
		{
			get => (string)base[PropHostEngine];
			set => base[PropHostEngine] = value;
		}

		[ConfigurationProperty("templateAddress", Options = ConfigurationPropertyOptions.None)]
		public string TemplateAddress
		{
			get => (string)base[PropTemplateAddress];
			set => base[PropTemplateAddress] = value;
		}

		[ConfigurationProperty("templateName", Options = ConfigurationPropertyOptions.None)]
		public string TemplateName
		{
			get => (string)base[PropTemplateName];
			set => base[PropTemplateName] = value;
		}

		[ConfigurationProperty("roleEnviAddress", Options = ConfigurationPropertyOptions.None)]
		public string RoleEnviAddress
		{
			get => (string)base[PropRoleEnviAddress];
			set => base[PropRoleEnviAddress] = value;
		}

		/// <summary>
		/// This is the value GetElementKey returns, so a host's identity in the collection follows
		/// its Name.
		/// </summary>
		internal string Key => Name;

		/// <summary>
		/// Unlike HostConfiguration, this gives the raw attribute with no default, letting callers
		/// tell whether it was set explicitly.
		/// </summary>
		public string GetHostConfiguration()
		{
			return (string)base[PropHostConfiguration];
		}
	}

	public sealed class HostsConfigurationSection : ConfigurationSection
	{
		#region private parts
		private static readonly ConfigurationProperty PropFactoryItemSettings;

		private static readonly ConfigurationPropertyCollection ConfigurationProperties;
		#endregion
		/// <summary>
		/// The static constructor runs once and builds the section's property set. It holds a
		/// single unnamed collection property flagged IsDefaultCollection, so host elements sit
		/// directly under the section with no wrapping element.
		/// </summary>
		static HostsConfigurationSection()
		{
			PropFactoryItemSettings = new ConfigurationProperty(null, typeof(HostsSettingsCollection), null, ConfigurationPropertyOptions.IsDefaultCollection);

			ConfigurationProperties = new ConfigurationPropertyCollection();
			ConfigurationProperties.Add(PropFactoryItemSettings);
		}

		[ConfigurationProperty("", Options = ConfigurationPropertyOptions.IsDefaultCollection)]
		public HostsSettingsCollection HostSettings => (HostsSettingsCollection)base[PropFactoryItemSettings];

		/// <summary>
		/// Because the property set is static, every section instance shares it, and the hosts
		/// collection is the only declared property.
		/// </summary>
		protected override ConfigurationPropertyCollection Properties => ConfigurationProperties;

		/// <summary>
		/// The section is made read-only before being returned as the runtime object.
		/// </summary>
		protected override object GetRuntimeObject()
		{
			// The section is locked before it is returned, so callers that receive it through the
			// configuration system cannot change settings through it.
			SetReadOnly();
			return this;
		}
	}


	[ConfigurationCollection(typeof(HostItemSettings))]
	public sealed class HostsSettingsCollection : ConfigurationElementCollection
	{

		/// <summary>
		/// With OrdinalIgnoreCase, names such as "Billing" and "billing" count as the same key for
		/// lookup, removal and duplicate checks.
		/// </summary>
		public HostsSettingsCollection() : base(StringComparer.OrdinalIgnoreCase)
		{
		}

		/// <summary>
		/// Add passes the element straight to the base class's single-argument BaseAdd.
		/// </summary>
		public void Add(HostItemSettings settings)
		{
			BaseAdd(settings);
		}

		/// <summary>
		/// Index -1 appends and rejects a duplicate key instead of replacing the existing host.
		/// </summary>
		protected override void BaseAdd(int index, ConfigurationElement element)
		{
			if (index == -1)
			{
				// Passing false as the second argument keeps the base class from silently
				// replacing an existing element when the key is already present.
				base.BaseAdd(element, false);
			}
			else
			{
				base.BaseAdd(index, element);
			}
		}

		public void Clear()
		{
			BaseClear();
		}

		protected override ConfigurationElement CreateNewElement()
		{
			return new HostItemSettings();
		}

		protected override object GetElementKey(ConfigurationElement element)
		{
			// Hosts are keyed by Name, compared with OrdinalIgnoreCase.
			return ((HostItemSettings)element).Key;
		}

		/// <summary>
		/// IndexOf returns the element's position from BaseIndexOf, or -1 when the element is not
		/// in the collection.
		/// </summary>
		public int IndexOf(HostItemSettings settings)
		{
			return BaseIndexOf(settings);
		}

		public void Remove(HostItemSettings settings)
		{
			// The element must first be found by BaseIndexOf; if it is not found, nothing is
			// removed. If it is found, it is removed by its key.
			if (BaseIndexOf(settings) >= 0)
			{
				BaseRemove(settings.Key);
			}
		}

		public void Remove(string name)
		{
			// Removal by name matches in the same case-insensitive way as the key comparer.
			BaseRemove(name);
		}

		public void RemoveAt(int index)
		{
			BaseRemoveAt(index);
		}

		/// <summary>
		/// The name lookup is case-insensitive and returns null when no host has that name.
		/// </summary>
		public new HostItemSettings this[string name] => ((HostItemSettings)BaseGet(name));

		public new HostItemSettings this[int index]
		{
			get => (HostItemSettings)BaseGet(index);
			set
			{
				// The setter first removes the element at the slot, if there is one, and then
				// inserts the new value at the same index through the overridden BaseAdd. The net
				// effect replaces the host at that position instead of shifting later entries.
				if (BaseGet(index) != null)
					BaseRemoveAt(index);
				BaseAdd(index, value);
			}
		}

		/// <summary>
		/// An empty property collection: the collection itself declares no attributes, only child
		/// elements.
		/// </summary>
		protected override ConfigurationPropertyCollection Properties => _properties;

		/// <summary>
		/// This single empty collection is created once and shared by every HostsSettingsCollection
		/// instance.
		/// </summary>
		private static ConfigurationPropertyCollection _properties = new ConfigurationPropertyCollection();
	}
}
