/*
 * Describes a host by id, version, name, role and capacity string, built either from an HI XML
 * element or from a binary stream read at fixed offsets. Both paths leave HostInfoBody holding HI
 * element text. The XML path keeps the buffered input, while the binary path writes a new element
 * through GenerateXmlBody using the attribute names the XML path reads. Equals compares name and
 * capacity but not Id, while Clone copies every field.
 */
namespace LorreNor.RealtimeMonitor
{
    using System;
    using System.Diagnostics.Tracing;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Xml;

    /// <summary>
    /// Represents a host metadata definition.
    /// </summary>
    public class HostInfo : IEquatable<HostInfo>, ICloneable
    {
        /// <summary>
        /// Parses only the first HI element found. If none appears before EOF, it returns false
        /// with an empty instance.
        /// </summary>
        public static bool TryParse(XmlReader reader, out HostInfo info)
        {
            info = new HostInfo();
            while (!reader.EOF)
            {
                if (reader.IsStartElement("HI"))
                {
                    // ReadOuterXml keeps the element text and advances the caller's reader past
                    // it.
                    var body = reader.ReadOuterXml();
                    using(var taggedAndBufferredReader = new XmlTextReader(new StringReader(body)))
                    {
                        taggedAndBufferredReader.Read();
                        return TryParseHostInfo(taggedAndBufferredReader.ReadSubtree(), out info, body);
                    }
                }
                reader.Read();
            }

            return false;
        }

        private static bool TryParseHostInfo(XmlReader reader, out HostInfo info, string body)
        {
            // The body is set before the null check, so it survives a false return.
            info = new HostInfo();
            info.HostInfoBody = body;

            if (reader == null) return false;

            while (reader.Read())
            {
                // Nodes other than HI start elements are skipped, and attributes other than v, n,
                // c, r and id are ignored.
                if (!reader.IsStartElement("HI"))
                    continue;

                if (reader.MoveToFirstAttribute())
                {
                    do
                    {
                        switch (reader.Name)
                        {
                            case "v":
                                // NumberStyles.None accepts digits only, so "3" gives 3 while "-1"
                                // or " 3" give -1. An absent attribute leaves Version at 0.
                                info.Version = int.TryParse(reader.Value, NumberStyles.None, CultureInfo.CurrentCulture, out var version)
                                                   ? version
                                                   : -1;
                                break;

                            case "n":
                                info.HostName = reader.Value;
                                break;

                            case "c":
                                info.PerformCapacity = reader.Value;
                                break;

                            case "r":
                                info.HostRole = reader.Value;
                                break;

                            case "id":
                                // An id that cannot be parsed becomes Guid.Empty, which is then
                                // the key the envelope parser stores this host under.
                                info.Id = Guid.TryParse(reader.Value, out var guid) ? guid : Guid.Empty;
                                break;
                        }
                    } while (reader.MoveToNextAttribute());
                    reader.MoveToElement();
                }
            }
            return true;
        }

        /// <summary>
        /// Needs a seekable stream. Seek and read errors are not caught here and reach the caller,
        /// and a null reader returns false with an empty instance.
        /// </summary>
        public static bool TryParse(BinaryReader reader, out HostInfo info)
        {
            info = new HostInfo();
            if (reader != null)
            {
                reader.BaseStream.Seek(1140, SeekOrigin.Begin);
                // BinaryReader.ReadString expects a 7-bit-encoded length prefix, so each string
                // field must start with its own length at its offset.
                info.Id = Guid.TryParse(reader.ReadString(), out var guid) ? guid : Guid.Empty;
                reader.BaseStream.Seek(1216, SeekOrigin.Begin);
                // The 64-bit value is cast to int, which keeps only its low 32 bits in the default
                // unchecked context.
                info.Version = (int)reader.ReadInt64();
                reader.BaseStream.Seek(1224, SeekOrigin.Begin);
                info.HostName = reader.ReadString();
                reader.BaseStream.Seek(1328, SeekOrigin.Begin);
                info.PerformCapacity = reader.ReadString();
                reader.BaseStream.Seek(1432, SeekOrigin.Begin);
                info.HostRole = reader.ReadString();
                // Regenerating the body gives hosts read from binary the same XML form as parsed
                // ones.
                info.HostInfoBody = GenerateXmlBody(info);
                return true;
            }

            return false;
        }

        private static string GenerateXmlBody(HostInfo info)
        {
            var builder = new StringBuilder();
            // Writing into the StringBuilder produces only the HI element with no XML declaration.
            // Disposing the writer flushes it before the builder is read.
            using (var w = XmlWriter.Create(builder, new XmlWriterSettings { Encoding = Encoding.UTF8, Indent = true, CloseOutput = false, OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("HI");
                // Guid.ToString gives the hyphenated form, which Guid.TryParse in the XML path
                // accepts.
                w.WriteAttributeString("id", info.Id.ToString());
                w.WriteAttributeString("n", info.HostName);
                w.WriteAttributeString("r", info.HostRole);
                w.WriteAttributeString("c", info.PerformCapacity);
                // A version of 5 is written as "5" and reads back as 5. A version of -1 is written
                // as "-1", which NumberStyles.None rejects, so it reads back as -1 through the
                // fallback.
                w.WriteAttributeString("v", info.Version.ToString());
                w.WriteEndElement();
                w.Flush();
            }
            return builder.ToString();
        }

        public string HostInfoBody { get; private set; }

        /// <summary>
        /// The internal setter lets the envelope parser create placeholder hosts that carry only an
        /// id.
        /// </summary>
        public Guid Id { get; internal set; }
        
        public int Version { get; private set; }

        public string HostName { get; set; }
        
        public string HostRole { get; private set; }
        
        public string PerformCapacity { get; private set; }

        #region Implementation of IEquatable<HostInfo>

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <returns>
        /// true if the current object is equal to the <paramref name="other"/> parameter; otherwise, false.
        /// </returns>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(HostInfo other)
        {
            // Id is not compared. Two hosts with the same name and capacity in any letter case are
            // equal even with different ids, and two with the same id but different names are not.
            return other != null 
                && string.Equals(HostName, other.HostName, StringComparison.OrdinalIgnoreCase)
                && string.Equals(PerformCapacity, other.PerformCapacity, StringComparison.OrdinalIgnoreCase);
        }

        #endregion

        #region Implementation of ICloneable

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        public object Clone()
        {
            // Every field is copied, including Id and the body text; the strings are immutable, so
            // sharing them is enough.
            return new HostInfo
            {
                HostInfoBody = HostInfoBody,
                HostName = HostName,
                HostRole = HostRole,
                Id = Id,
                PerformCapacity = PerformCapacity,
                Version = Version
            };
        }

        #endregion
    }
}
