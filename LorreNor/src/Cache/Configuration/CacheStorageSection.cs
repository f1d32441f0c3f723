/*
 * Configuration section that lists named cache storages as its default collection, plus a required
 * default attribute. The properties are declared in code in a static property collection, and the
 * attributes on the properties mirror that collection. GetRuntimeObject locks the section, so
 * callers receive a read-only instance.
 */
using System;
using System.Configuration;

namespace LorreNor.Cache.Configuration
{
	/// <summary>
	///     CacheStorageSection configuration section.
	///     Constraints: Default is required.
	/// </summary>
	public sealed class CacheStorageSection : ConfigurationSection
	{
		#region Static and constant fields

		/// <summary>
		/// A null name together with IsDefaultCollection lets storage elements appear directly
		/// inside the section, with no wrapping element.
		/// </summary>
		private static readonly ConfigurationProperty _propCacheStorageSettings = new ConfigurationProperty(null, typeof(CacheStorageSettingsCollection), null, ConfigurationPropertyOptions.IsDefaultCollection);
		/// <summary>
		/// StringValidator(1) demands a minimum length of one character for the default attribute.
		/// </summary>
		private static readonly ConfigurationProperty _propDefaultName = new ConfigurationProperty("default", typeof(String), null, null, new StringValidator(1), ConfigurationPropertyOptions.IsRequired);
		private static ConfigurationPropertyCollection _properties;

		#endregion

		#region Constructors and Finalizers

		static CacheStorageSection()
		{
			_properties = new ConfigurationPropertyCollection();
			_properties.Add(_propCacheStorageSettings);
			_properties.Add(_propDefaultName);
		}

		#endregion

		#region Instance properties

		[ConfigurationProperty("default", Options = ConfigurationPropertyOptions.IsRequired, DefaultValue = "")]
		public String Default
		{
			get { return (String)base[_propDefaultName]; }
			set { base[_propDefaultName] = value; }
		}

		[ConfigurationProperty("", Options = ConfigurationPropertyOptions.IsDefaultCollection)]
		public CacheStorageSettingsCollection Caches
		{
			get { return (CacheStorageSettingsCollection) base[_propCacheStorageSettings]; }
		}

		protected override ConfigurationPropertyCollection Properties
		{
			get { return _properties; }
		}

		#endregion

		#region Instance methods

		protected override Object GetRuntimeObject()
		{
			// SetReadOnly locks the section before it is returned, so any later assignment through
			// Default throws.
			SetReadOnly();
			return this;
		}

		#endregion
	}
}
