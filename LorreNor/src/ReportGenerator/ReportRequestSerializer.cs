using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using LorreNor.GenericPlatform.Entities;

namespace LorreNor.ReportGenerator
{
    /// <summary>
    /// Сериализатор данных заявки.
    /// </summary>
    internal static class ReportRequestSerializer
    {
        /// <summary>
        /// Формат файла данных заявки.
        /// </summary>
        private const string Format = "IRRS-1.0";

        /// <summary>
        /// Имя элемента запроса.
        /// </summary>
        private const string ReportRequestElementName = "ReportRequest";

        /// <summary>
        /// Имя атрибута с информацией о формате данных.
        /// </summary>
        private const string FormatAttributeName = "format";

        /// <summary>
        /// Запись коллекции свойств в поток.
        /// </summary>
        /// <param name="request">Заявка.</param>
        /// <param name="writer">Порок для записи данных.</param>
        public static void Write(ReportRequestDataContext request, XmlWriter writer)
        {
            if (request == null) throw new ArgumentNullException("request");
            if (writer == null) throw new ArgumentNullException("writer");

            writer.WriteStartElement(ReportRequestElementName);
            writer.WriteAttributeString(FormatAttributeName, Format);
            // Properties come from the internal interface; each one with a value becomes a child
            // element named after the property.
            ContentPropertyCollection properties = ((IContentInternal)request).Properties;
            foreach (Property property in properties)
            {
                string value;
                string exception;
                // A value that cannot be converted to text stops the whole write, so a partial
                // request is never silently produced.
                if (!property.TryGetStringValueInternal(out value, out exception))
                {
                    throw new SerializationException(exception);
                }
                // Null values are left out; on reading, the missing element leaves the property at
                // its default.
                if (value == null)
                {
                    continue;
                }
                writer.WriteStartElement(property.Name);
                writer.WriteString(value);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Определяет, относится ли элемент к тому, который может обработать сериализатор.
        /// </summary>
        /// <param name="reader">Поток чтения.</param>
        /// <returns>Признак того, что элемент предназначен для сериализации.</returns>
        public static bool IsReportRequestDataContextElement(XmlReader reader)
        {
            // Only the local name is compared, so a namespace prefix on the element does not
            // matter.
            return (reader.NodeType == XmlNodeType.Element) && ReportRequestElementName.Equals(reader.LocalName);
        }

        /// <summary>
        /// Вычитывает определение заявки.
        /// </summary>
        /// <param name="reader">Поток вычитки данных определения.</param>
        /// <param name="request">Определение заявки.</param>
        /// <param name="exception">Описание ошибки.</param>
        /// <returns>Ссесия вычитки данных определения, <c>true</c> - данные успешно вычитаны, <c>false</c> - во время чтения данных возникла ошибка.</returns>
        public static bool TryRead(XmlReader reader, out ReportRequestDataContext request, out Exception exception)
        {
            try
            {
                // If the reader is not already on the ReportRequest element, scan forward to the
                // first one; this lets callers pass a reader that is still positioned before the
                // document element.
                if (reader.NodeType != XmlNodeType.Element || !ReportRequestElementName.Equals(reader.LocalName))
                {
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element && ReportRequestElementName.Equals(reader.LocalName))
                        {
                            break;
                        }
                    }
                }

                // Reached both when the scan hit end of input and when the element was never
                // found; in the first case the local name in the message is usually empty.
                if (reader.NodeType != XmlNodeType.Element || !ReportRequestElementName.Equals(reader.LocalName))
                {
                    request = null;
                    exception = new MissingMemberException("Не найден ожидаемый элемент \"" + ReportRequestElementName + "\" Встречен элемент с именем: \"" + reader.LocalName + "\"");
                    return false;
                }
                // Checked before GetAttribute so that an element without any attributes reports
                // the missing format attribute rather than an unsupported null format.
                if (reader.AttributeCount == 0)
                {
                    request = null;
                    exception = new MissingMemberException("В элементе \"" + ReportRequestElementName + "\" не задан обязательный атрибут: \"" + FormatAttributeName + "\"");
                    return false;
                }
                string format = reader.GetAttribute(FormatAttributeName);
                // Only the exact marker written by Write is accepted; any other value, including a
                // missing attribute, fails the read.
                if (!Format.Equals(format))
                {
                    request = null;
                    exception = new NotSupportedException("Заднный атрибутом: \"" + FormatAttributeName + "\" формат: ["+format+"] не поддерживается. Требуемый формат: ["+Format+"]");
                    return false;
                }

                ReportRequestDataContext tempContext = new ReportRequestDataContext();
                ContentPropertyCollection properties = ((IContentInternal)tempContext).Properties;
                // Depth of the ReportRequest element; its properties are read only from direct
                // children one level deeper.
                int depth = reader.Depth;
                while (reader.Read())
                {
                    if (reader.NodeType != XmlNodeType.Element)
                    {
                        continue;
                    }
                    // The next element at the same depth is a sibling, so this request's content
                    // has ended. Closing tags are not elements and were skipped above.
                    if (depth == reader.Depth)
                    {
                        break;
                    }
                    // Elements nested deeper than a direct child are ignored, so extra structure
                    // inside a property element does not become a property.
                    if (depth + 1 != reader.Depth)
                    {
                        continue;
                    }
                    // Empty elements are skipped, so the property keeps the default value from the
                    // new request, just as Write omits properties with no value.
                    if (reader.IsEmptyElement)
                    {
                        continue;
                    }
                    Property property;
                    // Unknown element names are skipped rather than treated as errors, so readers
                    // tolerate extra elements.
                    if (!properties.TryGetProperty(reader.LocalName, out property))
                    {
                        continue;
                    }
                    // ReadString moves the reader past the text, so the next Read continues after
                    // this property.
                    string stringValue = reader.ReadString();

                    string error;
                    if (!property.TrySetStringValueInternal(stringValue, out error))
                    {
                        request = null;
                        exception = new InvalidCastException("Ошибка чтения элемента: \"" + reader.Name + "\", формат данных не соответствует ожидаемому (" + error + ")");
                        return false;
                    }
                }
                request = tempContext;
                exception = null;

                return true;
            }
            catch (Exception error)
            {
                request = null;
                exception = error;
                return false;
            }
        }

        /// <summary>
        /// Вычитывает определение заявки.
        /// </summary>
        /// <param name="stream">Поток вычитки данных определения.</param>
        /// <param name="request">Определение заявки.</param>
        /// <param name="exception">Описание ошибки.</param>
        /// <returns>Ссесия вычитки данных определения, <c>true</c> - данные успешно вычитаны, <c>false</c> - во время чтения данных возникла ошибка.</returns>
        public static bool TryRead(Stream stream, out ReportRequestDataContext request, out Exception exception)
        {
            // The reader is disposed here; whether that also closes the caller's stream depends on
            // the XmlReader settings, which are defaults here.
            using (XmlReader reader = XmlReader.Create(stream))
            {
                return TryRead(reader, out request, out exception);
            }
        }

        /// <summary>
        /// Сериализация переданного определения заявки.
        /// </summary>
        /// <param name="request">Определение заявки.</param>
        /// <returns>Сериализованный вид в строковой форме.</returns>
        public static string SerializeToString(ReportRequestDataContext request)
        {
            using (StringWriter stringWriter = new StringWriter())
            {
                using (XmlWriter writer = XmlWriter.Create(stringWriter))
                {
                    Write(request, writer);
                    // Flush and Close make sure all output reaches the StringWriter before its
                    // text is taken.
                    writer.Flush();
                    writer.Close();
                }
                return stringWriter.GetStringBuilder().ToString();
            }
        }

        /// <summary>
        /// Десериализация заявки из строкового вида.
        /// </summary>
        /// <param name="request">Заявка, записанная в строковом представлении.</param>
        /// <param name="requestDataContext">Десериализованная заявка.</param>
        /// <param name="exception">Описание ошибки при десериализации.</param>
        /// <returns>Признак того, что десериализация закончилась успешной.</returns>
        public static bool TryRead(string request, out ReportRequestDataContext requestDataContext, out Exception exception)
        {
            using (StringReader stringReader = new StringReader(request))
            {
                using (XmlReader reader = XmlReader.Create(stringReader))
                {
                    return TryRead(reader, out requestDataContext, out exception);
                }
            }
        }
    }
}
