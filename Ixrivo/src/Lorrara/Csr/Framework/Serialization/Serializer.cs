/*
 * Converts objects to and from XML strings with XmlSerializer. Serialize writes into a memory
 * stream through an XmlWriter using the chosen encoding, then decodes the bytes with that same
 * encoding. The Deserialize overloads re-encode the string and read it back through an
 * XmlTextReader that resolves no external resources.
 */
using System;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Ixrivo.Lorrara.Csr.FrameworkCut.Serialization
{
    public static class Serializer
    {
        /// <summary>
        /// Сериализация в строку
        /// </summary>
        public static string Serialize<T>(T obj)
        {
            // UTF8Encoding(false) emits no byte-order mark, so the returned string does not begin
            // with one.
            var вodyEncoding = new UTF8Encoding(false);
            return Serialize(obj, вodyEncoding);
        }

        public static string Serialize<T>(T obj, Encoding encoding)
        {
            var outNamespace = new XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace stops XmlSerializer from adding its
            // default xsi and xsd declarations to the root element.
            outNamespace.Add("", "");

            // The serializer is built from the runtime type, so obj must not be null, and a
            // derived instance is written with its own members and root name.
            var serializer = new XmlSerializer(obj.GetType());
            using (var memoryStream = new MemoryStream())
            {
                var settings = new XmlWriterSettings { Indent = false, Encoding = encoding };
                using (var xmlTextWriter = XmlWriter.Create(memoryStream, settings))
                {
                    if (xmlTextWriter != null)
                        serializer.Serialize(xmlTextWriter, obj, outNamespace);

                    return encoding.GetString(memoryStream.ToArray()).Trim();
                }
            }
        }

        /// <summary>
        /// Десериалиазция объект из строки в объект
        /// </summary>
        public static T Deserialize<T>(string xml)
        {
            // Defaults to UTF-8. The string is turned back into bytes only so that XmlTextReader
            // can read it as a stream.
            return Deserialize<T>(xml, System.Text.Encoding.UTF8);
        }

        public static T Deserialize<T>(string xml, System.Text.Encoding encoding)
        {
            var xmlObject = xml;

            // Uses typeof(T) rather than anything in the XML, so the root element must match what
            // XmlSerializer expects for T, otherwise Deserialize throws InvalidOperationException.
            var serializer = new XmlSerializer(typeof(T));

            using (var stream = new MemoryStream(encoding.GetBytes(xmlObject)))
            {
                using (var reader = new XmlTextReader(stream))
                {
                    // With no resolver, DTDs or external entities referenced by the XML are not
                    // fetched.
                    reader.XmlResolver = null;
                    return (T)serializer.Deserialize(reader);
                }
            }
        }

        /// <summary>
        /// Десериалиазция объект из строки в объект
        /// </summary>
        public static object Deserialize(string xml, System.Type type, System.Text.Encoding encoding)
        {
            var xmlObject = xml;

            // The caller supplies the target type at run time, and the result must be cast by the
            // caller.
            var serializer = new XmlSerializer(type);

            using (var stream = new MemoryStream(encoding.GetBytes(xmlObject)))
            {
                using (var reader = new XmlTextReader(stream))
                {
                    reader.XmlResolver = null;
                    return serializer.Deserialize(reader);
                }
            }
        }
    }
}
