/*
 * Turns an exception into an XML-like string for logging by reflecting over its public instance
 * fields and then its public instance properties. Each non-null member value goes through
 * SerializeMember. Dictionaries and collections become item lists, nested exceptions recurse, and
 * everything else is escaped from ToString. The pieces are concatenated and wrapped in an element
 * named after the exception's runtime type. PrettyPrint can then reparse such a string and write
 * it back with an XML declaration.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security;
using System.Reflection;
using System.IO;
using System.Xml;
using System.Text;

namespace Ixrivo.Lorrara.Csr.Framework.Exceptions
{
    /// <summary>
    /// Сериализация объекта исключения для логирования
    /// </summary>
    public class ExceptionSerializer
    {
        public static string Serialize(System.Exception exception)
        {
            if (exception == null) return String.Empty;

            // Конечный результат
            string result = String.Empty;

            // GetType gives the runtime type, so members declared on derived exception classes are
            // included as well as those of System.Exception.
            Type type = exception.GetType();
            // Получим все поля объекта исключения
            FieldInfo[] fields = type.GetFields(BindingFlags.Public | BindingFlags.Instance);

            foreach (FieldInfo propertyInfo in fields)
            {
                // Получим значение поля
                object property = type.InvokeMember(propertyInfo.Name, BindingFlags.Public |
                    BindingFlags.Instance | BindingFlags.GetField, null, exception, null);

                result = SerializeMember(result, propertyInfo, property);
            }

            // Получим все свойства объекта исключения
            PropertyInfo[] properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (var propertyInfo in properties)
            {
                // Получим значение свойства
                object property = type.InvokeMember(propertyInfo.Name, BindingFlags.Public |
                    BindingFlags.Instance | BindingFlags.GetProperty, null, exception, null);

                // Fields are appended before properties, so the element order follows that
                // sequence, and members whose values are null add nothing.
                result = SerializeMember(result, propertyInfo, property);
            }

            // Заключаем в тег с именем класса
            if (!string.IsNullOrEmpty(result))
                result = string.Format("<{0}>{1}</{0}>", exception.GetType().Name, result);

            // If no member produced output, the result stays empty and is returned without the
            // wrapping element.
            return result;
        }

        /// <summary>
        /// Красиво сформатировать xml
        /// </summary>
        public static string PrettyPrint(string xml)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                XmlDocument doc = new System.Xml.XmlDocument();
                // The input must be a single well-formed XML document with one root, otherwise
                // LoadXml throws XmlException.
                doc.LoadXml(xml);
                // Normalize merges adjacent text nodes before the document is written out.
                doc.Normalize();

                // на элемент имеет смысл влепить декларацию
                System.Xml.XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", "UTF-8", string.Empty);
                System.Xml.XmlElement root = doc.DocumentElement;
                doc.InsertBefore(dec, root);

                // Save indents the output because PreserveWhitespace is left false, which produces
                // the pretty-printed layout. The bytes are then decoded as UTF-8 to match the
                // inserted declaration.
                doc.Save(ms);
                xml = System.Text.Encoding.UTF8.GetString(ms.ToArray());
            }

            return xml;
    }

    private static string SerializeMember(string result, MemberInfo propertyInfo, object member)
        {
            if (member == null) return result;

            try
            {
                // IDictionary is tested before ICollection because every IDictionary is also an
                // ICollection and would otherwise lose its keys. Strings are not ICollection and
                // fall through to the ToString branch. A member holding another exception is
                // always written as InnerException, whatever the member is called, by recursing
                // through Serialize.
                if (member is System.Collections.IDictionary)
                {
                    // Если значения этого поля (обычно Data) не пусты то добавим их
                    if (member != null && ((IDictionary)member).Count > 0)
                    {
                        result += string.Format("<{1}>{0}</{1}>\n", SerializeIDictionary((IDictionary)member), propertyInfo.Name);
                    }
                }
                else if (member is System.Collections.ICollection)
                {
                    // Если значения этого поля (обычно Data) не пусты то добавим их
                    if (member != null && ((ICollection)member).Count > 0)
                    {
                        result += string.Format("<{1}>{0}</{1}>\n", SerializeICollection((ICollection)member), propertyInfo.Name);
                    }
                }
                else if (member is System.Exception)
                {
                    // Добиваем InnerException
                    result += string.Format("<InnerException>{0}</InnerException>\n", Serialize((System.Exception)member));
                }
                else
                {
                    // Для остальных полей значение обычно выводимое в строку
                    string value = member.ToString();
                    result += string.Format("<{1}>{0}</{1}>\n", SecurityElement.Escape(value), propertyInfo.Name);
                }
            }
            catch { }

            // Any exception while formatting a member is swallowed. Because += runs only after the
            // whole string is built, result is returned exactly as it was before this member.
            return result;
        }

        /// <summary>
        /// Преобразовать ассоциативный массив в строку
        /// </summary>
        private static string SerializeIDictionary(IDictionary dictionary)
        {
            if (dictionary == null) return string.Empty;

            string result = string.Empty;
            foreach (object key in dictionary.Keys)
            {
                // Each entry becomes an item element with escaped key and value attributes, so
                // quotes and angle brackets cannot break the attribute. A null value gives an
                // empty attribute: key "a" with null yields <item key="a" value="" />.
                result += string.Format("<item key=\"{0}\" value=\"{1}\" />", SecurityElement.Escape(key.ToString()), dictionary[key] != null ? SecurityElement.Escape(dictionary[key].ToString()) : string.Empty);
            }

            return result;
        }

        /// <summary>
        /// Преобразовать коллекцию в строку
        /// </summary>
        private static string SerializeICollection(ICollection collection)
        {
            if (collection == null) return string.Empty;

            string result = string.Empty;
            foreach (object item in collection)
            {
                // Items are converted with ToString and have no null check. A null item throws
                // here, and the catch in SerializeMember then drops the whole collection.
                result += string.Format("<item>{0}</item>", SecurityElement.Escape(item.ToString()));
            }

            return result;
        }
    }
}
