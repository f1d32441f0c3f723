/*
 * Validates an XML file against one XSD in two stages. The schema is read and compiled first, with
 * its errors collected in SchemaValidationError. Only if that list stays empty is the file read to
 * the end under schema validation, with its errors going to XmlValidationError. Both lists are
 * cleared on each call, so they describe the last call only.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;

namespace Ixrivo.Framework.XML
{
    /// <summary>Проверка XML-файла по XSD-схеме; ошибки схемы и документа собираются в отдельные списки.</summary>
    public class LiteXmlValidator
    {
        public List<string> SchemaValidationError { get; } = new List<string>();
        public List<string> XmlValidationError { get; } = new List<string>();

        public bool Validate(XmlReader schemaReader, string xmlFileName)
        {
            SchemaValidationError.Clear();
            XmlValidationError.Clear();
            var settings = new XmlReaderSettings { ValidationType = ValidationType.Schema };
            try
            {
                settings.Schemas.Add(XmlSchema.Read(schemaReader, (s, e) => SchemaValidationError.Add(e.Message)));
                settings.Schemas.Compile();
            }
            catch (XmlException e) { SchemaValidationError.Add(e.Message); }
            catch (XmlSchemaException e) { SchemaValidationError.Add(e.Message); }
            // A broken schema returns false while XmlValidationError stays empty.
            if (SchemaValidationError.Count > 0) return false;

            settings.ValidationEventHandler += (s, e) => XmlValidationError.Add(e.Message);
            try
            {
                using (var reader = XmlReader.Create(xmlFileName, settings))
                    while (reader.Read()) { }
            }
            catch (XmlException e) { XmlValidationError.Add(e.Message); }
            return XmlValidationError.Count == 0;
        }
    }
}
