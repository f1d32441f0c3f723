#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using System.Xml;

#endregion

namespace LorreNor.Catalog.Configuration
{
    /// <summary>
    /// Информация о версии каталога и, возможно, его доменов.
    /// </summary>
    [Serializable]
    public sealed class CatalogVersionInfo
    {
        /// <summary>
        /// Пространство имен Xml для файла.
        /// </summary>
        public const String XmlNamespace = "urn:LorreNor.Catalog.Settings";

        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        private CatalogVersionInfo()
        {
        }


        /// <summary>
        /// Имя каталога.
        /// </summary>
        public String CatalogName { get; private set; }
        
        /// <summary>
        /// Тип каталога.
        /// </summary>
        public String CatalogType { get; private set; }

        /// <summary>
        /// Параметры каталога.
        /// </summary>
        public System.Collections.Generic.IDictionary<String, String> Parameters { get; private set; }

        /// <summary>
        /// Сведения о версии доменов каталога.
        /// </summary>
        public System.Collections.Generic.IDictionary<String, DomainVersionInfo> Domains { get; private set; }


        /// <summary>
        /// Разбирает указанный файл, содержащий информацию о версии каталога и доменов.
        /// </summary>
        /// <param name="filePath">Путь к файлу с версионной информацией каталога и возможно доменов.</param>
        /// <returns>Версионная информация о каталоге.</returns>
        public static CatalogVersionInfo FromFile(String filePath)
        {
            // A blank or whitespace-only path is rejected the same way as null, with
            // ArgumentNullException.
            if (String.IsNullOrWhiteSpace(filePath))
                throw new ArgumentNullException("filePath");

            using (System.IO.FileStream fileStream = System.IO.File.OpenRead(filePath))
            {
                // FromStream wraps the stream in its own reader and disposes it, so the file
                // stream is closed before this returns, and the explicit Close and the using block
                // only close it again.
                CatalogVersionInfo catalogVersionInfo = FromStream(fileStream);

                fileStream.Close();
                return catalogVersionInfo;
            }
        }

        /// <summary>
        /// Разбирает контент, которые должен содержать информацию о версии каталога и возможно доменов.
        /// </summary>
        /// <param name="stream">Поток, содержимое которого определяет версионная информация каталога и возможно доменов.</param>
        /// <returns>Версионная информация о каталоге.</returns>
        public static CatalogVersionInfo FromStream(System.IO.Stream stream)
        {
            using (XmlTextReader reader = new XmlTextReader(stream))
            {
                CatalogVersionInfo catalogVersionInfo = FromReader(reader);

                reader.Close();
                return catalogVersionInfo;
            }
            
        }

        /// <summary>
        /// Разбирает контент, представленный указанным сканером, который должен содержать информацию о версии каталога и возможно доменов.
        /// </summary>
        /// <param name="reader">Сканер, содержащий версионную информацию о каталоге и возможно доменах.</param>
        /// <returns>Версионная информация о каталоге.</returns>
        public static CatalogVersionInfo FromReader(XmlTextReader reader)
        {
            // Stays null when the document contains no catalog element at all (for example, only a
            // declaration or comments), so callers can get null back instead of an exception.
            CatalogVersionInfo result = null;

            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        {

                            // Only the catalog element is accepted at this level; any other
                            // element is rejected rather than skipped, and nested elements never
                            // reach this loop because ReadSubtree consumes them.
                            if (String.Equals(reader.Name, CatalogVersionInfo.TagNames.CatalogElement, StringComparison.OrdinalIgnoreCase))
                            {
                                // A second catalog root is reported with the line and position of
                                // the repeated element.
                                if (result != null)
                                    throw new System.Xml.XmlException("Обнаружено дублирование корневой секции версионного файла каталога.", null, reader.LineNumber, reader.LinePosition);

                                // проверяем пространство имен.
                                if (!String.Equals(reader.NamespaceURI, CatalogVersionInfo.XmlNamespace, StringComparison.OrdinalIgnoreCase))
                                    throw new System.Xml.XmlException("Корневая секция версионного файла каталога находится в неподдерживаемом пространстве имен.", null, reader.LineNumber, reader.LinePosition);

                                // The subtree reader is bounded to the catalog element, and
                                // disposing it leaves the outer reader on the catalog end tag, so
                                // the outer loop continues after the whole section.
                                using (XmlReader catalogReader = reader.ReadSubtree())
                                {
                                    catalogReader.Read(); // сразу спускаемся в начальный узел catalog.

                                    result = new CatalogVersionInfo();
                                    Dictionary<String, String> catalogAttributes = new Dictionary<String, String>();

                                    // A catalog element with no attributes cannot carry the
                                    // required name and type, so it is rejected before the
                                    // attributes are scanned.
                                    if (!catalogReader.MoveToFirstAttribute())
                                        throw new System.Xml.XmlException("В корневой секции версионного файла каталога отсутствуют обязательные атрибуты.");

                                    do
                                    {
                                        // Attribute names are compared without regard to case, so
                                        // Name and NAME both set the catalog name.
                                        if (String.Equals(catalogReader.Name, CatalogVersionInfo.TagNames.CatalogNameAttribute, StringComparison.OrdinalIgnoreCase))
                                        {
                                            result.CatalogName = catalogReader.Value;
                                        }
                                        else if (String.Equals(catalogReader.Name, CatalogVersionInfo.TagNames.CatalogTypeAttribute, StringComparison.OrdinalIgnoreCase))
                                        {
                                            result.CatalogType = catalogReader.Value;
                                        }
                                        else if(!String.Equals(reader.Name, "xmlns"))
                                        {
                                            // Every attribute other than name and type becomes a
                                            // catalog parameter; a name that repeats here makes
                                            // Dictionary.Add throw ArgumentException rather than
                                            // XmlException.
                                            catalogAttributes.Add(catalogReader.Name, catalogReader.Value);
                                        }
                                    }
                                    while (catalogReader.MoveToNextAttribute());

                                    // Both name and type are required and must be non-blank; the
                                    // checks run only after all attributes are read, so attribute
                                    // order does not matter.
                                    if (String.IsNullOrWhiteSpace(result.CatalogName))
                                        throw new System.Xml.XmlException("Для корневой секции версионного файла каталога не задано имя каталога.");

                                    if (String.IsNullOrWhiteSpace(result.CatalogType))
                                        throw new System.Xml.XmlException("Для корневой секции версионного файла каталога не задан тип каталога.");

                                    // Parameters and Domains are exposed read-only so the parsed
                                    // result cannot be changed by callers.
                                    result.Parameters = new ReadOnlyDictionary<String, String>(catalogAttributes);

                                    // Returns from the last attribute to the element so the next
                                    // Read moves into the child nodes instead of resuming from an
                                    // attribute.
                                    catalogReader.MoveToElement();  // убеждаемся, что сканер доменов начнет чтение с родительского узла.
                                    // Domain names use the default case-sensitive comparer, so
                                    // names differing only in case are kept as separate domains.
                                    Dictionary<String, DomainVersionInfo> domains = new Dictionary<String, DomainVersionInfo>();
                                    while (catalogReader.Read())
                                    {
                                        switch (catalogReader.NodeType)
                                        {
                                            case XmlNodeType.Element:
                                                {
                                                    // The domain tag is matched case-sensitively here,
                                                    // while DomainVersionInfo.FromReader checks it
                                                    // without case.
                                                    if (String.Equals(catalogReader.Name, CatalogVersionInfo.TagNames.DomainElement))
                                                    {
                                                        using (XmlReader domainVersionReader = catalogReader.ReadSubtree())
                                                        {
                                                            DomainVersionInfo domainVersionInfo = DomainVersionInfo.FromReader(domainVersionReader);

                                                            // A repeated domain name is rejected and the message
                                                            // names both the domain and the catalog.
                                                            if (domains.ContainsKey(domainVersionInfo.DomainName))
                                                                throw new System.Xml.XmlException("Обнаружено дублирование секции версионной информации о домене [" + domainVersionInfo.DomainName + "] каталога [" + result.CatalogName + "].");

                                                            domains.Add(domainVersionInfo.DomainName, domainVersionInfo);
                                                        }
                                                    }
                                                    else
                                                        throw new System.Xml.XmlException("Неизвестный элемент [" + catalogReader.Name + "] в корневой секции версионного файла каталога.");
                                                }
                                                break;
                                        }
                                    }

                                    // Domains is assigned only after every child element is read,
                                    // so it is never left partly filled on success.
                                    result.Domains = new ReadOnlyDictionary<String, DomainVersionInfo>(domains);
                                }
                                
                            }
                            else
                                throw new System.Xml.XmlException("Неизвестный корневой элемент [" + reader.Name + "] в версионном файле каталога.", null, reader.LineNumber, reader.LinePosition);
                        }
                        break;
                }
            }

            return result;
        }


        /// <summary>
        /// Сохраняет версионную информацию об указанном каталоге.
        /// </summary>
        /// <param name="filePath">Путь к файлу для сохранения информации.</param>
        public void Save(String filePath)
        {
            // File.Create truncates an existing file, so a failure during writing leaves it
            // incomplete.
            using (System.IO.FileStream fileStream = System.IO.File.Create(filePath))
            {
                this.Save(fileStream);

                fileStream.Close();
            }
        }

        /// <summary>
        /// Сохраняет версионную информацию об указанном каталоге в указанный поток.
        /// </summary>
        /// <param name="stream">Поток для записи информации о версии каталога в корневом узле файла.</param>
        public void Save(System.IO.Stream stream)
        {
            using (XmlTextWriter writer = new System.Xml.XmlTextWriter(stream, System.Text.Encoding.UTF8))
            {
                this.Save(writer);

                writer.Close();
            }
        }

        /// <summary>
        /// Сохраняет версионную информацию об указанном каталоге в указанный сканер.
        /// </summary>
        /// <param name="writer">Сканер для записи информации о версии каталога в корневом узле файла.</param>
        public void Save(System.Xml.XmlTextWriter writer)
        {
            writer.WriteStartDocument();

            // The root is written in XmlNamespace because FromReader rejects a catalog root in any
            // other namespace.
            writer.WriteStartElement(CatalogVersionInfo.TagNames.CatalogElement, CatalogVersionInfo.XmlNamespace);
            writer.WriteAttributeString(CatalogVersionInfo.TagNames.CatalogNameAttribute, this.CatalogName);
            writer.WriteAttributeString(CatalogVersionInfo.TagNames.CatalogTypeAttribute, this.CatalogType);

            // Parameters are written back as plain attributes of the root, which is the same form
            // FromReader collects them from.
            foreach(KeyValuePair<String, String> p in this.Parameters)
                writer.WriteAttributeString(p.Key, p.Value);

            // Domains are written in the dictionary's enumeration order, which is not guaranteed
            // to match the order they were read.
            foreach (DomainVersionInfo domainInfo in this.Domains.Values)
                domainInfo.Save(writer);

            writer.WriteEndElement();
            writer.WriteEndDocument();
        }


        #region Constants
        /// <summary>
        /// Имена тегов, используемых для разбора файла.
        /// </summary>
        private static class TagNames
        {
            /// <summary>
            /// Тег описания корневого элемента версионного файла.
            /// </summary>
            public const String CatalogElement = "catalog";

            /// <summary>
            /// Атрибут имени каталога корневого элемента версионного файла.
            /// </summary>
            public const String CatalogNameAttribute = "name";     

            /// <summary>
            /// Атрибут типа каталога корневого элемента версионного файла.
            /// </summary>
            public const String CatalogTypeAttribute = "type";         
            
            /// <summary>
            /// Тег элемента, описывающего домен.
            /// </summary>
            public const String DomainElement = "domain";
        }
        #endregion
    }
}
