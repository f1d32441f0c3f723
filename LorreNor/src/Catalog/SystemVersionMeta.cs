/*
 * Pairs a system version number with its XML metadata; both are required at construction and fixed
 * from outside, and ToString yields only the version.
 */
using System;
using System.Diagnostics;
using System.Xml.Linq;

namespace LorreNor.Catalog
{
    [Obsolete("Класс устарел.", true)]
    [DebuggerDisplay("System Version:{Version}")]
    public sealed class SystemVersionMeta : MarshalByRefObject
    {
        public SystemVersionMeta(Version systemVersion, XElement systemMeta)
        {
            // The cast to object makes this a reference check, so any overloaded equality operator
            // on Version is bypassed.
            if ((object)systemVersion == null) { throw new ArgumentNullException("systemVersion"); }
            if (systemMeta == null) { throw new ArgumentNullException("systemMeta"); }

            Version = systemVersion;
            Meta = systemMeta;
        }

        public Version Version { get; private set; }

        public XElement Meta { get; private set; }

        public override string ToString()
        {
            return Version.ToString();
        }
    }
}
