/*
 * Describes one named cache storage. It has a required name that must be unique, a required
 * provider string and a nested collection of name/value parameters. The name also serves as the
 * collection key through the Key property, which the owning collection uses for lookups and
 * removals.
 */
using System;
using System.Configuration;

namespace LorreNor.Cache.Configuration
{
	/// <summary>
	///     CacheStorageSettings configuration element.
	/// </summary>
	public sealed class CacheStorageSettings : ConfigurationElement
	{
		#region Static and constant fields

		private static ConfigurationPropertyCollection _properties;
		/// <summary>
		/// IsKey makes the name the identity of this element inside its collection, and the
		/// validator requires at least one character.
		/// </summary>
		private static readonly ConfigurationProperty _propName = new ConfigurationProperty("name", typeof (String), null, null, new StringValidator(1), ConfigurationPropertyOptions.IsRequired | ConfigurationPropertyOptions.IsKey);
		private static readonly ConfigurationProperty _propProvider = new ConfigurationProperty("provider", typeof (String), null, null, new StringValidator(1), ConfigurationPropertyOptions.IsRequired);
		/// <summary>
		/// Provider parameters are stored as a ParameterItemSettingsCollection, which matches
		/// parameter names without regard to case.
		/// </summary>
		private static readonly ConfigurationProperty _propParameters = new ConfigurationProperty("parameters", typeof(ParameterItemSettingsCollection), null, ConfigurationPropertyOptions.IsDefaultCollection);

		#endregion

		#region Constructors and Finalizers

		static CacheStorageSettings()
		{
			_properties = new ConfigurationPropertyCollection();
			_properties.Add(_propName);
			_properties.Add(_propProvider);
			_properties.Add(_propParameters);
		}

		#endregion

		#region Instance properties

		[ConfigurationProperty("name", Options = ConfigurationPropertyOptions.IsRequired | ConfigurationPropertyOptions.IsKey, DefaultValue = "")]
		public String Name
		{
			get { return (String) base[_propName]; }
			set { base[_propName] = value; }
		}

		[ConfigurationProperty("provider", Options = (ConfigurationPropertyOptions.IsRequired | ConfigurationPropertyOptions.IsKey), DefaultValue = "")]
		public String Provider
		{
			get { return (String) base[_propProvider]; }
			set { base[_propProvider] = value; }
		}

		[ConfigurationProperty("parameters", Options = ConfigurationPropertyOptions.IsDefaultCollection)]
		public ParameterItemSettingsCollection ProviderParameters
		{
			get { return (ParameterItemSettingsCollection)base[_propParameters]; }
		}

		/// <summary>
		/// Returns Name. GetElementKey in the storage collection uses this value, and that
		/// collection compares keys with OrdinalIgnoreCase, so "Main" and "main" count as the same
		/// storage.
		/// </summary>
		internal string Key
		{
			get { return Name; }
		}

		#endregion
	}
}
