using System.Configuration;

namespace LorreNor.Caching.Configuration
{
  /// <summary>
  ///   Секция конфигурации библиотеки Caching.
  /// </summary>
  public sealed class CacheConfigurationSection : ConfigurationSection
  {
    /// <summary>
    ///   Инициализирует экземпляр типа <see cref="CacheConfigurationSection">Секция конфигурации библиотеки Caching</see>.
    /// </summary>
    public CacheConfigurationSection()
    {
    }

    /// <summary>
    ///   Создает <see cref="CacheConfigurationSection">Секция конфигурации библиотеки Caching</see> и задает его для настройки во время выполнения.
    /// </summary>
    /// <returns>
    ///   <para>
    ///     Возвращает для всей секции - объект, который сохраняется в описывающем соответствующий раздел узле файла конфигурации.
    ///   </para>
    /// </returns>
    protected override object GetRuntimeObject()
    {
      // The section becomes read-only before it is handed out, so runtime callers cannot change
      // the loaded settings.
      SetReadOnly();

      return this;
    }

    #region ============= Конфигурационные данные =============
    #region : Элементы конфигурации :

    /// <summary>
    ///   Настройки фабрик элементов кэширования.
    /// </summary>
    [ConfigurationProperty("", Options = ConfigurationPropertyOptions.IsDefaultCollection)]
    public CacheContextSettingsCollection ContextConfigs { get { return (CacheContextSettingsCollection)this[_propFactoryItemSettings]; } }

    /// <summary>
    ///   Выполнять ли строгую проверку (<see langword="True"/>) или, если не получается создать фабрику, делать заглушку / Null-пустышку и выводить Warning (<see langword="False"/>).
    /// </summary>
    public bool VerifySettings
    {
      // Read through the property collection; it defaults to false when the attribute is missing.
      get { return (bool)this["verifySettings"]; }
      set { this["verifySettings"] = value; }
    }
    #endregion : Элементы конфигурации
    #endregion ==========================================================

    #region : Конфигурационные детали :
    #region > Свойства конфигурации <

    /// <summary>
    /// Properties come from the static collection, not from the attributes, so those attributes do
    /// not define what the section parses.
    /// </summary>
    protected override ConfigurationPropertyCollection Properties { get { return _properties; } }

    private static readonly ConfigurationProperty _propFactoryItemSettings = new ConfigurationProperty(null, typeof(CacheContextSettingsCollection), null, ConfigurationPropertyOptions.IsDefaultCollection);
    private static readonly ConfigurationProperty _propVerifySettings = new ConfigurationProperty("verifySettings", typeof(bool), false, null, null, ConfigurationPropertyOptions.None);
    private static ConfigurationPropertyCollection _properties = new ConfigurationPropertyCollection
                                                                {
                                                                  _propFactoryItemSettings,
                                                                  _propVerifySettings
                                                                };

    #endregion < Свойства конфигурации >
    #endregion
  }
}
