/*
 * Describes one machine by name, DNS name, address list, runtime version and OS version, and keeps
 * the XML text it came from in ComputerInfoBody. TryParse scans forward to a CI element, buffers
 * its outer XML as a string, and reads the attributes back through a second reader over that
 * string. GetCurrentComputerInfo fills the same fields from the local machine and writes them out
 * through WriteXmlDetails, so its body uses the attribute names TryParse reads. Clone copies every
 * field, and Equals looks at DnsName alone.
 */
namespace LorreNor.RealtimeMonitor
{
    using System;
    using System.IO;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Text;
    using System.Xml;

    /// <summary>
    /// Represents a computer info definition.
    /// </summary>
    public class ComputerInfo : ICloneable, IEquatable<ComputerInfo>
    {
        /// <summary>
        /// Skips nodes until a CI start element appears and parses only that first one. If the
        /// reader reaches EOF first, it returns false with an empty instance.
        /// </summary>
        public static bool TryParse( XmlReader reader, out ComputerInfo info )
        {
            info = new ComputerInfo();
            while ( !reader.EOF )
            {
                if ( reader.IsStartElement( "CI" ) )
                {
                    // ReadOuterXml captures the whole element as text for ComputerInfoBody and
                    // also moves the caller's reader past it, so the caller continues after the
                    // element.
                    var body = reader.ReadOuterXml();
                    using ( var taggedAndBufferredReader = new XmlTextReader( new StringReader( body ) ) )
                    {
                        // The first Read places the new reader on the CI element, which
                        // ReadSubtree needs as its starting node.
                        taggedAndBufferredReader.Read();
                        return TryParseComputerInfo( taggedAndBufferredReader.ReadSubtree(), out info, body );
                    }
                }
                reader.Read();
            }

            return false;
        }

        private static bool TryParseComputerInfo( XmlReader reader, out ComputerInfo info, string body )
        {
            // The body is set before any attribute is read, so it is kept even when parsing
            // returns false. Attributes that are absent leave their properties null.
            info = new ComputerInfo { ComputerInfoBody = body };
            if ( reader == null )
            {
                return false;
            }
            while ( reader.Read() )
            {
                // Attribute names not listed in the switch fall through and are ignored.
                if ( reader.IsStartElement( "CI" ) && reader.MoveToFirstAttribute() )
                {
                    do
                    {
                        switch ( reader.Name )
                        {
                            case "a":
                                info.Addresses = reader.Value;
                                break;

                            case "d":
                                info.DnsName = reader.Value;
                                break;

                            case "nv":
                                info.NetVersion = reader.Value;
                                break;

                            case "ov":
                                info.OSVersion = reader.Value;
                                break;

                            case "n":
                                info.ComputerName = reader.Value;
                                break;
                        }
                    } while ( reader.MoveToNextAttribute() );
                    // Returns the reader from the attribute list to the element node before the
                    // next Read.
                    reader.MoveToElement();
                }
            }
            return true;
        }

        public static ComputerInfo GetCurrentComputerInfo()
        {
            var p = new ComputerInfo();
            var hostName = Dns.GetHostName();
            var hostByName = Dns.GetHostEntry( hostName );
            var sb = new StringBuilder();
            // Each address is followed by a semicolon, including the last, so two addresses give
            // "first;second;" and none gives an empty string.
            foreach( var addr in hostByName.AddressList )
            {
                sb.Append( addr );
                sb.Append( ';' );
            }

            p.OSVersion = Environment.OSVersion.ToString();
            p.NetVersion = Environment.Version.ToString();
            p.ComputerName = Environment.MachineName;
            p.DnsName = hostName;
            p.Addresses = sb.ToString();

            // The element is written as a fragment without indentation. CloseOutput makes
            // disposing the XmlWriter close the StringWriter too, and the builder is read only
            // after both are disposed, so all output has been flushed.
            var builder = new StringBuilder();
            using ( var ouStream = new StringWriter( builder ) )
            {
                var outputSettings = new XmlWriterSettings
                {
                    Encoding = Encoding.UTF8,
                    Indent = false,
                    ConformanceLevel = ConformanceLevel.Fragment,
                    CloseOutput = true
                };
                using ( var xmlBody = XmlWriter.Create( ouStream, outputSettings ) )
                {
                    p.WriteXmlDetails( xmlBody );
                }
            }

            p.ComputerInfoBody = builder.ToString();
            return p;
        }

        private void WriteXmlDetails( XmlWriter writer )
        {

            // Attributes are written in the order n, d, a, nv, ov, and a null property is written
            // as an empty attribute value.
            writer.WriteStartElement( "CI" );
            writer.WriteAttributeString( "n", ComputerName );
            writer.WriteAttributeString( "d", DnsName );
            writer.WriteAttributeString( "a", Addresses );
            writer.WriteAttributeString( "nv", NetVersion );
            writer.WriteAttributeString( "ov", OSVersion );
            writer.WriteEndElement();
        }

        /// <summary>
        /// Holds the raw CI element text: the buffered input for parsed instances, or the generated
        /// element for GetCurrentComputerInfo.
        /// </summary>
        public string ComputerInfoBody { get; private set; }

        public string Addresses { get; set; }

        public string DnsName { get; set; }

        public string NetVersion { get; set; }

        public string OSVersion { get; set; }

        public string ComputerName { get; set; }

        #region Implementation of ICloneable

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        public object Clone()
        {
            // Strings are immutable, so sharing their references gives an independent copy.
            return new ComputerInfo
            {
                Addresses = Addresses,
                ComputerInfoBody = ComputerInfoBody,
                ComputerName = ComputerName,
                DnsName = DnsName,
                NetVersion = NetVersion,
                OSVersion = OSVersion
            };
        }

        #endregion

        #region Implementation of IEquatable<ComputerInfo>

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <returns>
        /// true if the current object is equal to the <paramref name="other"/> parameter; otherwise, false.
        /// </returns>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(ComputerInfo other)
        {
            // Only DnsName is compared, using ordinal case-sensitive string.Equals. Two instances
            // whose DnsName is null count as equal.
            return other != null && string.Equals(DnsName, other.DnsName);
        }

        #endregion
    }
}
