using System;
using System.Diagnostics;
using System.IO;
using System.Xml.Linq;
using System.Xml.XPath;

namespace Zenmeza.Diagnostics
{
  /// <summary>
  ///   Описывает пакет настроек, представленный файлом в XML-формате или XML-документом
  /// </summary>
  [DebuggerDisplay("Settings: {key}; Source: {source}  (IsLoaded={this.isLoadedSettings})")]
  internal sealed class Settings
  {
    /// <summary>
    /// Shared instance returned by Empty; it has no content, reports not loaded and carries no
    /// exception.
    /// </summary>
    private static readonly Settings EmptySettings = new Settings("Empty", "Empty", new XDocument(), false, null);

    private readonly bool isLoadedSettings;
    private readonly string key;
    private readonly string source;
    private readonly XDocument settings;
    private readonly Exception exception;

    /// <summary>
    /// Key and source must be non-empty and the document non-null, so every factory must pass a
    /// document even on failure.
    /// </summary>
    private Settings(string key, string source, XDocument settings, bool isLoadedSettings, Exception exception)
    {
      if (String.IsNullOrEmpty(source))
        throw new ArgumentException("Value cannot be null or empty.", "source");
      if (String.IsNullOrEmpty(key))
        throw new ArgumentException("Value cannot be null or empty.", "key");
      if (settings == null)
        throw new ArgumentNullException("settings");

      this.isLoadedSettings = isLoadedSettings;
      this.key = key;
      this.source = source;
      this.settings = settings;
      this.exception = exception;
    }

    /// <summary>
    ///   Создает экземпляр класса и загружает в него настройки из файла.
    /// </summary>
    /// <param name="key">
    ///   Ключ для идентификации источника настроек </param>
    /// <param name="settingsFile">
    ///   Путь к файлу настроек в XML-формате </param>
    /// <returns>
    ///   Возвращает экземпляр класса, в котором хранятся загруженные настройки.  
    ///   В случае ошибки, хранит пустую коллекцию и исключение.
    /// </returns>
    public static Settings Load(string key, string settingsFile)
    {
      try
      {
        // A missing file is reported through the stored exception rather than thrown, so callers
        // check IsLoadedSettings or ParseException.
        if (!File.Exists(settingsFile))
          return new Settings(key, settingsFile, new XDocument(), false,
                              new FileNotFoundException("Файл настроек не найден", settingsFile));

        // FileShare.Read lets other readers open the file while it is parsed, but writers are
        // refused until the stream closes.
        using (FileStream f = new FileStream(settingsFile, FileMode.Open, FileAccess.Read, FileShare.Read))
        {
          return new Settings(key, settingsFile, XDocument.Load(f), true, null);
        }
      }
      catch (Exception ex)
      {
        return new Settings(key, settingsFile, new XDocument(), false, ex);
      }
    }

    /// <summary>
    ///   Создает экземпляр класса и загружает в него настройки из строки в формате XML
    /// </summary>
    /// <param name="key">
    ///   Ключ для идентификации источника настроек </param>
    /// <param name="source">
    ///   Источник  </param>
    /// <param name="data">
    ///   Данные в формате XML </param>
    /// <returns>
    ///   Возвращает экземпляр класса, в котором хранятся загруженные настройки.
    ///   В случае ошибки, хранит пустую коллекцию и исключение.
    /// </returns>
    public static Settings Parse(string key, string source, string data)
    {
      try
      {
        return new Settings(key, source, XDocument.Parse(data), true, null);
      }
      catch (Exception ex)
      {
        return new Settings(key, source, new XDocument(), false, ex);
      }
    }

    /// <summary>
    /// Same result as Parse, but also returns success as a bool and the failure as a separate out
    /// value.
    /// </summary>
    public static bool TryParse(string key, string source, string data, out Settings settings, out Exception exception)
    {
      try
      {
        settings = new Settings(key, source, XDocument.Parse(data), true, null);
        exception = null;
        return true;
      }
      catch (Exception ex)
      {
        exception = ex;
        settings = new Settings(key, source, new XDocument(), false, ex);
        return false;
      }
    }

    /// <summary>
    ///   Создает пустой набор настроек
    /// </summary>
    public static Settings CreateEmpty(string key, string source)
    {
      return new Settings(key, source, new XDocument(), false, null);
    }

    /// <summary>
    ///   Create default factory of setting
    /// </summary>
    public static Setting<TType> DefaultFactory<TType>(SettingLocator locator, SettingMode mode, TType defaultValue, TType value)
    {
      return new Setting<TType>(locator, SettingMode.Valid, defaultValue, value);
    }

    /// <summary>
    ///   Возвращает пустой набор configurations.
    /// </summary>
    public static Settings Empty
    {
      get { return EmptySettings; }
    }

    /// <summary>
    ///   Возвращает ключ для идентификации источника настроек
    /// </summary>
    public string Key
    {
      get { return key; }
    }

    /// <summary>
    /// Serializes the current document; for an empty or failed load this is the text of an empty
    /// document.
    /// </summary>
    public string Data
    {
      get { return settings.ToString(); }
    }

    /// <summary>
    ///   Возвращает источник настроек
    /// </summary>
    public string Source
    {
      get { return source; }
    }

    /// <summary>
    ///   Возвращает исключение (в случае ошибки создания коллекции настроек)
    /// </summary>
    public Exception ParseException
    {
      get { return exception; }
    }

    /// <summary>
    ///   Признак успешной загрузки настроек
    /// </summary>
    public bool IsLoadedSettings
    {
      get
      {
        return isLoadedSettings;
      }
    }

    /// <summary>
    ///   Выполняет поиск атрибута по XPath
    /// </summary>
    /// <param name="path">
    ///   XPath-выражение, описывающее положение узла, который содержит атрибут </param>
    /// <param name="name">
    ///   Имя атрибута </param>
    /// <returns>
    ///   Возвращает true, если атрибут найден
    /// </returns>
    public bool TryGet(string path, string name, out SettingLocator locator)
    {
      XElement element = settings.XPathSelectElement(path);

      if (element == null)
      {
        locator = new SettingLocator(path, name);
        return false;
      }

      XAttribute attribute = element.Attribute(name);

      if (attribute == null)
      {
        locator = new SettingLocator(path, name, element);
        return false;
      }

      locator = new SettingLocator(path, name, element, attribute);
      return true;
    }

    public delegate Setting<TType> SettingFactory<TType>(SettingLocator locator, SettingMode mode, TType defaultValue, TType value);

    /// <summary>
    ///   Defines way for getting raw value of setting
    /// </summary>
    public sealed class SettingLocator
    {
      private readonly string path;
      private readonly string name;
      private readonly string rawValue;

      /// <summary>
      /// Used when no element matched the path; RawValue stays null.
      /// </summary>
      public SettingLocator(string path, string name)
      {
        this.path = path;
        this.name = name;

        this.rawValue = null;
      }

      /// <summary>
      /// Used when the element exists but lacks the attribute; the element is not kept and RawValue
      /// stays null.
      /// </summary>
      public SettingLocator(string path, string name, XElement element)
      {
        this.path = path;
        this.name = name;

        this.rawValue = null;
      }

      public SettingLocator(string path, string name, XElement element, XAttribute attribute)
      {
        this.path = path;
        this.name = name;

        this.rawValue = attribute.Value;
      }

      public string RawValue
      {
        get { return rawValue; }
      }

      public string DiagnosticName
      {
        // For example, path "/cfg/log" and name "level" give "/cfg/log/@level".
        get { return path + "/@" + name; }
      }

      public override string ToString()
      {
        return path + "/@" + name + "=\"" + rawValue + "\"";
      }
    }
  }
}
