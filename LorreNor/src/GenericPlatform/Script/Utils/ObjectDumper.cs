/*
 * Turns a script value into one line of text for logging. A sequence of script objects becomes
 * their ToString texts joined by commas, a string-keyed dictionary becomes key:value pairs, and
 * any other value uses its own ToString.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace LorreNor.GenericPlatform.Script.Utils
{
    internal static class ObjectDumper
    {
        public static string Dump(object obj)
        {
            var sb = new StringBuilder();

            // Tested before the dictionary case, so a value that is both kinds takes this path.
            var cls = obj as System.Collections.Generic.IEnumerable<global::MScript.Runtime.ObjectModel.MObject>;
            if (cls != null)
            {
                foreach (global::MScript.Runtime.ObjectModel.MObject item in cls)
                {
                    sb.Append(item).Append(',');
                }

                // TrimEnd drops the final separator, so items a and b give a,b, and then a,b,
                // while an empty sequence gives an empty string; any commas at the end of the last
                // item's own text are removed as well.
                var dump = sb.ToString().TrimEnd(',');
                return dump;
            }

            var dictionary = obj as System.Collections.Generic.IDictionary<string,object>;
            if (dictionary != null)
            {
                foreach (var item in dictionary)
                {
                    // A null value appends nothing, which gives key: for that pair.
                    sb.Append(item.Key).Append(":").Append(item.Value).Append(',');
                }

                var dump = sb.ToString().TrimEnd(',');
                return dump;
            }
            else
            {
                var dump = obj.ToString();
                return dump;
            }
        }
    }
}
