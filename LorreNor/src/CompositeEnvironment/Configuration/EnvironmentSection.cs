/*
 * Defines the configuration section for an environment: a required, non-empty name attribute and a
 * catalogs collection of EnvironmentCatalogElement entries. Because it is the default collection,
 * its add elements are written directly inside the section element. The getters read values
 * through the static ConfigurationProperty objects.
 */
using System.Configuration;

namespace LorreNor.CompositeEnvironment.Configuration
{
    /// <summary>
    /// Секция конфигурации, содержащая настройки окружения.
    /// </summary>
    public sealed class EnvironmentSection : ConfigurationSection
    {
        private static readonly ConfigurationProperty PropName =
            new ConfigurationProperty(
                "name",
                typeof(string),
                null,
                null,
                new StringValidator(1),
                ConfigurationPropertyOptions.IsRequired);

        /// <summary>
        /// No validator is set here; each catalog element validates its own provider attributes in
        /// its ListErrors.
        /// </summary>
        private static readonly ConfigurationProperty PropCatalogs =
            new ConfigurationProperty(
                "catalogs",
                typeof(EnvironmentCatalogElementCollection),
                null,
                ConfigurationPropertyOptions.IsDefaultCollection);

        /// <summary>
        /// Получает или задает название окружения.
        /// </summary>
        [ConfigurationProperty("name")]
        public string Name
        {
            get { return (string)base[PropName]; }
            set { base[PropName] = value; }
        }

        /// <summary>
        /// Получает коллекцию с каталогами.
        /// </summary>
        [ConfigurationProperty("catalogs", IsDefaultCollection = true)]
        public EnvironmentCatalogElementCollection Catalogs
        {
            get { return (EnvironmentCatalogElementCollection)base[PropCatalogs]; }
        }
    }
}
