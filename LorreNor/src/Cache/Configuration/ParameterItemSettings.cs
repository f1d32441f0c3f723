/*
 * A single name/value parameter for a cache storage provider. Both attributes are required and
 * must be at least one character long, and the name is the key used by
 * ParameterItemSettingsCollection.
 */
using System;
using System.Configuration;

namespace LorreNor.Cache.Configuration
{
	public sealed class ParameterItemSettings : ConfigurationElement
	{
		private static ConfigurationPropertyCollection _properties;

		private static readonly ConfigurationProperty _propName = new ConfigurationProperty("name", typeof (String), null, null, new StringValidator(1), ConfigurationPropertyOptions.IsRequired | ConfigurationPropertyOptions.IsKey);
		
		private static readonly ConfigurationProperty _propValue = new ConfigurationProperty("value", typeof (String), null, null, new StringValidator(1), ConfigurationPropertyOptions.IsRequired);

		static ParameterItemSettings()
		{
			_properties = new ConfigurationPropertyCollection();
			_properties.Add(_propName);
			_properties.Add(_propValue);
		}

		[ConfigurationProperty("name", Options = ConfigurationPropertyOptions.IsRequired | ConfigurationPropertyOptions.IsKey, DefaultValue = "")]
		public String Name
		{
			get { return (String) base[_propName]; }
			set { base[_propName] = value; }
		}

		[ConfigurationProperty("value")]
		public String Value
		{
			get { return (String) base[_propValue]; }
			set { base[_propValue] = value; }
		}

		/// <summary>
		/// Returns Name. The owning collection compares keys with OrdinalIgnoreCase, so "Size" and
		/// "size" count as the same parameter.
		/// </summary>
		internal string Key
		{
			get { return Name; }
		}
	}
}
