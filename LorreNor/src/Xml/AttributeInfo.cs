// ReSharper disable once CheckNamespace

namespace LorreNor.Xml
{
    using System.Text;
    using System.Xml;

    /// <summary>
    /// Updated version of XmlAttributeInformation
    /// </summary>
    public sealed class AttributeInfo
    {
        /// <summary>
        /// Имя атрибута.
        /// </summary>
        public readonly string LocalName;

        /// <summary>
        /// Пододное имя атрибута.
        /// </summary>
        public string NamespaceUri;

        /// <summary>
        /// Префикс имени атрибута.
        /// </summary>
        public string Prefix;

        /// <summary>
        /// Значение.
        /// </summary>
        public string Value;

        /// <summary>
        /// Номер линии тэга, к которой принадлежит атрибут.
        /// </summary>
        public int LineNumber;

        /// <summary>
        /// Позиция на линии атрибута.
        /// </summary>
        public int LinePosition;

        public AttributeInfo(string localName)
        {
            LocalName = localName;
        }

        public AttributeInfo(XmlTextReader reader)
        {
            Prefix = reader.Prefix;
            LocalName = reader.LocalName;
            NamespaceUri = reader.NamespaceURI;
            Value = reader.Value;
            LineNumber = reader.LineNumber;
            LinePosition = reader.LinePosition;
        }

        /// <summary>
        /// Writes "(line, pos) prefix:name="value"" followed by the namespace when it is present.
        /// </summary>
        internal void ToString(StringBuilder sb)
        {
            sb.Append("(");
            sb.Append(LineNumber);
            sb.Append(", ");
            sb.Append(LinePosition);
            sb.Append(") ");
            
            if (!string.IsNullOrEmpty(Prefix))
            {
                sb.Append(Prefix);
                sb.Append(":");
            }

            sb.Append(LocalName);
            sb.Append("=\"");
            sb.Append(Value);
            sb.Append("\"");
            if (!string.IsNullOrEmpty(NamespaceUri))
            {
                sb.Append(" (nnamespace=\"");
                sb.Append(NamespaceUri);
                sb.Append("\")");
            }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            ToString(sb);
            return sb.ToString();
        }
    }
}
