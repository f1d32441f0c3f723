using System;
using System.Collections.Generic;
using System.Xml;
using LorreNor.Instrumentation;
using UniversalPlatform.LogFormatter;

namespace LorreNor.RealtimeMonitoring
{
    /// <summary>
    ///   Simple key - value pair for internal use.
    /// </summary>
    [Serializable]
    internal class RealtimeMonitoringDictionary : RealtimeMonitoringNamedItem, IRealtimeMonitoringDictionary
    {
        /// <summary>
        /// Backing field for the items collection.
        /// </summary>
        protected readonly IDictionary<IRealtimeMonitoringNamedItem, IRealtimeMonitoringKeyValuePair> Values;

        /// <summary>
        /// Record length counter.
        /// </summary>
        private long collectionLen;

        /// <summary>
        /// Initializes a new instance of the <see cref="RealtimeMonitoringDictionary"/> class.
        /// </summary>
        /// <param name="name">The dictionary name.</param>
        public RealtimeMonitoringDictionary(string name)
            : base(name)
        {
            // Keyed by the key item, so adding an equal key a second time throws, and the length
            // is then left unchanged.
            this.Values = new Dictionary<IRealtimeMonitoringNamedItem, IRealtimeMonitoringKeyValuePair>();
        }

        /// <summary>
        /// Gets the length.
        /// </summary>
        public override long Len => base.Len + "P".Length + "n".Length + collectionLen;

        /// <summary>
        /// Gets the count of item.
        /// </summary>
        /// <value>The count.</value>
        public int Count => this.Values.Count;

        /// <summary>
        /// Adds the specified snapshot key value pair.
        /// </summary>
        /// <param name="snapshotKeyValuePair">The snapshot key value pair.</param>
        public void Add(IRealtimeMonitoringKeyValuePair snapshotKeyValuePair)
        {
            this.Values.Add(snapshotKeyValuePair.Key, snapshotKeyValuePair);
            // Each pair adds its own Len plus 1. Two pairs of length 10 give 22 on top of the
            // base.
            this.collectionLen += snapshotKeyValuePair.Len + "I".Length;
        }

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
            // Dictionary enumeration order is not specified, so the XML item order need not match
            // the order of adding.
            foreach (var item in this.Values)
            {
                // Each pair writes its own element.
                item.Value.WriteXml(writer);
            }
        }

        void IInternalProfilingRecord.Write(IProfilingRecordWriter writer, int parentIndex)
        {
            // The record writer gets the whole map, keyed by item.
            writer.WriteDictionary(parentIndex, this.Name, this.ItemType, this.Values);
        }
    }
}
