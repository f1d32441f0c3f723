/*
 * Reads per-package settings from an application configuration section and turns each entry into a
 * package descriptor and a key-value option source. PackageConfigurationSection exposes its child
 * elements as a collection keyed by package name. Each PackageSettingsElement validates its
 * declared attributes, keeps the undeclared ones in a dictionary, and ToDescriptor parses its two
 * optional address strings into CatalogAddress values. Three option readers share one interface:
 * one holds no keys, one reads "options."-prefixed attributes from an element, and one reads
 * "package.options."-prefixed values from a ConfiguredStrategy. The last two report nothing once
 * disposed, because Dispose clears the reference they read from.
 */
using System.Collections.Generic;
using System.Configuration;
using LorreNor.Catalog;

namespace LorreNor.GenericPlatform
{
    public class PackageConfigurationSection : ConfigurationSection
    {
        /// <summary>
        /// The empty property name lets package elements appear directly under the section, with no
        /// wrapping element.
        /// </summary>
        [ConfigurationProperty("", IsDefaultCollection = true, Options = ConfigurationPropertyOptions.IsDefaultCollection)]
        public PackageSettingsElementCollection Packages
        {
            // The cast relies on the collection type declared for this property.
            get { return (PackageSettingsElementCollection)(this[""]); }
        }
    }

    /// <summary>
    /// Declared values are read and written through the static ConfigurationProperty fields, which
    /// carry the validators, rather than through the attribute names on the properties.
    /// </summary>
    public class PackageSettingsElement : ConfigurationElement
    {
        private static readonly ConfigurationProperty PropPackageName;
        private static readonly ConfigurationProperty PropPluginName;
        private static readonly ConfigurationProperty PropPluginMode;
        private static readonly ConfigurationProperty PropPackageEnvi;
        private static readonly ConfigurationProperty PropSandboxEnvi;
        /// <summary>
        /// Each element instance gets its own dictionary, filled during loading by
        /// OnDeserializeUnrecognizedAttribute, with keys exactly as written in the file, prefix
        /// included.
        /// </summary>
        private readonly Dictionary<string, string> advancedAttributes = new Dictionary<string, string>();

        static PackageSettingsElement()
        {
            // The package name is the collection key, so two elements with the same packageName
            // cannot both be kept; the name and plugin name must each be at least one character
            // long.
            PropPackageName = new ConfigurationProperty("packageName", typeof (string), null, null, new StringValidator(1), ConfigurationPropertyOptions.IsRequired | ConfigurationPropertyOptions.IsKey);
            PropPluginName  = new ConfigurationProperty("pluginName" , typeof (string), null, null, new StringValidator(1), ConfigurationPropertyOptions.IsRequired);
            PropPluginMode  = new ConfigurationProperty("pluginMode" , typeof (GenericPlatformPluginMode), GenericPlatformPluginMode.Auto, null, new DefaultValidator(), ConfigurationPropertyOptions.IsRequired);
            // Both address attributes are stored as plain strings and parsed only in ToDescriptor,
            // so a malformed address is reported when the descriptor is built, not when the
            // section loads.
            PropPackageEnvi = new ConfigurationProperty("packageEnvi", typeof (string), null, null, new DefaultValidator(), ConfigurationPropertyOptions.None);
            PropSandboxEnvi = new ConfigurationProperty("sandboxEnvi", typeof (string), null, null, new DefaultValidator(), ConfigurationPropertyOptions.None);
        }

        [ConfigurationProperty("packageName", IsKey = true, IsRequired = true)]
        public string PackageName
        {
            get { return (string)this[PropPackageName]; }
            set { this[PropPackageName] = value; }
        }

        [ConfigurationProperty("pluginName", IsRequired = true)]
        public string PluginName
        {
            get { return (string) this[PropPluginName]; }
            set { this[PropPluginName] = value; }
        }

        [ConfigurationProperty("pluginMode", IsRequired = false, DefaultValue = GenericPlatformPluginMode.Auto)]
        public GenericPlatformPluginMode PluginMode
        {
            get { return (GenericPlatformPluginMode) this[PropPluginMode]; }
            set { this[PropPluginMode] = value; }
        }

        [ConfigurationProperty("packageEnvi", IsRequired = false)]
        public string PackageEnvi
        {
            get { return (string) this[PropPackageEnvi]; }
            set { this[PropPackageEnvi] = value; }
        }

        [ConfigurationProperty("sandboxEnvi", IsRequired = false)]
        public string SandboxEnvi
        {
            get { return (string) this[PropSandboxEnvi]; }
            set { this[PropSandboxEnvi] = value; }
        }

        /// <summary>
        /// This is the live dictionary, not a copy, so a change made through it is seen by every
        /// option reader that wraps this element.
        /// </summary>
        public Dictionary<string, string> AdvancedAttributes
        {
            get { return advancedAttributes; }
        }

        protected override bool OnDeserializeUnrecognizedAttribute(string name, string value)
        {
            // Any attribute that is not a declared property is kept instead of being rejected;
            // option readers look these up under the "options." prefix. A repeated name makes Add
            // throw.
            advancedAttributes.Add(name, value);
            // Returning true tells the base class the attribute was handled, so loading continues
            // without an error for it.
            return true;
        }

        /// <summary>
        /// Builds the descriptor from the current property values. For example, packageEnvi="" with
        /// no sandboxEnvi gives a descriptor with both addresses null.
        /// </summary>
        public GenericPlatformPackageDescriptor ToDescriptor()
        {
            CatalogAddress packageEnvironmentAddress = null;
            // An empty or missing address gives a null address on the descriptor; a string that
            // does not parse throws a configuration error that carries the parse exception.
            if (!string.IsNullOrEmpty(PackageEnvi))
            {
                System.Exception exception;
                if (!CatalogAddress.TryParse(PackageEnvi, out packageEnvironmentAddress, out exception))
                    throw new ConfigurationErrorsException("Некорректная строка адреса в атрибуте packageEnvi", exception);
            }

            // Same rule as above; because packageEnvi is checked first, a bad packageEnvi is the
            // error reported when both are malformed.
            CatalogAddress sandboxEnvironmentAddress = null;
            if (!string.IsNullOrEmpty(SandboxEnvi))
            {
                System.Exception exception;
                if (!CatalogAddress.TryParse(SandboxEnvi, out sandboxEnvironmentAddress, out exception))
                    throw new ConfigurationErrorsException("Некорректная строка адреса в атрибуте sandboxEnvi", exception);
            }

            return new GenericPlatformPackageDescriptor(
                PackageName, PluginName, PluginMode,
                packageEnvironmentAddress,
                sandboxEnvironmentAddress);
        }
    }

    /// <summary>
    /// With the attribute's default collection type, entries appear in the file as add elements.
    /// </summary>
    [ConfigurationCollection(typeof(PackageSettingsElement))]
    public class PackageSettingsElementCollection : ConfigurationElementCollection
    {
        /// <summary>
        /// Indexes by position in load order, not by package name.
        /// </summary>
        public PackageSettingsElement this[int idx]
        {
            get { return (PackageSettingsElement)BaseGet(idx); }
        }

        /// <summary>
        /// The configuration system calls this once for each entry before filling in its
        /// attributes.
        /// </summary>
        protected override ConfigurationElement CreateNewElement()
        {
            return new PackageSettingsElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            // Elements are keyed by package name.
            return ((PackageSettingsElement) element).PackageName;
        }
    }

    /// <summary>
    /// Пустая конфигурация.
    /// </summary>
    internal sealed class GenericPlatformPackageEmptyConfiguration : IGenericPlatformPackageConfiguration
    {
        /// <summary>
        /// Implemented explicitly, so these members are reachable only through the interface.
        /// </summary>
        string IGenericPlatformPackageConfiguration.ConfigSource
        {
            get { return string.Empty; }
        }

        string IGenericPlatformPackageConfiguration.GetValue(string key)
        {
            // Every lookup fails, because this configuration has no keys.
            throw new System.Collections.Generic.KeyNotFoundException(string.Format("Key [{0}] not found.", key));
        }

        /// <summary>
        /// Always fails, leaving value null, whatever the key.
        /// </summary>
        bool IGenericPlatformPackageConfiguration.TryGetValue(string key, out string value)
        {
            value = null;
            return false;
        }
    }

    /// <summary>
    /// Конфигурация, считываемая из <see cref="PackageSettingsElement"/>.
    /// </summary>
    internal sealed class GenericPlatformPackageSourceConfiguration : IGenericPlatformPackageConfiguration, System.IDisposable
    {
        /// <summary>
        /// Not readonly so that Dispose can clear it. The element is held by reference, so later
        /// changes to its AdvancedAttributes show through here.
        /// </summary>
        private PackageSettingsElement packageSettings;

        public GenericPlatformPackageSourceConfiguration(PackageSettingsElement packageSettings)
        {
            this.packageSettings = packageSettings;
        }

        public string ConfigSource
        {
            get
            {
                // The field is read once into a local, so the null check and the use see the same
                // reference.
                PackageSettingsElement element = packageSettings;
                // Returns an empty string once disposed, or when the element was not loaded from a
                // configuration file.
                return element != null
                        ? (element.ElementInformation.Source ?? string.Empty)
                        : string.Empty;
            }
        }

        public string GetValue(string key)
        {
            string value;
            // Defers to TryGetValue and throws a KeyNotFoundException naming the key, so a missing
            // key and a disposed reader give the same error.
            if (!TryGetValue(key, out value))
                throw new System.Collections.Generic.KeyNotFoundException(string.Format("Key [{0}] not found.", key));

            return value;
        }

        public bool TryGetValue(string key, out string value)
        {
            PackageSettingsElement element = packageSettings;
            // Key "timeout" looks up attribute "options.timeout". When disposed, the assignment
            // sets value to null and the comparison yields false, giving both the out value and
            // the result in one expression.
            return element != null
                    ? element.AdvancedAttributes.TryGetValue("options." + key, out value)
                    : (value = null) != null;
        }

        public void Dispose()
        {
            // Dropping the reference makes any later read behave as if the configuration were
            // empty.
            packageSettings = null;
        }
    }

    /// <summary>
    /// Конфигурация, считываемая из <see cref="Shared.ConfiguredStrategy"/>.
    /// </summary>
    internal class GenericPlatformPackageConfiguration : IGenericPlatformPackageConfiguration, System.IDisposable
    {
        /// <summary>
        /// Cleared by Dispose, which stops all later lookups without disposing the strategy itself.
        /// </summary>
        private LorreNor.Shared.ConfiguredStrategy configuredStrategy;

        public GenericPlatformPackageConfiguration(LorreNor.Shared.ConfiguredStrategy configuredStrategy)
        {
            this.configuredStrategy = configuredStrategy;
        }

        public string ConfigSource
        {
            get
            {
                LorreNor.Shared.ConfiguredStrategy strategy = configuredStrategy;
                // Once disposed, the source is reported as empty rather than taken from the
                // strategy.
                return strategy != null ? strategy.ConfigSource : string.Empty;
            }
        }

        public string GetValue(string key)
        {
            string value;
            // Same behaviour as the element-based reader: any failed lookup, including after
            // Dispose, throws KeyNotFoundException with the key in the message.
            if (!TryGetValue(key, out value))
                throw new System.Collections.Generic.KeyNotFoundException(string.Format("Key [{0}] not found.", key));

            return value;
        }

        public bool TryGetValue(string key, out string value)
        {
            LorreNor.Shared.ConfiguredStrategy strategy = configuredStrategy;
            // Key "timeout" is looked up as "package.options.timeout" and read as a string. After
            // Dispose the same null-assignment trick returns false with value null.
            return strategy != null
                    ? strategy.TryGetValue<string>("package.options." + key, out value)
                    : (value = null) != null;
        }

        public void Dispose()
        {
            configuredStrategy = null;
        }
    }
}
