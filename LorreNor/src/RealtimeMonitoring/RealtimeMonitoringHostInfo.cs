/*
 * Wraps a host description as an HI monitoring record that can be written as XML and into a
 * fixed-layout binary stream. The constructor rejects a null host and turns its id, name, role,
 * capacity and version into an attribute list once. Both XML overloads emit those attributes, then
 * any caller attributes, and then child details only when the base collection holds values.
 * WriteBinary instead reads the host object directly and places its fields at absolute stream
 * offsets.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace LorreNor.RealtimeMonitoring
{
    using System.IO;

    using LorreNor.GenericHost;
    using LorreNor.Instrumentation;
    using UniversalPlatform.LogFormatter;

    /// <summary>
    ///   Implementation class for profiling record that captures generic host envelope.
    /// </summary>
    internal class RealtimeMonitoringHostInfo : RealtimeMonitoringProperties, IInternalProfilingRecord
    {
        private readonly HostInfo host;
        /// <summary>
        /// Built in the constructor, so the XML output shows the host values as they were then,
        /// while WriteBinary reads the host fields at call time.
        /// </summary>
        private readonly KeyValuePair<string, string>[] attributes;

        /// <summary>
        /// Initializes a new instance of the <see cref="RealtimeMonitoringHostInfo"/> class.
        /// </summary>
        /// <param name="hostInfo">The host info.</param>
        /// <exception cref="System.ArgumentNullException">hostInfo</exception>
        public RealtimeMonitoringHostInfo(HostInfo hostInfo)
            :base("HI")
        {
            host = hostInfo ?? throw new ArgumentNullException(nameof(hostInfo));
            attributes = new[]
                              {
                                  new KeyValuePair<string, string>("id", hostInfo.Id.ToString()),
                                  new KeyValuePair<string, string>("n", hostInfo.Name),
                                  new KeyValuePair<string, string>("r", hostInfo.ConfiguredRole),
                                  new KeyValuePair<string, string>("c", hostInfo.PerformCapacity),
                                  new KeyValuePair<string, string>("v", hostInfo.InfoVersion.ToString())
                              };
        }

        protected override void WriteXmlInternal(XmlWriter writer)
        {
            writer.WriteStartElement("HI");
            foreach (var attribute in attributes)
            {
                if (!String.IsNullOrEmpty(attribute.Key))
                    writer.WriteAttributeString(attribute.Key, attribute.Value);
            }

            // An HI element with no collected values is written with attributes only.
            if (Values.Count > 0)
            { 
                this.WriteXmlDetails(writer);
            }
            writer.WriteEndElement();
        }

        protected override void WriteXmlInternal(XmlWriter writer, params KeyValuePair<string, string>[] pAttributes)
        {
            // for EventData table write nothing else:
            writer.WriteStartElement("HI");
            foreach (var attribute in attributes)
            {
                if (!String.IsNullOrEmpty(attribute.Key))
                    writer.WriteAttributeString(attribute.Key, attribute.Value);
            }

            // Caller attributes come after the host attributes, and empty keys are skipped.
            foreach (var attribute in pAttributes)
            {
                if (!String.IsNullOrEmpty(attribute.Key))
                    writer.WriteAttributeString(attribute.Key, attribute.Value);
            }

            if (Values.Count > 0)
            { 
                this.WriteXmlDetails(writer);
            }
            writer.WriteEndElement();
        }

        public void WriteBinary(BinaryWriter writer)
        {
            // Each write is positioned by seeking from the start of the stream, so the writer's
            // position before the call does not matter; the id is written in hyphenated D format.
            writer.Seek(1140, SeekOrigin.Begin);
            writer.Write(this.host.Id.ToString("D"));

            writer.Seek(1216, SeekOrigin.Begin);
            writer.Write(this.host.InfoVersion);

            // No seek here: the name follows directly after the version, so its position depends
            // on how many bytes the version took.
            writer.Write(RealtimeMonitoringBinaryFormat.GetSmallString(this.host.Name));

            writer.Seek(1328, SeekOrigin.Begin);
            writer.Write(RealtimeMonitoringBinaryFormat.GetSmallString(this.host.PerformCapacity));

            writer.Seek(1432, SeekOrigin.Begin);
            writer.Write(RealtimeMonitoringBinaryFormat.GetBigString(this.host.ConfiguredRole));
        }
    }
}
