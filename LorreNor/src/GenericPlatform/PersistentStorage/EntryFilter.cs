/*
 * Describes a filter on entries by name and property map, and lets a list of filters arrive as a
 * single string. The nested converter decodes that string from Base64 to UTF-8 text and then
 * parses it as a JSON array of EntryFilter. Because the object opts in, only the two members
 * marked JsonProperty take part in that parsing.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;

namespace LorreNor.GenericPlatform.PersistentStorage
{
    [TypeConverter(typeof(EntryFilter.EntryFilterArrayConverter))]
    [JsonObject(MemberSerialization.OptIn)]
    internal sealed class EntryFilter
    {
        [JsonProperty]
        public string Name
        {
            get;
            set;
        }

        [JsonProperty]
        public Dictionary<string, string> Properties
        {
            get;
            set;
        }

        private class EntryFilterArrayConverter : TypeConverter
        {
            public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
            {
                // A null source yields an empty array rather than null, so callers can iterate the
                // result without a check.
                if (value == null)
                {
                    return new EntryFilter[0];
                }

                string inputStr = value as string;
                if (inputStr != null)
                {
                    // Input must be Base64 of UTF-8 JSON such as
                    // [{"Name":"x","Properties":{"k":"v"}}]; invalid Base64 throws
                    // FormatException, and JSON null yields null.
                    return JsonConvert.DeserializeObject<EntryFilter[]>(Encoding.UTF8.GetString(Convert.FromBase64String(inputStr)));
                }

                return base.ConvertFrom(context, culture, value);
            }

            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            {
                // Only string sources are reported as convertible, although ConvertFrom also
                // handles null and passes other types to the base.
                return sourceType == typeof(string);
            }
        }
    }
}
