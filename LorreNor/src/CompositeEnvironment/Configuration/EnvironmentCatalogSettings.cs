/*
 * Turns the catalog entries of a configuration section into objects. Each add element carries a
 * required name, exactly one of providerName or providerType, and any number of extra attributes.
 * During loading, unknown attributes are accepted, registered as per-element string properties and
 * stored aside. Parameters later returns them, adding the opened Configuration under the key
 * ConfigFile for elements that were loaded from a file. The collection keys elements by Name using
 * case-insensitive ordinal comparison, and ListErrors checks the provider attributes after
 * loading.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;


namespace LorreNor.CompositeEnvironment.Configuration
{
    /// <summary>
    /// Элемент конфигурации настроек каталога.
    /// </summary>
    public sealed class EnvironmentCatalogElement : ConfigurationElement
    {
        #region Свойства класса конфигурации

        private static readonly string nameAttr = "name";
        private static readonly string factoryNameAttr = "providerName";
        private static readonly string factoryTypeAttr = "providerType";

        /// <summary>
        /// The three declared attribute names; Parameters uses this list to leave them out, so only
        /// extra attributes become provider parameters.
        /// </summary>
        private static readonly string[] paramNames = new string[] { nameAttr, factoryNameAttr, factoryTypeAttr };

        /// <summary>
        /// Required and, through StringValidator(1), at least one character long; its value is also
        /// the element's key in the collection.
        /// </summary>
        private static readonly ConfigurationProperty _propName =
            new ConfigurationProperty(
                nameAttr,
                typeof(string),
                null,
                null,
                new StringValidator(1),
                ConfigurationPropertyOptions.IsRequired);

        /// <summary>
        /// Optional on its own; ListErrors enforces that exactly one of providerName and
        /// providerType is set.
        /// </summary>
        private static readonly ConfigurationProperty _propProviderName =
            new ConfigurationProperty(
                factoryNameAttr,
                typeof(string),
                null,
                null,
                new StringValidator(1),
                ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _propProviderType =
            new ConfigurationProperty(
                factoryTypeAttr,
                typeof(string),
                null,
                null,
                new StringValidator(1),
                ConfigurationPropertyOptions.None);

        /// <summary>
        /// Per instance rather than static, because OnDeserializeUnrecognizedAttribute adds
        /// properties to it and those must stay with this element only.
        /// </summary>
        private readonly ConfigurationPropertyCollection _properties;

        #endregion // Свойства класса конфигурации


        #region Конструкторы и инициализация

        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        public EnvironmentCatalogElement()
        {
            _properties = new ConfigurationPropertyCollection();

            _properties.Add(_propName);
            _properties.Add(_propProviderName);
            _properties.Add(_propProviderType);
        }

        #endregion // Конструкторы и инициализация


        #region Внешние методы и свойства

        /// <summary>
        /// Получает или задает название каталога.
        /// </summary>
        public string Name
        {
            get { return (string)base[_propName]; }
            set { base[_propName] = value; }
        }

        /// <summary>
        /// Задает или добавляет имя провайдера каталога.
        /// </summary>
        public string ProviderName
        {
            get { return (string)base[_propProviderName]; }
            set { base[_propProviderName] = value; }
        }

        /// <summary>
        /// Задает или добавляет тип провайдера каталога.
        /// </summary>
        public string ProviderType
        {
            get { return (string)base[_propProviderType]; }
            set { base[_propProviderType] = value; }
        }

        /// <summary>
        /// Параметры.
        /// </summary>
        public IEnumerable<KeyValuePair<string, object>> Parameters
        {
            get
            {
                // Takes every property except the three declared ones, which leaves only the
                // attributes added during loading, and reads their values from unrecognizedValues.
                // Example: <add name="core" providerName="TypeCatalogProvider" types="A;B" />
                // yields the single pair (types, "A;B") before ConfigFile is considered.
                var parameters = new List<KeyValuePair<string, object>>(this.Properties.Cast<ConfigurationProperty>().
                   Where(p => !paramNames.Any(n => n.Equals(p.Name, StringComparison.Ordinal))).
                   Select(p => new KeyValuePair<string, object>(p.Name, unrecognizedValues[p.Name])));

                // When the element was loaded from a file, the Configuration object is passed on
                // as "ConfigFile". It is not a string. (Opened from the element's source file: Mono has no CurrentConfiguration.)
                if (!string.IsNullOrEmpty(ElementInformation.Source))
                    parameters.Add(new KeyValuePair<string, object>("ConfigFile", ConfigurationManager.OpenMappedExeConfiguration(
                        new ExeConfigurationFileMap { ExeConfigFilename = ElementInformation.Source }, ConfigurationUserLevel.None)));

                return parameters;
            }
        }

        #endregion // Внешние методы и свойства


        #region Закрытые методы и свойства

        /// <summary>
        /// Свойства.
        /// </summary>
        protected override ConfigurationPropertyCollection Properties
        {
            get { return _properties; }
        }

        /// <summary>
        /// Used by the collection's GetElementKey; it is the Name value unchanged, and the
        /// collection compares it case-insensitively, so "Core" and "core" are the same key.
        /// </summary>
        internal string Key
        {
            get { return Name; }
        }

        /// <summary>
        /// Keys are compared ordinally because Parameters looks values up by the exact property
        /// name added next to them.
        /// </summary>
        private readonly Dictionary<string, object> unrecognizedValues = new Dictionary<string, object>(StringComparer.Ordinal);

        /// <summary>
        /// Returning true marks the attribute as handled, so extra attributes do not fail loading.
        /// The property is added only once per name, so Parameters can enumerate it later.
        /// </summary>
        protected override bool OnDeserializeUnrecognizedAttribute(string name, string value)
        {
            if (!this.Properties.Contains(name))
                Properties.Add(new ConfigurationProperty(name, typeof(string)));

            // Kept aside: Mono's ConfigurationElement indexer knows only the properties declared before loading.
            unrecognizedValues[name] = value;

            return true;
        }

        protected override void ListErrors(IList errorList)
        {
            // Exactly one provider attribute must be given: neither set adds one error, both set
            // adds another, and the base checks, such as the required name, are appended after
            // them.
            if (string.IsNullOrEmpty(ProviderType) && string.IsNullOrEmpty(ProviderName))
            {
                errorList.Add(
                    new ConfigurationErrorsException(
                        string.Format("Ошибка конфигурации каталога компоновки окружения. Необходимо установить значение атрибута \"{0}\" или атрибута \"{1}\".",
                        factoryTypeAttr,
                        factoryNameAttr)));
            }

            if (!string.IsNullOrEmpty(ProviderType)
                && !string.IsNullOrEmpty(ProviderName))
            {
                errorList.Add(
                    new ConfigurationErrorsException(
                        string.Format("Ошибка конфигурации каталога компоновки окружения. Установлены оба атрибута \"{0}\" или атрибута \"{1}\".",
                        factoryTypeAttr,
                        factoryNameAttr)));
            }

            base.ListErrors(errorList);
        }

        #endregion // Закрытые методы и свойства
    }

    /// <summary>
    /// Представляет настройки каталога.
    /// </summary>
    [ConfigurationCollection(typeof(EnvironmentCatalogElement))]
    public sealed class EnvironmentCatalogElementCollection : ConfigurationElementCollection
    {
        /// <summary>
        /// Создает экземпляр коллекции с настройками каталога.
        /// </summary>
        public EnvironmentCatalogElementCollection()
            : base(StringComparer.OrdinalIgnoreCase)
        {
        }

        /// <summary>
        /// Добавляет в коллекцию.
        /// </summary>
        public void Add(EnvironmentCatalogElement settings)
        {
            BaseAdd(settings);
        }

        /// <summary>
        /// An index of -1 is routed to the overload that appends and is told not to throw when the
        /// key already exists; any other index inserts at that position.
        /// </summary>
        protected override void BaseAdd(int index, ConfigurationElement element)
        {
            if (index == -1)
            {
                base.BaseAdd(element, false);
            }
            else
            {
                base.BaseAdd(index, element);
            }
        }

        /// <summary>
        /// Очищает коллекцию.
        /// </summary>
        public void Clear()
        {
            BaseClear();
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new EnvironmentCatalogElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((EnvironmentCatalogElement)element).Key;
        }

        /// <summary>
        /// Возвращает индекс элемента.
        /// </summary>
        public int IndexOf(EnvironmentCatalogElement settings)
        {
            return BaseIndexOf(settings);
        }

        /// <summary>
        /// Удаляет элемент.
        /// </summary>
        public void Remove(EnvironmentCatalogElement settings)
        {
            // Removes by key only after the element itself is found, so passing an element that is
            // not in the collection does nothing.
            if (BaseIndexOf(settings) >= 0)
            {
                BaseRemove(settings.Key);
            }
        }

        /// <summary>
        /// Удаляет элемент по ключу.
        /// </summary>
        public void Remove(string name)
        {
            BaseRemove(name);
        }

        /// <summary>
        /// Удаляет элемент по индексу.
        /// </summary>
        public void RemoveAt(int index)
        {
            BaseRemoveAt(index);
        }

        /// <summary>
        /// Возвращает элемент с указанным именем.
        /// </summary>
        public new EnvironmentCatalogElement this[string name]
        {
            get { return (EnvironmentCatalogElement)BaseGet(name); }
        }

        /// <summary>
        /// Возвращает или задает элемент с указанным индексом.
        /// </summary>
        public EnvironmentCatalogElement this[int index]
        {
            get { return (EnvironmentCatalogElement)BaseGet(index); }
            // Replacing keeps the position: the element at the index is removed first and the new
            // one is inserted at the same index.
            set
            {
                if (BaseGet(index) != null)
                {
                    BaseRemoveAt(index);
                }
                BaseAdd(index, value);
            }
        }

        /// <summary>
        /// Static and empty, since the collection has no attributes of its own besides its child
        /// elements.
        /// </summary>
        private static ConfigurationPropertyCollection _properties = new ConfigurationPropertyCollection();

        protected override ConfigurationPropertyCollection Properties
        {
            get
            {
                return _properties;
            }
        }
    }
}
