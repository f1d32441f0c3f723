using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

// ReSharper disable once CheckNamespace
namespace LorreNor.RealtimeMonitor
{
    /// <summary>
    /// Represents process information of a log message.
    /// </summary>
    public class ProcessInfo : IEquatable<ProcessInfo>, ICloneable
    {
        public static bool TryParse(XmlReader reader, out ProcessInfo info)
        {
            info = new ProcessInfo();
            while (!reader.EOF)
            {
                if (reader.IsStartElement("PI"))
                {
                    var body = reader.ReadOuterXml();
                    using (var xr = new XmlTextReader(new StringReader(body)))
                    {
                        xr.Read();
                        return TryParseProcessInfo(xr.ReadSubtree(), out info, body);
                    }
                }

                reader.Read();
            }

            return false;
        }

        private static bool TryParseProcessInfo(XmlReader reader, out ProcessInfo info, string body)
        {
            info = new ProcessInfo
            {
                ProcessInfoBody = body,
            };

            if (reader == null) return false;

            while (reader.Read())
            {
                if (!reader.IsStartElement("PI")) continue;

                if (reader.MoveToFirstAttribute())
                {
                    do
                    {
                        switch (reader.Name)
                        {
                            case "pid":
                                info.Id = int.TryParse(reader.Value, NumberStyles.None, CultureInfo.CurrentCulture, out var result)
                                    ? result
                                    : -1;

                                break;
                            case "pn":
                                info.Name = reader.Value;
                                break;
                            case "pun":
                                info.UserName = reader.Value;
                                break;
                            case "rn":
                                info.RoleName = reader.Value;
                                break;
                            case "ptid":
                                info.TimeId = reader.Value;
                                break;
                            case "pst":
                                info.StartTime = DateTime.TryParse(reader.Value, out var result2)
                                    ? result2      // Keep the original start date.
                                    : default(DateTime);

                                break;
                        }
                    } while (reader.MoveToNextAttribute());

                    reader.MoveToElement();
                }
            }

            return true;
        }

        public static bool TryParse(BinaryReader reader, out ProcessInfo info)
        {
            info = new ProcessInfo();
            if (reader == null) return false;

            // Fixed offsets in the binary header: Id at 12, TimeId right after it, then a
            // length-prefixed start-time string. The name is at 132 and the user name at 636.
            reader.BaseStream.Seek(12, SeekOrigin.Begin);
            // The 64-bit value is truncated to int, without a range check.
            info.Id = (int)reader.ReadInt64();
            info.TimeId = reader.ReadInt64().ToString();
            info.StartTime = DateTime.TryParse(reader.ReadString(), out var result)
                ? result      // Keep the original start date.
                : default(DateTime);

            reader.BaseStream.Seek(132, SeekOrigin.Begin);
            info.Name = reader.ReadString();
            reader.BaseStream.Seek(636, SeekOrigin.Begin);
            info.UserName = reader.ReadString();
            // Builds markup equal to what the XML path would store, so ProcessInfoBody is filled
            // for both sources.
            info.ProcessInfoBody = GenerateXmlBody(info);
            return true;
        }

        private static string GenerateXmlBody(ProcessInfo info)
        {
            var sb = new StringBuilder();
            using (var writer = XmlWriter.Create(sb, new XmlWriterSettings
                {
                    Encoding = Encoding.UTF8,
                    Indent = true,
                    CloseOutput = false,
                    OmitXmlDeclaration = true,
                }))
            {
                writer.WriteStartElement("PI");
                writer.WriteAttributeString("pid", info.Id.ToString());
                writer.WriteAttributeString("ptid", info.TimeId);
                // Round-trip format "O", so DateTime.TryParse reads the value back.
                writer.WriteAttributeString("pst", info.StartTime.ToString("O"));
                writer.WriteAttributeString("pn", info.Name);
                writer.WriteAttributeString("pun", info.UserName);
                // Written only when present. Binary input never sets RoleName.
                if (info.RoleName != null) writer.WriteAttributeString("rn", info.RoleName);

                writer.WriteEndElement();
                writer.Flush();
            }

            return sb.ToString();
        }

        /// <summary>
        /// Gets short name of the process. Same as <see cref="Name"/>.
        /// </summary>
        /// <value>Short name of the process.</value>
        public string ShortName
        {
            get { return Name; }
        }

        /// <summary>
        /// Gets the name of the process.
        /// </summary>
        /// <value>The name of the process.</value>
        public string Name { get; private set; }

        /// <summary>
        /// Gets or sets the integer representation of process ID.
        /// </summary>
        /// <value>The integer representation of process ID.</value>
        public int Id { get; set; }

        /// <summary>
        /// Gets the start time of the process.
        /// </summary>
        /// <value>The start time of the process.</value>
        public DateTime StartTime { get; private set; }

        /// <summary>
        /// Gets the user name of the process.
        /// </summary>
        /// <value>The user name of the process.</value>
        public string UserName { get; private set; }

        /// <summary>
        /// Gets the host role name of the process. Optional in the case of legacy log files.
        /// </summary>
        /// <value>The host role name of the process. Optional in the case of legacy log files.</value>
        public string RoleName { get; private set; }

        /// <summary>
        /// Gets the time ID of the process.
        /// </summary>
        /// <value>The time ID of the process.</value>
        public string TimeId { get; private set; }

        /// <summary>
        /// Gets the original body from where current instance is constructed.
        /// </summary>
        /// <value>The original body from where current instance is constructed.</value>
        public string ProcessInfoBody { get; private set; }

        public bool Equals(ProcessInfo other)
        {
            // Equality uses only Name and Id. StartTime and TimeId are ignored, and GetHashCode
            // uses the same fields to match.
            return other != null && string.Equals(Name, other.Name) && Id == other.Id;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                return ((Name != null ? Name.GetHashCode() : 0) * 397) ^ Id;
            }
        }

        public object Clone()
        {
            var result = new ProcessInfo
            {
                Id = Id,
                Name = Name,
                ProcessInfoBody = ProcessInfoBody,
                RoleName = RoleName,
                StartTime = StartTime,
                TimeId = TimeId,
                UserName = UserName,
            };

            return result;
        }
    }
}
