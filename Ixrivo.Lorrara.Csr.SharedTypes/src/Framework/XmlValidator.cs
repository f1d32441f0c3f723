/*
 * Validates XML against a set of XSD schemas entirely inside the constructor and collects every
 * message in errors. IsValid and ToString only read that list afterwards.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace Ixrivo.Framework.XML
{
    /// <summary>
    /// Проверяет текст XML по набору XSD-схем (каждая схема — байты файла схемы). Ошибки схем и документа собираются;
    /// <see cref="ToString"/> возвращает их текст.
    /// </summary>
    public class XmlValidator
    {
        private readonly List<string> errors = new List<string>();

        public XmlValidator(string xml, byte[][] schemas)
        {
            var settings = new XmlReaderSettings { ValidationType = ValidationType.Schema };
            try
            {
                foreach (var schema in schemas)
                    using (var stream = new MemoryStream(schema))
                        settings.Schemas.Add(XmlSchema.Read(stream, (s, e) => errors.Add(e.Message)));
                settings.Schemas.Compile();
            }
            catch (XmlException e) { errors.Add(e.Message); }
            catch (XmlSchemaException e) { errors.Add(e.Message); }
            // A schema that fails to parse or compile stops here, so the document is never read
            // against an incomplete set.
            if (errors.Count > 0) return;

            // With a handler attached, schema violations in the document are reported and reading
            // continues. Malformed XML still throws XmlException, which ends the read.
            settings.ValidationEventHandler += (s, e) => errors.Add(e.Message);
            try
            {
                // A null xml becomes an empty string, which fails for lack of a root element and
                // lands in errors.
                using (var reader = XmlReader.Create(new StringReader(xml ?? string.Empty), settings))
                    while (reader.Read()) { }
            }
            catch (XmlException e) { errors.Add(e.Message); }
        }

        public bool IsValid => errors.Count == 0;

        public override string ToString() => string.Join("\n", errors);
    }
}
