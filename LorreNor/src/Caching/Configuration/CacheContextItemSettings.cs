/*
 * Maps one configuration entry that links a named cache context to a provider type, an optional
 * default flag and a collection of constructor parameters. A static constructor builds one
 * ConfigurationProperty descriptor per setting. Each accessor reads or writes the element's values
 * through its descriptor. The static constructor runs before any accessor, so the descriptors
 * always exist when they are used.
 */
using System.Configuration;

namespace LorreNor.Caching.Configuration
{
  /// <summary>
  ///   Связь параметров, указанных в конфигурационном файле, и конкретной фабрики.
  /// </summary>
  public sealed class CacheContextItemSettings : ConfigurationElement
  {
    #region ============= Конфигурационные данные (элемент) =============
    #region Элементы конфигурации
    /// <summary>
    ///   Уникальное имя элемента конфигурации.
    /// </summary>
    [ConfigurationProperty("name", DefaultValue = "", IsKey = true, IsRequired = true)]
    public string Name
    {
      get { return (string)this[_propName]; }
      set { this[_propName] = value; }
    }

    /// <summary>
    /// Key returns the same value as Name, so any code that keys on it treats two entries with
    /// equal names as the same entry.
    /// </summary>
    internal string Key { get { return this.Name; } }

    /// <summary>
    ///   Тип полиса данных (и тип менеджера данных, если он есть).
    /// </summary>
    [ConfigurationProperty("providerType", DefaultValue = "", IsKey = true, IsRequired = true)]
    public string ProviderType
    {
      // The value is the type name string exactly as written in configuration; nothing here
      // resolves or loads that type.
      get { return (string)this[_propProviderType]; }
      set { this[_propProviderType] = value; }
    }

    /// <summary>
    ///   Задает для Контекста DefaultContext.
    /// </summary>
    [ConfigurationProperty("default", DefaultValue = false)]
    public bool DefaultContext
    {
      get { return (bool)this[_propDefault]; }
      set { this[_propDefault] = value; }
    }

    /// <summary>
    ///   Параметры, которые будут переданы в конструктор Фабрики.
    /// </summary>
    [ConfigurationProperty("parameters", Options = ConfigurationPropertyOptions.IsDefaultCollection)]
    public ParameterSettingsCollection ProviderParameters { get { return (ParameterSettingsCollection)this[_propParameters]; } }
  
    #endregion  //  конфигурационные данные
    #endregion =========================================================
    #region Конфигурационные детали
    /// <summary>
    /// Holds all four descriptors and is filled once in the static constructor.
    /// </summary>
    private static ConfigurationPropertyCollection _properties;
    private static readonly ConfigurationProperty _propName;
    private static readonly ConfigurationProperty _propProviderType;
    private static readonly ConfigurationProperty _propDefault;
    private static readonly ConfigurationProperty _propParameters;

    #region Инициализация

    /// <summary>
    /// Runs once per type before first use, so every instance shares these descriptors.
    /// </summary>
    static CacheContextItemSettings()
    {
      // StringValidator(1) demands at least one character, and the options mark the name as both
      // required and the key.
      _propName = new ConfigurationProperty(
                                             "name",
                                             typeof(string), null,
                                             null, new StringValidator(1),
                                             ConfigurationPropertyOptions.IsRequired
                                             | ConfigurationPropertyOptions.IsKey);

      // Required and at least one character long, but unlike the name, these options do not mark
      // it as a key.
      _propProviderType = new ConfigurationProperty(
                                                      "providerType",
                                                      typeof(string), null,
                                                      null, new StringValidator(1),
                                                      ConfigurationPropertyOptions.IsRequired);

      _propDefault = new ConfigurationProperty(
                                                "default",
                                                typeof(bool));

      // IsDefaultCollection lets parameter items sit directly inside the element instead of under
      // a separate wrapping element.
      _propParameters = new ConfigurationProperty(
                                                   "parameters",
                                                   typeof(ParameterSettingsCollection), null,
                                                   ConfigurationPropertyOptions.IsDefaultCollection);

      _properties = new ConfigurationPropertyCollection
                    {
                      _propName,
                      _propProviderType,
                      _propDefault,
                      _propParameters
                    };
    }
    #endregion
    #endregion
  }
}
