using System;
using System.Globalization;

namespace Zenmeza.Diagnostics
{
  /// <summary>
  ///   Provides extensions for setting of settings :)
  /// </summary>
  internal static class SettingsExtensions
  {
    /// <summary>
    ///   Find setting by element name and attribute name
    /// </summary>
    /// <param name="elementName">
    ///   XPath-выражение, описывающее положение узла, который содержит атрибут </param>
    /// <param name="name">
    ///   Имя атрибута </param>
    /// <returns>
    ///   Взвращает first setting или пустая настройка - если настройка не найдена или некорректна
    /// </returns>
    public static Setting<string> GetStringSetting(this Settings setings, string elementName, string name, Settings.SettingFactory<string> factory = null, string defaultValue = null)
    {
      // The parameter name "setings" is kept as spelled because exceptions report it.
      if (setings == null)
        throw new ArgumentNullException("setings");
      if (String.IsNullOrEmpty(elementName))
        throw new ArgumentException("Value cannot be null or empty.", "elementName");
      if (String.IsNullOrEmpty(name))
        throw new ArgumentException("Value cannot be null or empty.", "name");

      // A null factory falls back to DefaultFactory, which marks every result Valid regardless of
      // the mode passed.
      factory = factory ?? Settings.DefaultFactory;

      Settings.SettingLocator locator;
      if (!setings.TryGet(elementName, name, out locator))
      { return factory(locator, SettingMode.NotDefined, defaultValue, defaultValue); }

      // Strings need no parsing, so an empty attribute value is returned as an empty string and
      // never yields ParsingError.
      string value = locator.RawValue;

      return factory(locator, SettingMode.Parsed, defaultValue, value);
    }

    /// <summary>
    ///   Выполняет поиск первого настройки и преобразовывает его в boolean.
    /// </summary>
    /// <param name="elementName">
    ///   XPath-выражение, описывающее положение узла, который содержит атрибут </param>
    /// <param name="name">
    ///   Имя атрибута </param>
    /// <returns>
    ///   Взвращает настройку с boolean значением атрибута или значением по умолчанию - если атрибут не найден
    ///   или значение неподходящего формата.
    /// </returns>
    public static Setting<bool> GetBoolSetting(this Settings setings, string elementName, string name, Settings.SettingFactory<bool> factory = null, bool defaultValue = false)
    {
      if (setings == null)
        throw new ArgumentNullException("setings");
      if (String.IsNullOrEmpty(elementName))
        throw new ArgumentException("Value cannot be null or empty.", "elementName");
      if (String.IsNullOrEmpty(name))
        throw new ArgumentException("Value cannot be null or empty.", "name");

      factory = factory ?? Settings.DefaultFactory;

      Settings.SettingLocator locator;
      if (!setings.TryGet(elementName, name, out locator))
      { return factory(locator, SettingMode.NotDefined, defaultValue, defaultValue); }

      bool value;

      // Boolean.TryParse accepts "True"/"false" in any case with surrounding whitespace, but not
      // "1" or "yes".
      if (!Boolean.TryParse(locator.RawValue, out value))
      { return factory(locator, SettingMode.ParsingError, defaultValue, defaultValue); }

      return factory(locator, SettingMode.Parsed, defaultValue, value);
    }

    /// <summary>
    ///   Выполняет поиск первого настройки и преобразовывает его в System.Version.
    /// </summary>
    /// <param name="elementName">
    ///   XPath-выражение, описывающее положение узла, который содержит атрибут </param>
    /// <param name="name">
    ///   Имя атрибута </param>
    /// <returns>
    ///   Взвращает настройку со значением System.Version или значением по умолчанию - если атрибут не найден
    ///   или значение неподходящего формата.
    /// </returns>
    public static Setting<Version> GetVersionSetting(this Settings setings, string elementName, string name, Settings.SettingFactory<Version> factory = null, Version defaultValue = null)
    {
      if (setings == null)
        throw new ArgumentNullException("setings");
      if (String.IsNullOrEmpty(elementName))
        throw new ArgumentException("Value cannot be null or empty.", "elementName");
      if (String.IsNullOrEmpty(name))
        throw new ArgumentException("Value cannot be null or empty.", "name");

      factory = factory ?? Settings.DefaultFactory;

      Settings.SettingLocator locator;
      if (!setings.TryGet(elementName, name, out locator))
      { return factory(locator, SettingMode.NotDefined, defaultValue, defaultValue); }

      Version value;

      // Version needs two to four numeric components: "1.2" parses, but "1" fails and falls back
      // to the default.
      if (!Version.TryParse(locator.RawValue, out value))
      { return factory(locator, SettingMode.ParsingError, defaultValue, defaultValue); }

      return factory(locator, SettingMode.Parsed, defaultValue, value);
    }

    /// <summary>
    ///   Выполняет поиск первого настройки и преобразовывает его в byte.
    /// </summary>
    /// <param name="elementName">
    ///   XPath-выражение, описывающее положение узла, который содержит атрибут </param>
    /// <param name="name">
    ///   Имя атрибута </param>
    /// <returns>
    ///   Взвращает настройку со значением byte или значением по умолчанию - если атрибут не найден
    ///   или значение неподходящего формата.
    /// </returns>
    public static Setting<byte> GetByteSetting(this Settings setings, string elementName, string name, Settings.SettingFactory<byte> factory = null, byte defaultValue = 0)
    {
      if (setings == null)
        throw new ArgumentNullException("setings");
      if (String.IsNullOrEmpty(elementName))
        throw new ArgumentException("Value cannot be null or empty.", "elementName");
      if (String.IsNullOrEmpty(name))
        throw new ArgumentException("Value cannot be null or empty.", "name");

      factory = factory ?? Settings.DefaultFactory;

      Settings.SettingLocator locator;
      if (!setings.TryGet(elementName, name, out locator))
      { return factory(locator, SettingMode.NotDefined, defaultValue, defaultValue); }

      byte value;

      // Values outside 0..255, such as "256" or "-1", fail to parse and fall back to the default
      // instead of wrapping.
      if (!Byte.TryParse(locator.RawValue, out value))
      { return factory(locator, SettingMode.ParsingError, defaultValue, defaultValue); }

      return factory(locator, SettingMode.Parsed, defaultValue, value);
    }

    /// <summary>
    ///   Выполняет поиск первого настройки и преобразовывает его в Int16.
    /// </summary>
    /// <param name="elementName">
    ///   XPath-выражение, описывающее положение узла, который содержит атрибут </param>
    /// <param name="name">
    ///   Имя атрибута </param>
    /// <returns>
    ///   Взвращает настройку со значением Int16 или значением по умолчанию - если атрибут не найден
    ///   или значение неподходящего формата.
    /// </returns>
    public static Setting<short> GetShortSetting(this Settings setings, string elementName, string name, Settings.SettingFactory<short> factory = null, short defaultValue = 0)
    {
      if (setings == null)
        throw new ArgumentNullException("setings");
      if (String.IsNullOrEmpty(elementName))
        throw new ArgumentException("Value cannot be null or empty.", "elementName");
      if (String.IsNullOrEmpty(name))
        throw new ArgumentException("Value cannot be null or empty.", "name");

      factory = factory ?? Settings.DefaultFactory;

      Settings.SettingLocator locator;
      if (!setings.TryGet(elementName, name, out locator))
      { return factory(locator, SettingMode.NotDefined, defaultValue, defaultValue); }


      short value;
      // Int16 and the integer getters below parse with the current culture, so sign and whitespace
      // rules follow the thread culture; overflow yields ParsingError.
      if (!Int16.TryParse(locator.RawValue, out value))
      { return factory(locator, SettingMode.ParsingError, defaultValue, defaultValue); }

      return factory(locator, SettingMode.Parsed, defaultValue, value);
    }

    /// <summary>
    ///   Выполняет поиск первого настройки и преобразовывает его в Int32.
    /// </summary>
    /// <param name="elementName">
    ///   XPath-выражение, описывающее положение узла, который содержит атрибут </param>
    /// <param name="name">
    ///   Имя атрибута </param>
    /// <returns>
    ///   Взвращает настройку со значением Int32 или значением по умолчанию - если атрибут не найден
    ///   или значение неподходящего формата.
    /// </returns>
    public static Setting<int> GetIntSetting(this Settings setings, string elementName, string name, Settings.SettingFactory<int> factory = null, int defaultValue = 0)
    {
      if (setings == null)
        throw new ArgumentNullException("setings");
      if (String.IsNullOrEmpty(elementName))
        throw new ArgumentException("Value cannot be null or empty.", "elementName");
      if (String.IsNullOrEmpty(name))
        throw new ArgumentException("Value cannot be null or empty.", "name");

      factory = factory ?? Settings.DefaultFactory;

      Settings.SettingLocator locator;
      if (!setings.TryGet(elementName, name, out locator))
      { return factory(locator, SettingMode.NotDefined, defaultValue, defaultValue); }


      int value;
      // Values beyond the Int32 range, such as "2147483648", fail and fall back to the default.
      if (!Int32.TryParse(locator.RawValue, out value))
      { return factory(locator, SettingMode.ParsingError, defaultValue, defaultValue); }

      return factory(locator, SettingMode.Parsed, defaultValue, value);
    }

    /// <summary>
    ///   Выполняет поиск первого настройки и преобразовывает его в Int64.
    /// </summary>
    /// <param name="elementName">
    ///   XPath-выражение, описывающее положение узла, который содержит атрибут </param>
    /// <param name="name">
    ///   Имя атрибута </param>
    /// <returns>
    ///   Взвращает настройку со значением Int64 или значением по умолчанию - если атрибут не найден
    ///   или значение неподходящего формата.
    /// </returns>
    public static Setting<long> GetLongSetting(this Settings setings, string elementName, string name, Settings.SettingFactory<long> factory = null, long defaultValue = 0)
    {
      if (setings == null)
        throw new ArgumentNullException("setings");
      if (String.IsNullOrEmpty(elementName))
        throw new ArgumentException("Value cannot be null or empty.", "elementName");
      if (String.IsNullOrEmpty(name))
        throw new ArgumentException("Value cannot be null or empty.", "name");

      factory = factory ?? Settings.DefaultFactory;

      Settings.SettingLocator locator;
      if (!setings.TryGet(elementName, name, out locator))
      { return factory(locator, SettingMode.NotDefined, defaultValue, defaultValue); }


      long value;
      if (!Int64.TryParse(locator.RawValue, out value))
      { return factory(locator, SettingMode.ParsingError, defaultValue, defaultValue); }

      return factory(locator, SettingMode.Parsed, defaultValue, value);
    }

    /// <summary>
    ///   Выполняет поиск первого настройки и преобразовывает его в float.
    /// </summary>
    /// <param name="elementName">
    ///   XPath-выражение, описывающее положение узла, который содержит атрибут </param>
    /// <param name="name">
    ///   Имя атрибута </param>
    /// <returns>
    ///   Взвращает настройку со значением float или значением по умолчанию - если атрибут не найден
    ///   или значение неподходящего формата.
    /// </returns>
    public static Setting<float> GetFloatSetting(this Settings setings, string elementName, string name, Settings.SettingFactory<float> factory = null, float defaultValue = 0)
    {
      if (setings == null)
        throw new ArgumentNullException("setings");
      if (String.IsNullOrEmpty(elementName))
        throw new ArgumentException("Value cannot be null or empty.", "elementName");
      if (String.IsNullOrEmpty(name))
        throw new ArgumentException("Value cannot be null or empty.", "name");

      factory = factory ?? Settings.DefaultFactory;

      Settings.SettingLocator locator;
      if (!setings.TryGet(elementName, name, out locator))
      { return factory(locator, SettingMode.NotDefined, defaultValue, defaultValue); }

      float value;
      // Invariant culture means "1.5" parses on any machine, while "1,5" fails; exponents such as
      // "1e3" are accepted.
      if (!Single.TryParse(locator.RawValue, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
      { return factory(locator, SettingMode.ParsingError, defaultValue, defaultValue); }

      return factory(locator, SettingMode.Parsed, defaultValue, value);
    }

    /// <summary>
    ///   Выполняет поиск первого настройки и преобразовывает его в TimeSpan.
    /// </summary>
    /// <param name="elementName">
    ///   XPath-выражение, описывающее положение узла, который содержит атрибут </param>
    /// <param name="name">
    ///   Имя атрибута </param>
    /// <returns>
    ///   Взвращает настройку со значением TimeSpan или значением по умолчанию - если атрибут не найден
    ///   или значение неподходящего формата.
    /// </returns>
    public static Setting<TimeSpan> GetTimeSpanSetting(this Settings setings, string elementName, string name, Settings.SettingFactory<TimeSpan> factory = null, TimeSpan defaultValue = new TimeSpan())
    {
      if (setings == null)
        throw new ArgumentNullException("setings");
      if (String.IsNullOrEmpty(elementName))
        throw new ArgumentException("Value cannot be null or empty.", "elementName");
      if (String.IsNullOrEmpty(name))
        throw new ArgumentException("Value cannot be null or empty.", "name");

      factory = factory ?? Settings.DefaultFactory;

      Settings.SettingLocator locator;
      if (!setings.TryGet(elementName, name, out locator))
      { return factory(locator, SettingMode.NotDefined, defaultValue, defaultValue); }

      TimeSpan value;

      // Invariant format such as "00:00:30" is 30 seconds; a bare "30" is read as 30 days.
      if (!TimeSpan.TryParse(locator.RawValue, CultureInfo.InvariantCulture, out value))
      { return factory(locator, SettingMode.ParsingError, defaultValue, defaultValue); }

      return factory(locator, SettingMode.Parsed, defaultValue, value);
    }
  }
}
