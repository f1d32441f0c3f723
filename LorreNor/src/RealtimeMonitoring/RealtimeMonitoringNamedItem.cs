using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;
using LorreNor.Instrumentation;

namespace LorreNor.RealtimeMonitoring
{
    /// <summary>
    /// Represents a named monitoring item.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("Name: {Name ?? \"<undefined>\"}  Len: {Len}")]
    internal abstract class RealtimeMonitoringNamedItem : IRealtimeMonitoringNamedItemInternal
    {
        /// <summary>
        /// Cached for the type checks in WriteXmlValue.
        /// </summary>
        protected static readonly Type GuidType = typeof(Guid);

        protected static readonly Type VersionType = typeof(Version);

        protected abstract void WriteXmlInternal (XmlWriter writer);

        protected abstract void WriteXmlInternal (XmlWriter writer, params KeyValuePair<string, string>[] attributes);

        /// <summary>
        /// Len in every subclass is a size estimate from string lengths, not an exact byte count.
        /// </summary>
        protected RealtimeMonitoringNamedItem(string name)
        {
            this.Name = name;
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The item/value name.</value>
        public string Name { get; set; }

        /// <summary>
        ///   Gets the length of all properties name of the entry.
        /// </summary>
        public virtual long Len => (Name?.Length ?? 0) + (Alert?.Length ?? 0) + (ItemType?.Length ?? 0);

        /// <summary>
        ///   Gets or sets the alert rule.
        /// </summary>
        /// <value>The alert rule.</value>
        public string Alert { get; set; }

        /// <summary>
        /// Gets or sets the type (tag) of the property.
        /// </summary>
        /// <value>The tag.</value>
        public string ItemType { get; set; }

        /// <summary>
        /// The public entry point that takes extra attributes. The interface WriteXml without
        /// attributes goes to the other overload.
        /// </summary>
        public void WriteXml(XmlWriter stream, params KeyValuePair<string, string>[] attributes)
        {
            this.WriteXmlInternal(stream, attributes);
        }

        /// <summary>
        ///   At this point no more values may be added into entry. After this call no modification of entry is permitted.
        /// </summary>
        public virtual void Seal()
        {
            // do nothing
        }

        /// <summary>
        /// A null value writes nothing, so the element stays empty. Guids are written as 32 hex
        /// digits without hyphens, Versions as their dotted text, and everything else through
        /// XmlWriter.WriteValue using XML schema formatting.
        /// </summary>
        protected virtual void WriteXmlValue(XmlWriter writer, Type valueType, object value)
        {
            if (value == null)
                return;

            // A given type decides the formatting. The runtime type is used only when none is
            // given.
            if (valueType == null)
                valueType = value.GetType();

            if (valueType == GuidType)
            {
                writer.WriteValue(((Guid)value).ToString("N"));
            }
            else if (valueType == VersionType)
            {
                writer.WriteValue(((Version)value).ToString());
            }
            else
            {
                writer.WriteValue(value);
            }
        }

        /// <summary>
        ///   Writes the data value representing the monitoring entry
        /// </summary>
        /// <param name = "stream">A monitoring entry stream</param>
        void IRealtimeMonitoringNamedItem.WriteXml(XmlWriter stream)
        {
            this.WriteXmlInternal(stream);
        }
    }
}
