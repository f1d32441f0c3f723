/*
 * Describes one provider entry in configuration: a key, a type name for the provider instance, and
 * a flag that marks it as the default. Attribute metadata is built once in the static constructor.
 * Each property reads and writes its value through the base indexer, using those shared
 * ConfigurationProperty objects.
 */
using System.Configuration;

namespace LorreNor.GenericHost.Configuration
{
	public sealed class ProviderInstanceSettings : ConfigurationElement
	{
		#region private parts
		private static ConfigurationPropertyCollection _properties;
		private static readonly ConfigurationProperty _propProviderKey;
		private static readonly ConfigurationProperty _propProviderByDefault;
		private static readonly ConfigurationProperty _propProviderInstanseType;
		#endregion
		static ProviderInstanceSettings()
		{
			// The key is optional, but StringValidator(1) rejects an empty string when a value is
			// given.
			_propProviderKey = new ConfigurationProperty("key",
				typeof(string),
				null,
				null,
				new StringValidator(1),
				ConfigurationPropertyOptions.None
			);

			// When the byDefault attribute is absent the value is false, so a provider is the
			// default only when it is explicitly marked; this property has no validator.
			_propProviderByDefault = new ConfigurationProperty("byDefault",
				typeof(bool),
				false,
				null,
				null,
				ConfigurationPropertyOptions.None
			);

			_propProviderInstanseType = new ConfigurationProperty("instanceType",
				typeof(string),
				null,
				null,
				new StringValidator(1),
				ConfigurationPropertyOptions.None
			);

			_properties = new ConfigurationPropertyCollection();
			_properties.Add(_propProviderKey);
			_properties.Add(_propProviderByDefault);
			_properties.Add(_propProviderInstanseType);
		}
		/// <summary>
		/// Internal alias of ProviderKey, available to a collection that keys providers by it.
		/// </summary>
		internal string Key
		{
			get { return this.ProviderKey; }
		}

		#region SettingsProperties
		/// <summary>
		/// Ключ провайдера.
		/// </summary>
			[ConfigurationProperty("key", Options = ConfigurationPropertyOptions.None)]
		public string ProviderKey
		{
			get { return (string)base[_propProviderKey]; }
			set { base[_propProviderKey] = value; }
		}

		/// <summary>
		/// Признак использования провайдера по-умолчанию.
		/// </summary>
		[ConfigurationProperty("byDefault", Options = ConfigurationPropertyOptions.None)]
		public bool ProviderByDefault
		{
			get { return (bool)base[_propProviderByDefault]; }
			set { base[_propProviderByDefault] = value; }
		}

		/// <summary>
		/// Имя типа провайдера.
		/// </summary>
		[ConfigurationProperty("instanceType", Options = ConfigurationPropertyOptions.None)]
		public string InstanceType
		{
			get { return (string)base[_propProviderInstanseType]; }
			set { base[_propProviderInstanseType] = value; }
		}
		#endregion

	}
}
