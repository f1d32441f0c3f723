/*
 * Reads a CSI element that tags a set of counter values with a host id, host version, computer id,
 * process id and process time id. Its nested C elements are collected as CounterSnapshotItem
 * objects. Parsing follows the metadata pattern: the outer XML is buffered into
 * CounterSnapshotInfoBody, a second reader walks the CSI attributes, and each C subtree goes to
 * CounterSnapshotItem.TryParse. Host is left for the envelope parser to fill by HostId.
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
    /// Counter snapshot interpretation.
    /// </summary>
    public class CounterSnapshotInfo
    {
        /// <summary>
        /// Parses only the first CSI element before EOF. Without one, it returns false with an
        /// empty instance.
        /// </summary>
        public static bool TryParse(XmlReader reader, out CounterSnapshotInfo info)
        {
            info = new CounterSnapshotInfo();
            while (!reader.EOF)
            {
                if (reader.IsStartElement("CSI"))
                {
                    var body = reader.ReadOuterXml();
                    using (var taggedAndBufferredReader = new XmlTextReader(new StringReader(body)))
                    {
                        taggedAndBufferredReader.Read();
                        return TryParseCounterSnapshotInfo(taggedAndBufferredReader.ReadSubtree(), out info, body);
                    }
                }
                reader.Read();
            }

            return false;
        }

        private static bool TryParseCounterSnapshotInfo(XmlReader reader, out CounterSnapshotInfo info, string body)
        {
            // A numeric id that is missing stays 0, while one that is present but not plain digits
            // becomes -1, so 0 and -1 tell the two cases apart.
            info = new CounterSnapshotInfo() { CounterSnapshotInfoBody = body };
            if (reader == null)
            {
                return false;
            }
            while (reader.Read())
            {
                if (reader.IsStartElement("CSI"))
                {
                    if (reader.MoveToFirstAttribute())
                    {
                        do
                        {
                            switch (reader.Name)
                            {
                                case "hi-v":
                                    int id;
                                    // One local, id, serves every integer attribute, and each
                                    // TryParse overwrites it before use. Because of
                                    // NumberStyles.None, "7" parses but "-7" or " 7" gives -1.
                                    info.HostVersion = int.TryParse(reader.Value, NumberStyles.None, CultureInfo.CurrentCulture,
                                                                out id)
                                                           ? id
                                                           : -1;
                                    break;

                                case "hi-id":
                                    Guid guid;
                                    info.HostId = Guid.TryParse(reader.Value, out guid) ? guid : Guid.Empty;
                                    break;

                                case "ci-id":
                                    info.ComputerId = int.TryParse(reader.Value, NumberStyles.None, CultureInfo.CurrentCulture,
                                                                out id)
                                                          ? id
                                                          : -1;
                                    break;

                                case "pi-id":
                                    info.ProcessId = int.TryParse(reader.Value, NumberStyles.None, CultureInfo.CurrentCulture,
                                                                out id)
                                                         ? id
                                                         : -1;
                                    break;

                                case "ptid":
                                    // ptid is stored as raw text with no parsing.
                                    info.ProcessTimeId = reader.Value;
                                    break;
                            }
                        } while (reader.MoveToNextAttribute());
                        reader.MoveToElement();
                    }
                    // Consumes the rest of the subtree, so the outer loop finishes after the first
                    // CSI's children.
                    while (reader.Read())
                    {
                        if (reader.IsStartElement("C"))
                        {
                            CounterSnapshotItem cmi;
                            // Each C child is parsed from its own subtree. A failed item is
                            // dropped without stopping the loop.
                            if (CounterSnapshotItem.TryParse(reader.ReadSubtree(), out cmi))
                            {
                                info.counterSnapshotItems.Add(cmi);
                            }
                        }
                    }
                }
            }
            return true;
        }

        public string CounterSnapshotInfoBody { get; private set; }

        private readonly ObservableCollection<CounterSnapshotItem> counterSnapshotItems = new ObservableCollection<CounterSnapshotItem>();

        /// <summary>
        /// Returned as an ICollection over the observable list, so callers can change its contents.
        /// </summary>
        public ICollection<CounterSnapshotItem> CounterSnapshotItems
        {
            get { return counterSnapshotItems; }
        }

        public Guid HostId { get; private set; }

        public HostInfo Host { get; set; }

        public int HostVersion { get; private set; }

        public int ComputerId { get; private set; }

        public int ProcessId { get; private set; }

        public string ProcessTimeId { get; private set; }
    }
}
