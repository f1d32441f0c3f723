/*
 * Looks up named entries in an AppSettingsSection and returns false when the key is absent. The
 * int and TimeSpan overloads build on the string lookup: they assign the default first and parse
 * only when the key exists, so a key that is present but badly formed throws instead of returning
 * false.
 */
using System;
using System.Configuration;
using System.Xml;

namespace LorreNor.Shared
{
    public static class AppSettingExtension
    {
        public static bool TryGetSettingValue(this AppSettingsSection section, string settingName, out string value)
        {
            if (section == null) throw new ArgumentNullException("section");
            // A null or empty name is rejected with ArgumentNullException in both cases; a null
            // section is rejected the same way.
            if (String.IsNullOrEmpty(settingName)) throw new ArgumentNullException("settingName");

            // The out value is set to null up front so that it is defined on the false path.
            value = null;

            var element = section.Settings[settingName];
            if (element == null) return false;

            value = element.Value;
            return true;
        }

        public static bool TryGetSettingValue(this AppSettingsSection section, string settingName, int defaultValue, ref int value)
        {
            value = defaultValue;

            string strValue;
            if (!TryGetSettingValue(section, settingName, out strValue)) return false;

            // XmlConvert parses invariant XML number syntax, so "42" gives 42; "4,2" or a value
            // outside the Int32 range throws instead of falling back to the default.
            value = XmlConvert.ToInt32(strValue);
            return true;
        }

        public static bool TryGetSettingValue(this AppSettingsSection section, string settingName, TimeSpan defaultValue, ref TimeSpan value)
        {
            value = defaultValue;

            string strValue;
            if (!TryGetSettingValue(section, settingName, out strValue)) return false;

            // TimeSpan.Parse uses the current culture, so "00:00:30" gives thirty seconds; text
            // that can't be parsed throws.
            value = TimeSpan.Parse(strValue);
            return true;
        }

    }
}
