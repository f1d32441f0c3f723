/*
 * Reads script execution settings from .NET configuration. The section has a required context name
 * and a default collection of endpoint elements, each with a name, a URI and any extra attributes.
 * GetScriptConfiguration turns the first such section into a plain ScriptConfiguration that maps
 * endpoint names to URIs. With no section, or no configuration at all, it returns a "Local"
 * configuration with no endpoints.
 */
using System.Collections.Generic;
using System.Linq;
using System.Configuration;

namespace LorreNor.GenericPlatform.Automation
{
    /// <summary>
    /// Plain lookup built from the configuration section; endpoints are added only through the
    /// internal Add.
    /// </summary>
    public class ScriptConfiguration
    {
        public readonly string ContextName;

        readonly Dictionary<string, string> endpoints = new Dictionary<string, string>();

        public ScriptConfiguration(string contextName)
        {
            ContextName = contextName;
        }

        /// <summary>
        /// Looks up an endpoint URI by context name using the dictionary's default case-sensitive
        /// ordinal comparer. Returns false and a null uri when the name is absent.
        /// </summary>
        public bool TryGetContextUri(string contextName, out string uri)
        {
            return endpoints.TryGetValue(contextName, out uri);
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException when the name is already present.
        /// </summary>
        internal void Add(string name, string uri)
        {
            endpoints.Add(name, uri);
        }

        /// <summary>
        /// Returns a snapshot array, so later additions don't show in it.
        /// </summary>
        internal KeyValuePair<string, string>[] GetAllEndpoints()
        {
            return endpoints.ToArray();
        }
    }

    public class ScriptConfigurationSection : ConfigurationSection
    {
        /// <summary>
        /// StringValidator(1) requires at least one character, and the options make the attribute
        /// required and the section's key.
        /// </summary>
        private static readonly ConfigurationProperty ContextNameProperty =
            new ConfigurationProperty("contextName", typeof(string), null, null,
                                      new StringValidator(1),
                                      ConfigurationPropertyOptions.IsRequired | ConfigurationPropertyOptions.IsKey);
        private const string ContextNamePropertyName = "contextName";

        /// <summary>
        /// Scans sections by position and stops at the first ScriptConfigurationSection, so at most
        /// one such section is used.
        /// </summary>
        public static ScriptConfiguration GetScriptConfiguration(System.Configuration.Configuration configuration)
        {
            if (configuration != null)
            {
                for (int i = 0; i < configuration.Sections.Count; i++)
                {
                    ConfigurationSection section = configuration.Sections[i];

                    ScriptConfigurationSection scriptConfiguration = section as ScriptConfigurationSection;
                    if (scriptConfiguration != null)
                        return scriptConfiguration.ToScriptConfiguration();
                }
            }

            // Fallback for a null configuration or when no matching section exists.
            return new ScriptConfiguration("Local");
        }

        [ConfigurationProperty(ContextNamePropertyName, IsRequired = true, IsKey = true)]
        public string ContextName
        {
            get { return (string)base[ContextNameProperty]; }
            set { base[ContextNameProperty] = value; }
        }

        /// <summary>
        /// The empty name with IsDefaultCollection lets endpoint elements sit directly inside the
        /// section element, without a wrapping collection element.
        /// </summary>
        [ConfigurationProperty("", IsDefaultCollection = true, Options = ConfigurationPropertyOptions.IsDefaultCollection)]
        public ScriptEndpointElementCollection Endpoints
        {
            get { return (ScriptEndpointElementCollection)base[""]; }
        }

        /// <summary>
        /// Copies every endpoint into a ScriptConfiguration; a repeated endpoint name makes Add
        /// throw.
        /// </summary>
        ScriptConfiguration ToScriptConfiguration()
        {
            var config = new ScriptConfiguration(ContextName);

            foreach (ScriptEndpointElement endpoint in Endpoints)
            {
                config.Add(endpoint.EndpointName, endpoint.EndpointUri);
            }

            return config;
        }
    }

    public class ScriptEndpointElement : ConfigurationElement
    {
        private static readonly ConfigurationProperty PropEndpointName =
            new ConfigurationProperty("endpointName", typeof(string), null, null,
                                      new StringValidator(1),
                                      ConfigurationPropertyOptions.IsRequired | ConfigurationPropertyOptions.IsKey);
        private static readonly ConfigurationProperty PropEndpointUri =
            new ConfigurationProperty("endpointUri", typeof(string), null, null,
                                      new StringValidator(1),
                                      ConfigurationPropertyOptions.IsRequired);

        /// <summary>
        /// Filled while the element is read, from any attributes other than endpointName and
        /// endpointUri.
        /// </summary>
        readonly Dictionary<string, string> advancedAttributes = new Dictionary<string, string>();

        [ConfigurationProperty("endpointName", IsRequired = true, IsKey = true)]
        public string EndpointName
        {
            get { return (string)base[PropEndpointName]; }
            set { base[PropEndpointName] = value; }
        }

        [ConfigurationProperty("endpointUri", IsRequired = true)]
        public string EndpointUri
        {
            get { return (string)base[PropEndpointUri]; }
            set { base[PropEndpointUri] = value; }
        }

        public Dictionary<string, string> AdvancedAttributes
        {
            get { return advancedAttributes; }
        }

        /// <summary>
        /// Returning true marks the attribute as handled, so unknown attributes are kept here
        /// instead of making the configuration system report an error.
        /// </summary>
        protected override bool OnDeserializeUnrecognizedAttribute(string name, string value)
        {
            advancedAttributes.Add(name, value);
            return true;
        }
    }

    [ConfigurationCollection(typeof(ScriptEndpointElement))]
    public class ScriptEndpointElementCollection : ConfigurationElementCollection
    {
        public ScriptEndpointElement this[int idx]
        {
            get { return (ScriptEndpointElement)BaseGet(idx); }
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new ScriptEndpointElement();
        }

        /// <summary>
        /// Elements are keyed by endpoint name, which the collection uses to tell elements apart.
        /// </summary>
        protected override object GetElementKey(ConfigurationElement element)
        {
            ScriptEndpointElement ee = (ScriptEndpointElement)element;
            return ee.EndpointName;
        }
    }
}
