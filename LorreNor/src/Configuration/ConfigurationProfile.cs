/*
 * Holds a named configuration profile as raw body bytes plus a hash, with an internal string
 * cache, and renders a diagnostic text form. ToString reports the body only by its length and the
 * hash as uppercase hex. The IFormattable overload ignores format and provider and returns the
 * same text.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;

namespace LorreNor.Configuration
{
    public sealed class ConfigurationProfile : IFormattable
    {
        public string ProfileName { get; set; }

        public byte[] Body { get; set; }
        public byte[] Hash { get; set; }

        /// <summary>
        /// Marked volatile so a replaced dictionary reference is seen by other threads without a
        /// lock.
        /// </summary>
        internal volatile ConcurrentDictionary<string, string> CachedData;

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder("ConfigurationProfile: {");

            builder.AppendFormat("ProfileName={0}, ", ProfileName);
            if (this.Body != null)
                builder.AppendFormat("Body.Length={0}, ", this.Body.Length);
            else
                builder.AppendFormat("Body=null, ");

            if (this.Hash != null)
            {
                builder.Append("Hash=");
                // Each byte becomes two uppercase hex digits with no separator, e.g. bytes 0x0A,
                // 0xFF give "0AFF".
                foreach (var i in this.Hash)
                    builder.AppendFormat("{0:X2}", i);
            }
            else
            {
                builder.AppendFormat("Hash=null");
            }

            builder.Append("}");
            return builder.ToString();
        }

        string IFormattable.ToString(string format, IFormatProvider formatProvider)
        {
            return ToString();
        }
    }
}
