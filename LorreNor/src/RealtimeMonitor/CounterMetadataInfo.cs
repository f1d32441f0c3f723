/*
 * Reads a CMI element that carries a host id and a host version, and collects its nested C
 * elements as CounterMetadataItem objects. TryParse buffers the element as text in
 * CounterMetadataInfoBody and parses it through a second reader. It reads the CMI attributes
 * first, then hands each C subtree to CounterMetadataItem.TryParse. Host is not set by parsing;
 * the envelope parser fills it after a lookup by HostId.
 */
namespace LorreNor.RealtimeMonitor
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// Represents a host metadata definition.
    /// </summary>
    public class CounterMetadataInfo
    {
        /// <summary>
        /// Parses only the first CMI element found. If none appears before EOF, it returns false
        /// with an empty instance.
        /// </summary>
        public static bool TryParse(XmlReader reader, out CounterMetadataInfo info)
        {
            info = new CounterMetadataInfo();
            while (!reader.EOF)
            {
                if (reader.IsStartElement("CMI"))
                {
                    var body = reader.ReadOuterXml();
                    using (var taggedAndBufferredReader = new XmlTextReader(new StringReader(body)))
                    {
                        taggedAndBufferredReader.Read();
                        return TryParseCounterMetadataInfo(taggedAndBufferredReader.ReadSubtree(), out info, body);
                    }
                }
                reader.Read();
            }

            return false;
        }

        private static bool TryParseCounterMetadataInfo(XmlReader reader, out CounterMetadataInfo info, string body)
        {
            info = new CounterMetadataInfo() { CounterMetadataInfoBody = body };
            if (reader == null)
            {
                return false;
            }
            while (reader.Read())
            {
                if (reader.IsStartElement("CMI"))
                {
                    if (reader.MoveToFirstAttribute())
                    {
                        do
                        {
                            switch (reader.Name)
                            {
                                case "hi-v":
                                    int id;
                                    // NumberStyles.None accepts digits only, so "12" gives 12,
                                    // while "-3", "+3" or " 3" give -1. An absent attribute leaves
                                    // HostVersion at 0.
                                    info.HostVersion = int.TryParse(reader.Value, NumberStyles.None, CultureInfo.CurrentCulture,
                                                                out id)
                                                           ? id
                                                           : -1;
                                    break;

                                case "hi-id":
                                    Guid guid;
                                    // An id that cannot be parsed becomes Guid.Empty, which finds
                                    // a host in the envelope's map only if one was stored under
                                    // Guid.Empty.
                                    info.HostId = Guid.TryParse(reader.Value, out guid) ? guid : Guid.Empty;
                                    break;
                            }
                        } while (reader.MoveToNextAttribute());
                        reader.MoveToElement();
                    }
                    // This inner loop runs to the end of the subtree, so the outer loop ends right
                    // after it and only the first CMI's children are collected.
                    while (reader.Read())
                    {
                        if (reader.IsStartElement("C"))
                        {
                            CounterMetadataItem cmi;
                            if (CounterMetadataItem.TryParse(reader.ReadSubtree(), out cmi))
                            {
                                // Items that fail to parse are skipped, and items that repeat a
                                // CounterId are not filtered out.
                                info.counterMetadataItems.Add(cmi);
                            }
                        }
                    }
                }
            }
            return true;
        }

        public string CounterMetadataInfoBody { get; private set; }

        private readonly ObservableCollection<CounterMetadataItem> counterMetadataItems = new ObservableCollection<CounterMetadataItem>();

        /// <summary>
        /// Exposes the backing list as ICollection, so callers can add or remove items directly.
        /// </summary>
        public ICollection<CounterMetadataItem> CounterMetadataItems
        {
            get { return counterMetadataItems; }
        }

        public Guid HostId { get; private set; }

        public HostInfo Host { get; set; }

        public int HostVersion { get; private set; }
    }
}
