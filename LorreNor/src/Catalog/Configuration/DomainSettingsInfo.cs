/*
 * Parses a domain settings XML document into a read-only map from setting name to
 * CatalogSettingInfo. FromFile opens the file and passes the stream to FromStream, which wraps it
 * in an XmlTextReader and passes that to FromReader, and each layer disposes what it opened.
 * FromReader looks for one root "settings" element in XmlNamespace and refuses its attributes
 * unless their names start with "xmlns". It then hands each child "setting" subtree to
 * CatalogSettingInfo.FromReader. The map is filled only during parsing and exposed through
 * Settings, whose setter is private, so instances come only from these factory methods.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Xml;

#endregion

namespace LorreNor.Catalog.Configuration
{
    /// <summary>
    /// Настройки домена каталога.
    /// </summary>
    [Serializable]
    public sealed class DomainSettingsInfo
    {
        /// <summary>
        /// Пространство имен Xml для файла настроек домена.
        /// </summary>
        public const String XmlNamespace = "urn:LorreNor.Catalog.Settings";

        /// <summary>
        /// Создает экземпляр класса.
        /// </summary>
        private DomainSettingsInfo()
        { 
        }


        /// <summary>
        /// Настройки домена каталога.
        /// </summary>
        public System.Collections.Generic.IDictionary<String, CatalogSettingInfo> Settings { get; private set; }


        /// <summary>
        /// Разбирает указанный файл с настройками домена каталога.
        /// </summary>
        /// <param name="filePath">Путь к файлу с настройками домена.</param>
        /// <returns>Настройки домена.</returns>
        public static DomainSettingsInfo FromFile(String filePath)
        {
            // A null, empty or whitespace-only path is rejected before any file access is tried.
            if (String.IsNullOrWhiteSpace(filePath))
                throw new ArgumentNullException("filePath");

            // File.OpenRead throws if the file is missing or cannot be opened, and the using block
            // releases the stream even when parsing throws.
            using (System.IO.FileStream fileStream = System.IO.File.OpenRead(filePath))
            {
                DomainSettingsInfo domainSettingsInfo = DomainSettingsInfo.FromStream(fileStream);

                fileStream.Close();
                return domainSettingsInfo;
            }

        }

        /// <summary>
        /// Разбирает контекст, переданный в потоке, который должен содержать настройки домена.
        /// </summary>
        /// <param name="stream">Поток с настройками домена.</param>
        /// <returns>Настройки домена.</returns>
        public static DomainSettingsInfo FromStream(System.IO.Stream stream)
        {
            // The null check comes before the XmlTextReader is built, so the caller gets
            // ArgumentNullException naming the parameter.
            if (stream == null)
                throw new ArgumentNullException("stream");

            using (XmlTextReader reader = new XmlTextReader(stream))
            {
                DomainSettingsInfo domainSettingsInfo = DomainSettingsInfo.FromReader(reader);

                reader.Close();
                return domainSettingsInfo;
            }
        }

        /// <summary>
        /// Разбирает контент, доступный для указанного сканера, который должен содержать настройки домена каталога.
        /// </summary>
        /// <param name="reader">Сканер, из которого должен быть считан контент.</param>
        /// <returns>Настройки домена.</returns>
        public static DomainSettingsInfo FromReader(XmlTextReader reader)
        {
            // A null reader fails at once, before any reading starts.
            if (reader == null)
                throw new ArgumentNullException("reader");

            // Stays null when the document has no root "settings" element, and that null is what
            // the method returns.
            DomainSettingsInfo result = null;

            // Walks every node of the document, but only element nodes are examined, so the XML
            // declaration, comments and whitespace pass through untouched.
            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        {
                            // The root tag is matched ignoring case, so "Settings" or "SETTINGS"
                            // is accepted.
                            if (String.Equals(reader.Name, DomainSettingsInfo.TagNames.SettingsElement, StringComparison.OrdinalIgnoreCase))
                            {
                                // The outer loop keeps reading after the first subtree is
                                // consumed, so a second root-level settings element reaches this
                                // check and fails with its line and position.
                                if (result != null)
                                    throw new System.Xml.XmlException("Обнаружено дублирование корневой секции файла настроек домена каталога.", null, reader.LineNumber, reader.LinePosition);

                                // проверяем пространство имен.
                                if (!String.Equals(reader.NamespaceURI, DomainSettingsInfo.XmlNamespace, StringComparison.OrdinalIgnoreCase))
                                    throw new System.Xml.XmlException("Корневая секция файла настроек домена каталога находится в неподдерживаемом пространстве имен.", null, reader.LineNumber, reader.LinePosition);

                                // The subtree reader covers only this element and its descendants.
                                // Disposing it leaves the outer reader on the end of the settings
                                // element, so the outer loop resumes after it.
                                using (XmlReader settingsReader = reader.ReadSubtree())
                                {
                                    settingsReader.Read(); // сразу спускаемся в начальный узел settings.
                                    result = new DomainSettingsInfo();

                                    // Attributes are optional. When there are none, the move fails
                                    // and the attribute check is skipped.
                                    if (settingsReader.MoveToFirstAttribute())
                                    {
                                        do
                                        {
                                            // для корневой секции 'settings' в настоящий момент не разрешены атрибуты
                                            // можно изменить вид обработки атрибутов, если в будущем потребуется задавать атрибуты для секции 'settings'

                                            if (!settingsReader.Name.StartsWith("xmlns"))
                                                throw new System.Xml.XmlException("В корневой секции файла настроек домена каталога не поддерживаются атрибуты.");
                                        }
                                        while (settingsReader.MoveToNextAttribute());

                                        settingsReader.MoveToElement(); // убеждаемся, что сканер настроек начнет чтение с родительского узла.
                                    }

                                    // The keys ignore case, so "Timeout" and "timeout" count as
                                    // duplicates, and lookups through Settings also ignore case.
                                    Dictionary<String, CatalogSettingInfo> settings = new Dictionary<String, CatalogSettingInfo>(StringComparer.OrdinalIgnoreCase);
                                    // Each setting is consumed by its own subtree reader, so this
                                    // loop only sees elements that are direct children of
                                    // settings. Text and comments among them are ignored.
                                    while (settingsReader.Read())
                                    {
                                        switch (settingsReader.NodeType)
                                        {
                                            case XmlNodeType.Element:
                                                {
                                                    // Unlike the root, this tag match is case-sensitive,
                                                    // so "Setting" falls through to the unknown-element
                                                    // error.
                                                    if (String.Equals(settingsReader.Name, DomainSettingsInfo.TagNames.SettingElement))
                                                    {
                                                        using (XmlReader catalogSettingReader = settingsReader.ReadSubtree())
                                                        {
                                                            // The setting parser gets a reader confined to one
                                                            // setting element, and the Name it returns becomes
                                                            // the dictionary key.
                                                            CatalogSettingInfo catalogSettingInfo = CatalogSettingInfo.FromReader(catalogSettingReader);

                                                            // The explicit check turns a repeated name into an
                                                            // XmlException that names the setting, instead of
                                                            // the ArgumentException that Dictionary.Add would
                                                            // throw.
                                                            if (settings.ContainsKey(catalogSettingInfo.Name))
                                                                throw new System.Xml.XmlException("Обнаружено дублирование секции настройки [" + catalogSettingInfo.Name + "] в файле настроек домена каталога.");

                                                            settings.Add(catalogSettingInfo.Name, catalogSettingInfo);
                                                        }
                                                    }
                                                    else
                                                        throw new System.Xml.XmlException("Неизвестный элемент [" + settingsReader.Name + "] в корневой секции файла настроек домена каталога.");
                                                }
                                                break;
                                        }
                                    }

                                    // The read-only wrapper exposes the dictionary without
                                    // allowing changes and keeps its case-insensitive comparer for
                                    // lookups. The map is empty when settings has no children.
                                    result.Settings = new ReadOnlyDictionary<String, CatalogSettingInfo>(settings);
                                }

                            }
                            else if (!String.Equals(reader.Name, "xmlns"))
                                throw new System.Xml.XmlException("Неизвестный корневой элемент [" + reader.Name + "] в файле настроек домена каталога.", null, reader.LineNumber, reader.LinePosition);
                        }
                        break;
                }
            }

            // Null here means no settings root was found. Callers must handle that rather than
            // expect an exception.
            return result;
        }


        /// <summary>
        /// Имена тегов, используемых для разбора файла.
        /// </summary>
        private static class TagNames
        {
            /// <summary>
            /// Тег описания корневого элемента файла настроек домена.
            /// </summary>
            public const String SettingsElement = "settings";

            /// <summary>
            /// Тег элемента, описывающего настройку.
            /// </summary>
            public const String SettingElement = "setting";
        }
    }
}
