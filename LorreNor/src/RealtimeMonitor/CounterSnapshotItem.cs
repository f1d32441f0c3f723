namespace LorreNor.RealtimeMonitor
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// Represents a counter snapshot definition.
    /// </summary>
    public class CounterSnapshotItem : IEquatable<CounterSnapshotItem>
    {
        /// <summary>
        /// Finds the first C element and parses a buffered copy, keeping its raw XML.
        /// </summary>
        public static bool TryParse(XmlReader reader, out CounterSnapshotItem info)
        {
            info = new CounterSnapshotItem();
            while (!reader.EOF)
            {
                if (reader.IsStartElement("C"))
                {
                    var body = reader.ReadOuterXml();
                    using (var taggedAndBufferredReader = new XmlTextReader(new StringReader(body)))
                    {
                        taggedAndBufferredReader.Read();
                        return TryParseCounterSnapshotItemInfo(taggedAndBufferredReader.ReadSubtree(), out info, body);
                    }
                }
                reader.Read();
            }

            return false;
        }

        private static bool TryParseCounterSnapshotItemInfo(XmlReader reader, out CounterSnapshotItem info, string body)
        {
            info = new CounterSnapshotItem { CounterSnapshotItemBody = body };
            if (reader == null)
            {
                return false;
            }
            while (reader.Read())
            {
                if (reader.IsStartElement("C"))
                {
                    // Attributes are read before ReadString, which moves the reader past the element.
                    if (reader.MoveToFirstAttribute())
                    {
                        do
                        {
                            switch (reader.Name)
                            {
                                case "id":
                                    Guid guid;

                                    info.CounterId = Guid.TryParse(reader.Value, out guid) ? guid : Guid.Empty;
                                    break;

                                case "b":
                                    long b;
                                    // BaseValue uses the same unsigned rule as Value: when "b" is
                                    // present but not parseable it becomes -1, and when "b" is
                                    // absent it stays 0.
                                    info.BaseValue = long.TryParse(reader.Value, NumberStyles.None, CultureInfo.CurrentCulture,
                                                out b)
                                      ? b
                                      : -1;
                                    break;
                            }
                        } while (reader.MoveToNextAttribute());
                        reader.MoveToElement();
                    }
                    long counterValue;
                    // A value that is not a plain unsigned integer, such as "-5" or "1.5", becomes -1.
                    info.Value = long.TryParse(reader.ReadString(), NumberStyles.None, CultureInfo.CurrentCulture,
                                                out counterValue)
                                      ? counterValue
                                      : -1;
                }
            }
            return true;
        }

        public string CounterSnapshotItemBody { get; private set; }

        public Guid CounterId { get; private set; }

        public long Value { get; private set; }

        public long BaseValue { get; private set; }

        #region Implementation of IEquatable<CounterSnapshotItem>

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <returns>
        /// true if the current object is equal to the <paramref name="other"/> parameter; otherwise, false.
        /// </returns>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(CounterSnapshotItem other)
        {
            // Equality uses only the counter id, not the values that were read.
            return other != null && CounterId == other.CounterId;
        }

        #endregion
    }
}
