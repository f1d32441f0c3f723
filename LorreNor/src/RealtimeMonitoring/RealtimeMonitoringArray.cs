/*
 * Captures a named array as a monitoring entry and writes it either as one bracketed text value or
 * as one child element per array element. The constructor picks the form from the element type's
 * TypeCode. Char, Boolean, SByte and Byte arrays are joined into a single string up front. All
 * other types keep only a length estimate and are formatted element by element when written. Len
 * adds that estimate to the name, alert and type lengths from the base class. Both XML overloads
 * write the same P element and differ only in the extra attributes they accept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using LorreNor.Instrumentation;
using UniversalPlatform.LogFormatter;

namespace LorreNor.RealtimeMonitoring
{
    /// <summary>
    /// Represents a entry value that is an array.
    /// </summary>
    [Serializable]
    internal class RealtimeMonitoringArray : RealtimeMonitoringNamedItem, IRealtimeMonitoringArrayItem
    {
        /// <summary>
        /// Set only for the four joined element types and null otherwise; WriteXmlDetails uses the
        /// null to choose the per-element path.
        /// </summary>
        private readonly string arrayAsString;

        private readonly int arrayDataLength;

        public RealtimeMonitoringArray(string name, Array array, Type elementType)
            : base(name)
        {
            this.Values = array;
            this.ElementType = elementType;
            this.TypeCode = Type.GetTypeCode(elementType);

            switch (this.TypeCode)
            {
                case TypeCode.Char:
                case TypeCode.Boolean:
                case TypeCode.SByte:
                case TypeCode.Byte:
                    // Char arrays get each element quoted, so {'a','b'} becomes ['a','b'] (9
                    // characters), while a byte array {1,2,3} becomes [1,2,3] (7 characters); that
                    // length becomes arrayDataLength.
                    if (TypeCode == TypeCode.Char)
                        this.arrayAsString = "['" +
                                             String.Join("','", Values.Cast<object>()) +
                                             "']";
                    else
                        this.arrayAsString = "[" +
                                             String.Join(",", Values.Cast<object>()) +
                                             "]";

                    this.arrayDataLength = this.arrayAsString.Length;
                    break;
                default:
                    this.arrayAsString = null;
                    this.arrayDataLength = 0;
                    for (var i = 0; i < array.Length; i++)
                    {
                        var value = array.GetValue(i);
                        if (value != null)
                            this.arrayDataLength += "I".Length * 2 + value.ToString().Length;
                    }
                    break;
            }
        }

        public Array Values { get; private set; }

        public Type ElementType { get; }
        public TypeCode TypeCode { get; }

        /// <summary>
        /// Adds one for the P tag name to the base lengths and to the data length fixed in the
        /// constructor.
        /// </summary>
        public override long Len => base.Len + "P".Length + this.arrayDataLength;

        protected override void WriteXmlInternal(XmlWriter writer)
        {
            writer.WriteStartElement("P");
            if (!String.IsNullOrEmpty(Name))
                writer.WriteAttributeString("n", Name);

            if (!String.IsNullOrEmpty(ItemType))
                writer.WriteAttributeString("t", ItemType);

            if (!String.IsNullOrEmpty(Alert))
                writer.WriteAttributeString("a", Alert);

            // Details must follow every attribute write, because XmlWriter rejects attributes once
            // element content has started.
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

            // Caller attributes follow n, t and a, and entries with an empty key are skipped.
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
            if (arrayAsString != null)
            {
                // The joined string, built once in the constructor, becomes the text content of
                // the P element; the per-element path below instead reads the array's elements at
                // write time.
                writer.WriteValue(this.arrayAsString);
            }
            else
            {
                foreach (var value in Values)
                {
                    writer.WriteStartElement("I");
                    this.WriteXmlValue(writer, this.ElementType, value);
                    writer.WriteEndElement();
                }
            }
        }

        void IInternalProfilingRecord.Write(IProfilingRecordWriter writer, int parentIndex)
        {
            // The binary record writer receives the array itself rather than the joined string.
            writer.WriteArray(parentIndex, this.Name, this.ItemType, this.Values);
        }
    }
}
