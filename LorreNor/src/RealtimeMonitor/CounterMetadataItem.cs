/*
 * Describes one performance counter: its id, category, category help, counter name, instance name,
 * counter type and base counter type. TryParse finds a C element, keeps its outer XML in
 * CounterMetadataItemBody, and reads the attributes through a second reader over that text. Ids
 * and types that cannot be parsed fall back to fixed values. Every property has a private setter,
 * so only parsing fills them, and Equals compares CounterId alone.
 */
namespace LorreNor.RealtimeMonitor
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// Represents a counter metadata definition.
    /// </summary>
    public class CounterMetadataItem : IEquatable<CounterMetadataItem>
    {
        /// <summary>
        /// Skips nodes to the first C start element. If none is found before EOF, it returns false
        /// with an empty instance.
        /// </summary>
        public static bool TryParse(XmlReader reader, out CounterMetadataItem info)
        {
            info = new CounterMetadataItem();
            while (!reader.EOF)
            {
                if (reader.IsStartElement("C"))
                {
                    // Reading the outer XML moves the caller's reader past the whole C element.
                    var body = reader.ReadOuterXml();
                    using (var taggedAndBufferredReader = new XmlTextReader(new StringReader(body)))
                    {
                        taggedAndBufferredReader.Read();
                        return TryParseCounterMetadataItem(taggedAndBufferredReader.ReadSubtree(), out info, body);
                    }
                }
                reader.Read();
            }

            return false;
        }

        private static bool TryParseCounterMetadataItem(XmlReader reader, out CounterMetadataItem info, string body)
        {
            // Properties whose attributes are missing stay null, Guid.Empty, or the enum's zero
            // value.
            info = new CounterMetadataItem { CounterMetadataItemBody = body };
            if (reader == null)
            {
                return false;
            }
            while (reader.Read())
            {
                if (reader.IsStartElement("C"))
                {
                    if (reader.MoveToFirstAttribute())
                    {
                        do
                        {
                            switch (reader.Name)
                            {
                                case "id":
                                    Guid parsedGuid;
                                    // Guid.TryParse accepts the usual forms, such as 32 hex digits
                                    // with or without hyphens or braces; anything else gives
                                    // Guid.Empty.
                                    info.CounterId = Guid.TryParse(reader.Value,
                                                                out parsedGuid)
                                                          ? parsedGuid
                                                          : Guid.Empty;
                                    break;

                                case "c":
                                    info.Category = reader.Value;
                                    break;

                                case "i":
                                    info.CounterInstanceName = reader.Value;
                                    break;

                                case "h":
                                    info.CategoryHelp = reader.Value;
                                    break;

                                case "n":
                                    info.CounterName = reader.Value;
                                    break;

                                case "t":
                                    PerformanceCounterType performanceCounter;
                                    // Enum.TryParse matches member names case-sensitively and also
                                    // accepts numeric strings. So "RawFraction" parses, while a
                                    // misspelt name falls back to NumberOfItems64.
                                    info.Type = Enum.TryParse(
                                                            reader.Value,
                                                            out performanceCounter)
                                                    ? performanceCounter
                                                    : PerformanceCounterType.NumberOfItems64;
                                    break;

                                case "bt":
                                    PerformanceCounterType baseType;
                                    // Uses the same fallback as the counter type. An absent bt
                                    // attribute leaves the enum's zero value rather than
                                    // NumberOfItems64.
                                    info.BaseType = Enum.TryParse(
                                                                reader.Value,
                                                                out baseType)
                                                        ? baseType
                                                        : PerformanceCounterType.NumberOfItems64;
                                    break;
                            }
                        } while (reader.MoveToNextAttribute());
                        // Puts the reader back on the element node after walking its attributes.
                        reader.MoveToElement();
                    }
                }
            }
            return true;
        }

        public string CounterMetadataItemBody { get; private set; }

        public Guid CounterId { get; private set; }

        public string Category { get; private set; }

        public string CounterName { get; private set; }

        public string CounterInstanceName { get; private set; }

        public PerformanceCounterType Type { get; private set; }

        public PerformanceCounterType BaseType { get; private set; }

        public string CategoryHelp { get; private set; }

        #region Implementation of IEquatable<CounterMetadataItem>

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <returns>
        /// true if the current object is equal to the <paramref name="other"/> parameter; otherwise, false.
        /// </returns>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(CounterMetadataItem other)
        {
            // Only CounterId is compared, so two items whose ids both failed to parse, and so are
            // both Guid.Empty, count as equal.
            return other != null && CounterId == other.CounterId;
        }

        #endregion
    }
}
