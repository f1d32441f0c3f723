/*
 * Reads and writes one domain's version record: its name, its last write time and the settings
 * attached to it. Save emits a "domain" element with a name attribute, a round-trip "o" timestamp
 * attribute and each setting through CatalogSettingInfo.Save. FromReader parses the same shape. It
 * expects a reader confined to one domain element, such as one from ReadSubtree, so that its first
 * Read lands on that element. Parsed settings go into a read-only map whose keys ignore case, and
 * instances are created only by FromReader because the constructor and setters are private.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Xml;

#endregion

namespace LorreNor.Catalog.Configuration
{
    /// <summary>
    /// Информация о версии домена каталога.
    /// </summary>
    [Serializable]
    public sealed class DomainVersionInfo
    {
        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        private DomainVersionInfo()
        {
        }


        /// <summary>
        /// Имя домена каталога.
        /// </summary>
        public String DomainName { get; private set; }

        /// <summary>
        /// Время последней модификации домена каталога.
        /// </summary>
        public DateTime DomainLastWriteTime { get; private set; }

        /// <summary>
        /// Сведения о версии настроек домена.
        /// </summary>
        public System.Collections.Generic.IDictionary<String, CatalogSettingInfo> DomainSettings { get; private set; }


        /// <summary>
        /// Записывает в указанный сканер XML-представление версионной информации о домене.
        /// </summary>
        public void Save(XmlTextWriter writer)
        {
            writer.WriteStartElement(DomainVersionInfo.TagNames.DomainElement);
            writer.WriteAttributeString(DomainVersionInfo.TagNames.DomainNameAttribute, this.DomainName);
            // "o" is the round-trip pattern that FromReader parses with TryParseExact, so saved
            // values read back. A Utc value is written with a trailing "Z", and a Local value with
            // its offset.
            writer.WriteAttributeString(DomainVersionInfo.TagNames.DomainLastWriteTimeAttribute, this.DomainLastWriteTime.ToString("o"));

            // Settings are written in dictionary enumeration order. DomainSettings must be
            // non-null, which FromReader guarantees.
            foreach (CatalogSettingInfo domainSetting in this.DomainSettings.Values)
                domainSetting.Save(writer);

            writer.WriteEndElement();
        }

        /// <summary>
        /// Разбирает содержимое сканера на наличие информации о домене.
        /// </summary>
        /// <param name="reader">Cканер, предоставляющий доступ к версионной информации о домене.</param>
        /// <returns>Версионная информация о домене.</returns>
        public static DomainVersionInfo FromReader(XmlReader reader)
        {
            // A fresh subtree reader is positioned before any node, so without this Read, Name
            // would be empty and the tag check below would fail.
            reader.Read();  // спускаемся в начальный узел domain.

            if (!String.Equals(reader.Name, DomainVersionInfo.TagNames.DomainElement, StringComparison.OrdinalIgnoreCase))
                throw new System.Xml.XmlException("Не удалось выполнить разбор секции версионной информации о домене для элемента с именем [" + reader.Name + "].");

            DomainVersionInfo result = new DomainVersionInfo();

            // At least one attribute must be present, or the section is rejected.
            if (!reader.MoveToFirstAttribute())
                throw new System.Xml.XmlException("В секции версионной информации о домене отсутствуют обязательные атрибуты.");

            do
            {
                if (String.Equals(reader.Name, DomainVersionInfo.TagNames.DomainNameAttribute, StringComparison.OrdinalIgnoreCase))
                {
                    result.DomainName = reader.Value;
                }
                else if (String.Equals(reader.Name, DomainVersionInfo.TagNames.DomainLastWriteTimeAttribute, StringComparison.OrdinalIgnoreCase))
                {
                    DateTime lastWriteTime;
                    // Surrounding whitespace is tolerated. AdjustToUniversal converts a value with
                    // an offset to UTC, so a time of 10:00+03:00 comes back as 07:00 with Kind
                    // Utc.
                    if (!DateTime.TryParseExact(reader.Value, "o", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.AllowLeadingWhite | DateTimeStyles.AllowTrailingWhite | DateTimeStyles.AdjustToUniversal, out lastWriteTime))
                        throw new System.Xml.XmlException("Неверный формат значения [" + reader.Value + "] атрибута [" + DomainVersionInfo.TagNames.DomainLastWriteTimeAttribute + "] в секции версионной информации о домене каталога.");

                    // When the attribute is absent, this assignment never runs and
                    // DomainLastWriteTime keeps default(DateTime).
                    result.DomainLastWriteTime = lastWriteTime;
                }
                else if (!String.Equals(reader.Name, "xmlns"))
                    throw new System.Xml.XmlException("Неизвестный атрибут [" + reader.Name + "] в секции версионной информации о домене каталога.");
            }
            while (reader.MoveToNextAttribute());

            reader.MoveToElement(); // убеждаемся, что сканер доменов начнет чтение с родительского узла.

            // Keys ignore case, so two settings differing only in letter case are reported as
            // duplicates.
            Dictionary<String, CatalogSettingInfo> settings = new Dictionary<String, CatalogSettingInfo>(StringComparer.OrdinalIgnoreCase);
            // Each setting subtree is fully consumed by its own reader, so this loop only sees
            // direct children of domain.
            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        {
                            // This tag comparison is case-sensitive, unlike the domain tag check
                            // above.
                            if (String.Equals(reader.Name, DomainVersionInfo.TagNames.SettingElement))
                            {
                                using (XmlReader catalogSettingReader = reader.ReadSubtree())
                                {
                                    CatalogSettingInfo catalogSettingInfo = CatalogSettingInfo.FromReader(catalogSettingReader);

                                    // The duplicate check raises an XmlException naming both the
                                    // setting and the domain, instead of the exception
                                    // Dictionary.Add would throw.
                                    if (settings.ContainsKey(catalogSettingInfo.Name))
                                        throw new System.Xml.XmlException("Обнаружено дублирование настройки домена каталога с именем [" + catalogSettingInfo.Name + "] для домена с именем [" + result.DomainName + "].");

                                    settings.Add(catalogSettingInfo.Name, catalogSettingInfo);
                                }
                            }
                            else
                                throw new System.Xml.XmlException("Неизвестный элемент [" + reader.Name + "] в секции версионной информации о домене каталога.");
                        }
                        break;
                }
            }

            // Even with no setting children, DomainSettings gets an empty read-only map, never
            // null, which Save relies on when it enumerates it.
            result.DomainSettings = new ReadOnlyDictionary<String, CatalogSettingInfo>(settings);
            return result;
        }


        /// <summary>
        /// Имена тегов, используемых для разбора файла.
        /// </summary>
        private static class TagNames
        {
            /// <summary>
            /// Тег элемента, описывающего домен.
            /// </summary>
            public const String DomainElement = "domain";

            /// <summary>
            /// Атрибут имени домена.
            /// </summary>
            public const String DomainNameAttribute = "name";

            /// <summary>
            /// Атрибут даты последней модификации домена.
            /// </summary>
            public const String DomainLastWriteTimeAttribute = "lastWriteTime";

            /// <summary>
            /// Тег элемента, описывающего настройку.
            /// </summary>
            public const String SettingElement = "setting";
        }
    }
}
