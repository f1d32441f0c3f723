/*
 * Holds one named value as a monitoring entry and writes it as a P element whose text is the
 * value. Its data length is fixed in the constructor, and Len adds it to the base name, alert and
 * type lengths plus one for the tag name. Both XML overloads write the same element, the second
 * adding caller attributes after n, t and a, and the binary record writer receives the raw value.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;
using LorreNor.Instrumentation;
using UniversalPlatform.LogFormatter;

namespace LorreNor.RealtimeMonitoring
{
    /// <summary>
    /// Represents a value that is named.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{Name}:  {Value} ({Len})")]
    internal class RealtimeMonitoringScalar : RealtimeMonitoringNamedItem, IRealtimeMonitoringScalarItem
    {
        /// <summary>
        /// Length of the value's text at construction: a string's own length, otherwise the length
        /// of ToString, and 0 for null; for the value 12345 this is 5, so Len is the base length
        /// plus 6.
        /// </summary>
        private readonly int valueLength;

        /// <summary>
        ///   Initializes a new instance of the <see cref = "RealtimeMonitoringScalar" /> class.
        /// </summary>
        /// <param name = "name">The data name.</param>
        /// <param name = "value">The data value.</param>
        public RealtimeMonitoringScalar(string name, object value)
            : base(name)
        {
            this.Value = value;
            if (value != null)
            {
                var sValue = value as string;
                if (sValue != null)
                    this.valueLength = sValue.Length;
                else
                    this.valueLength = value.ToString().Length;
            }
            else
                this.valueLength = 0;
        }

        /// <summary>
        ///   Gets the length of all properties name of the entry.
        /// </summary>
        public override long Len => base.Len + "P".Length + valueLength;

        /// <summary>
        /// Gets the value that is contained in this record.
        /// </summary>
        public object Value { get; }

        protected override void WriteXmlInternal(XmlWriter writer)
        {
            writer.WriteStartElement("P");
            if (!String.IsNullOrEmpty(Name))
                writer.WriteAttributeString("n", Name);

            if (!String.IsNullOrEmpty(ItemType))
                writer.WriteAttributeString("t", ItemType);

            if (!String.IsNullOrEmpty(Alert))
                writer.WriteAttributeString("a", Alert);

            this.WriteXmlDetails(writer);

            writer.WriteEndElement();
        }

        protected override void WriteXmlInternal(XmlWriter writer, params KeyValuePair<string, string>[] attributes)
        {
            writer.WriteStartElement("P");
            if (!String.IsNullOrEmpty(Name))
                writer.WriteAttributeString("n", Name);

            if (!String.IsNullOrEmpty(ItemType))
                writer.WriteAttributeString("t", ItemType);

            if (!String.IsNullOrEmpty(Alert))
                writer.WriteAttributeString("a", Alert);

            // Entries with an empty key are skipped, and all attributes precede the value text, as
            // XmlWriter requires.
            foreach (var attribute in attributes)
            {
                if (!String.IsNullOrEmpty(attribute.Key))
                    writer.WriteAttributeString(attribute.Key, attribute.Value);
            }

            this.WriteXmlDetails(writer);
            writer.WriteEndElement();
        }

        protected virtual void WriteXmlDetails(XmlWriter writer)
        {
            // Passing null as the type makes WriteXmlValue use the runtime type: a Guid is written
            // in N format, a Version through ToString, other values through XmlWriter.WriteValue,
            // and null writes nothing, leaving an empty P element.
            this.WriteXmlValue(writer, null, this.Value);
        }

        void IInternalProfilingRecord.Write(IProfilingRecordWriter writer, int parentIndex)
        {
            writer.WriteScalar(parentIndex, this.Name, this.ItemType, this.Value);
        }
    }
}
