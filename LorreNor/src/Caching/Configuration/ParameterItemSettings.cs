/*
 * Describes one name/value parameter element of configuration, with the name serving as its key.
 * Static descriptors for both attributes are built once per type, and the Name and Value accessors
 * read and write the element's values through them.
 */
namespace LorreNor.Caching.Configuration
{
    using System.Configuration;

    /// <summary>
    /// Настройки элемента-параметра.
    /// </summary>
    /// <remarks>
    /// Соответствует xml-об'екту &lt;parameter name="param1" value="value" /&gt;.
    /// </remarks>
    public sealed class ParameterItemSettings : ConfigurationElement
    {
        // коллекция кэшированных свойств
        private static ConfigurationPropertyCollection _properties;

        // имя параметра
        private static readonly ConfigurationProperty _propName;

        // значение параметра
        private static readonly ConfigurationProperty _propValue;

        // статический конструктор
        static ParameterItemSettings()
        {
            // Both attributes are required and carry a StringValidator with minimum length 1; name
            // is also marked as the key.
            _propName = new ConfigurationProperty("name", typeof(string), null, null, new StringValidator(1), ConfigurationPropertyOptions.IsRequired | ConfigurationPropertyOptions.IsKey);
            _propValue = new ConfigurationProperty("value", typeof(string), null, null, new StringValidator(1), ConfigurationPropertyOptions.IsRequired);

            _properties = new ConfigurationPropertyCollection();
            _properties.Add(_propName);
            _properties.Add(_propValue);
        }

        /// <summary>
        /// Дополнительный конструктор.
        /// </summary>
        public ParameterItemSettings() : base()
        {
        }

        /// <summary>
        /// Индентификатор конфигурационного элемента.
        /// </summary>
        internal string Key
        {
            // ParameterSettingsCollection keys elements by this value and compares keys
            // case-insensitively, so names that differ only in case count as the same key.
            get { return Name; }
        }

        /// <summary>
        /// Не документировано.
        /// </summary>
        [ConfigurationProperty("name", Options = ConfigurationPropertyOptions.IsRequired | ConfigurationPropertyOptions.IsKey, DefaultValue = "")]
        public string Name
        {
            // Indexing by the descriptor rather than by the attribute string ties the accessor to
            // the name defined in the static constructor.
            get { return (string)base[_propName]; }
            set { base[_propName] = value; }
        }

        /// <summary>
        /// Не документировано.
        /// </summary>
        [ConfigurationProperty("value")]
        public string Value
        {
            get { return(string)base[_propValue]; }
            set { base[_propValue] = value; }
        }
    }
}
