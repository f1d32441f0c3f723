/*
 * Defines a configuration section holding a list of host templates. Each template names a host
 * controller type and assembly, plus optional paths, engine, factory, address and a nested
 * strategy group. HostsTemplatesSection exposes its single property as an unnamed default
 * collection, so template elements sit directly inside the section element.
 * HostsTemplatesCollection creates HostItemTemplate entries and keys them by name without regard
 * to case. Property metadata is built once in static constructors and read through the base
 * indexer.
 */
using System;
using System.Configuration;

namespace LorreNor.GenericHost.Configuration
{
	public sealed class HostsTemplatesSection : ConfigurationSection
	{
		#region private parts
		private static readonly ConfigurationProperty _propFactoryItemSettings;

		private static ConfigurationPropertyCollection _properties;
		#endregion
		static HostsTemplatesSection()
		{
			// The default-collection option makes the collection's items come straight from the
			// section's body instead of from a named child element.
			_propFactoryItemSettings = new ConfigurationProperty(null, typeof(HostsTemplatesCollection), null, ConfigurationPropertyOptions.IsDefaultCollection);

			_properties = new ConfigurationPropertyCollection();
			_properties.Add(_propFactoryItemSettings);
		}
		protected override object GetRuntimeObject()
		{
			// Locks the section before handing it out, so code that receives it through the
			// configuration system cannot change its values.
			SetReadOnly();
			return this;
		}
		#region Declared Properties
		[ConfigurationProperty("", Options = ConfigurationPropertyOptions.IsDefaultCollection)]
		public HostsTemplatesCollection HostTemplates
		{
			get { return (HostsTemplatesCollection)base[_propFactoryItemSettings]; }
		}
		#endregion
		protected override ConfigurationPropertyCollection Properties
		{
			get { return _properties; }
		}
	}


	//GENERAL 
	#region SettingsCollection
	[ConfigurationCollection(typeof(HostItemTemplate))]
	public sealed class HostsTemplatesCollection : ConfigurationElementCollection
	{
		/// <summary>
		/// The collection declares no attributes of its own, so the Properties override below
		/// returns this empty set.
		/// </summary>
		private static ConfigurationPropertyCollection _properties = new ConfigurationPropertyCollection();
		/// <summary>
		/// Keys are compared with OrdinalIgnoreCase, so "Main" and "main" count as the same
		/// template name and collide as duplicates.
		/// </summary>
		public HostsTemplatesCollection() : base(StringComparer.OrdinalIgnoreCase)
		{
		}

		public void Add(HostItemTemplate settings)
		{
			BaseAdd(settings);
		}
		protected override void BaseAdd(int index, ConfigurationElement element)
		{
			// An index of -1 means append. BaseAdd with throwIfExists set to false replaces an
			// element that already has the same key instead of raising an error. Any other index
			// inserts at that position.
			if (index == -1)
			{
				base.BaseAdd(element, false);
			}
			else
			{
				base.BaseAdd(index, element);
			}
		}
		public void Clear()
		{
			base.BaseClear();
		}
		protected override ConfigurationElement CreateNewElement()
		{
			return new HostItemTemplate();
		}
		protected override object GetElementKey(ConfigurationElement element)
		{
			// Keys come from the Name attribute, which is declared as the required key of each
			// template.
			return ((HostItemTemplate)element).Key;
		}
		public int IndexOf(HostItemTemplate settings)
		{
			return base.BaseIndexOf(settings);
		}
		public void Remove(HostItemTemplate settings)
		{
			// Removal goes by key, but only after BaseIndexOf finds the element; when it is not
			// found, nothing happens.
			if (base.BaseIndexOf(settings) >= 0)
			{
				base.BaseRemove(settings.Key);
			}
		}

		public void Remove(string name)
		{
			base.BaseRemove(name);
		}

		public void RemoveAt(int index)
		{
			base.BaseRemoveAt(index);
		}

		public new HostItemTemplate this[string name]
		{
			get
			{
				return ((HostItemTemplate)(base.BaseGet(name)));
			}
		}
		public new HostItemTemplate this[int index]
		{
			get { return (HostItemTemplate)base.BaseGet(index); }
			set
			{
				// Setting at an index first removes the element currently there, if any, then
				// inserts the new one at the same position through the overridden BaseAdd.
				if (base.BaseGet(index) != null)
					base.BaseRemoveAt(index);
				this.BaseAdd(index, value);
			}
		}
		protected override  ConfigurationPropertyCollection Properties
		{
			get { return _properties; }
		}

	}
	#endregion

	#region SettingsItem "Group"
	public sealed class HostItemTemplate : ConfigurationElement
	{
		private static ConfigurationPropertyCollection _properties;
		#region Declared Properties
		private static readonly ConfigurationProperty _propName;
		private static readonly ConfigurationProperty _propHostControllerAssembly;
		private static readonly ConfigurationProperty _propHostControllerType;
		private static readonly ConfigurationProperty _propHostConfiguration;
		private static readonly ConfigurationProperty _propBasePath;
		private static readonly ConfigurationProperty _propStrategyGroup;
		private static readonly ConfigurationProperty _propHostFactory;
		private static readonly ConfigurationProperty _propHostEngine;
		private static readonly ConfigurationProperty _propInfraEnviAddress;
		#endregion
		static HostItemTemplate()
		{
			// Name is both required and the key. StringValidator(1) demands at least one
			// character, so an empty name fails validation.
			_propName = new ConfigurationProperty("name",
				typeof(string),
				null,
				null,
				new StringValidator(1),
				ConfigurationPropertyOptions.IsRequired | ConfigurationPropertyOptions.IsKey
			);

			_propHostConfiguration = new ConfigurationProperty("hostConfiguration",
				typeof(string),
				null,
				null,
				new StringValidator(1),
				ConfigurationPropertyOptions.None
			);

			_propBasePath = new ConfigurationProperty("basePath",
				typeof(string),
				null,
				null,
				new StringValidator(1),
				ConfigurationPropertyOptions.None
			);

			_propHostControllerType = new ConfigurationProperty("type",
				typeof(string),
				null,
				null,
				new StringValidator(1),
				ConfigurationPropertyOptions.IsRequired
			);

			_propHostControllerAssembly = new ConfigurationProperty("assembly",
				typeof(string),
				null,
				null,
				new StringValidator(1),
				ConfigurationPropertyOptions.IsRequired
			);

			// The strategy group is a nested element of type StrategyGroupItemSettings rather than
			// a string attribute, and the matching property below has no setter.
			_propStrategyGroup = new ConfigurationProperty("strategyGroup",
				typeof(StrategyGroupItemSettings),
				null,
				ConfigurationPropertyOptions.None
			);

			_propHostFactory = new ConfigurationProperty("hostFactory",
				typeof(string),
				null,
				null,
				new StringValidator(1),
				ConfigurationPropertyOptions.None
			);

			_propHostEngine = new ConfigurationProperty("hostEngine",
				typeof(string),
				null,
				null,
				new StringValidator(1),
				ConfigurationPropertyOptions.None
			);

			_propInfraEnviAddress = new ConfigurationProperty("infraEnviAddress",
				typeof(string),
				null,
				null,
				new StringValidator(1),
				ConfigurationPropertyOptions.None
			);

			_properties = new ConfigurationPropertyCollection();
			_properties.Add(_propName);
			_properties.Add(_propHostConfiguration);
			_properties.Add(_propBasePath);
			_properties.Add(_propHostControllerType);
			_properties.Add(_propHostControllerAssembly);
			_properties.Add(_propStrategyGroup);
			_properties.Add(_propHostEngine);
			_properties.Add(_propInfraEnviAddress);
		}
		internal string Key
		{
			// Used by the collection's GetElementKey, so changing Name changes how the element is
			// found and how duplicates are detected.
			get { return this.Name; }
		}
		#region Declared Properties
		[ConfigurationProperty("type", Options = ConfigurationPropertyOptions.IsRequired)]
		public string HostType
		{
			get { return (string)base[_propHostControllerType]; }
			set { base[_propHostControllerType] = value; }
		}

		[ConfigurationProperty("assembly", Options = ConfigurationPropertyOptions.IsRequired)]
		public string HostTypeAssembly
		{
			get { return (string)base[_propHostControllerAssembly]; }
			set { base[_propHostControllerAssembly] = value; }
		}

		[ConfigurationProperty("infraEnviAddress", Options = ConfigurationPropertyOptions.IsRequired)]
		public string InfraEnviAddress
		{
			get { return (string)base[_propInfraEnviAddress]; }
			set { base[_propInfraEnviAddress] = value; }
		}

		[ConfigurationProperty("name", Options = ConfigurationPropertyOptions.IsRequired | ConfigurationPropertyOptions.IsKey, DefaultValue = "")]
		public string Name
		{
			get { return (string)base[_propName]; }
			set { base[_propName] = value; }
		}

		[ConfigurationProperty("basePath", Options = ConfigurationPropertyOptions.None)]
		public string BasePath
		{
			get { return (string)base[_propBasePath]; }
			set { base[_propBasePath] = value; }
		}

		[ConfigurationProperty("strategyGroup", Options = ConfigurationPropertyOptions.None)]
		public StrategyGroupItemSettings StrategyGroup
		{
			get { return (StrategyGroupItemSettings)base[_propStrategyGroup]; }
		}

		[ConfigurationProperty("hostFactory", Options = ConfigurationPropertyOptions.None)]
		public string HostFactory
		{
			get { return (string)base[_propHostFactory]; }
			set { base[_propHostFactory] = value; }
		}

		[ConfigurationProperty("hostEngine", Options = ConfigurationPropertyOptions.None)]
		public string HostEngine
		{
			get { return (string)base[_propHostEngine]; }
			set { base[_propHostEngine] = value; }
		}
		#endregion
		/// <summary>
		/// Reads the optional hostConfiguration attribute, which is exposed as a method rather than
		/// a property.
		/// </summary>
		public string GetHostConfiguration()
		{
			return (string)base[_propHostConfiguration];
		}
	}
	#endregion
}
