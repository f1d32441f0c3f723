/*
 * Holds one typed setting value read through a Settings.SettingLocator, together with its fallback
 * default and the SettingMode it was created with. Instances never change after construction and
 * expose the locator's path and attribute name for diagnostics.
 */
namespace Zenmeza.Diagnostics
{
  internal class Setting<TType>
  {
    private readonly Settings.SettingLocator locator;
    private readonly SettingMode settingMode;

    private readonly TType value;
    private readonly TType defaultValue;

    /// <summary>
    /// Used when nothing was read, so Value and DefaultValue start out equal.
    /// </summary>
    public Setting(Settings.SettingLocator locator, SettingMode settingMode, TType defaultValue)
    {
      this.locator = locator;
      this.settingMode = settingMode;

      this.value = defaultValue;
      this.defaultValue = defaultValue;
    }

    public Setting(Settings.SettingLocator locator, SettingMode settingMode, TType defaultValue, TType value)
    {
      this.locator = locator;
      this.settingMode = settingMode;

      this.value = value;
      this.defaultValue = defaultValue;
    }

    public TType DefaultValue
    {
      get { return defaultValue; }
    }

    public TType Value
    {
      get { return value; }
    }

    public bool IsValid
    {
      // True only when the instance was created with SettingMode.Valid.
      get { return settingMode == SettingMode.Valid; }
    }

    public bool IsUndefined
    {
      get { return settingMode == SettingMode.NotDefined; }
    }

    public object DiagnosticName
    {
      get { return locator.DiagnosticName; }
    }

    public override string ToString()
    {
      // Example: an int setting with value 5, default 0 and a locator for path "Log", attribute
      // "level", raw value "5" gives: Value='5' (System.Int32) DefaultValue='0'  ; Log/@level="5".
      return "Value='" + value + "' (" + typeof(TType) + ") DefaultValue='" + defaultValue + "'  ; "
             + locator.ToString();
    }
  }
}
