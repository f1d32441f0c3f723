using System;
using System.Linq;
using System.Xml;

namespace LorreNor.Catalog.Configuration
{
    /// <summary>
    ///     Информация по настройки каталога.
    /// </summary>
    /// <remarks>
    ///     Структурой хранения является XML-документ, представлленный классом <see cref="XmlDocument"/>.
    /// </remarks>
    [Serializable]
    [System.Diagnostics.DebuggerDisplay("SettingInfo: {Name}={StringValue} ({Type})")]
    public sealed class CatalogSettingInfo
    {
        private CatalogSettingInfo() { }

        /// <summary>
        ///     Имя настройки каталога.
        /// </summary>
        public String Name { get; private set; }

        /// <summary>
        ///     Тип значения настройки каталога.
        /// </summary>
        public String Type { get; private set; }

        /// <summary>
        ///     Значение настройки каталога, в строковом значении.
        /// </summary>
        public String StringValue { get; private set; }

        #region Save / FromReader

        /// <summary>
        ///     Преобразует текущий объект в элемент XML. И сохраняет используюя заданный <see cref="XmlTextWriter"/>.
        /// </summary>
        /// <param name="writer">Объект, осуществляющий запись в '.xml' файл.</param>
        public void Save(XmlTextWriter writer)
        {
            // The type attribute is omitted for the string type, the same type FromReader assumes
            // when the attribute is missing, so a value written and read back keeps its type.
            writer.WriteStartElement(TagNames.SettingElement);
            writer.WriteAttributeString(TagNames.SettingNameAttribute, Name);
            if (!string.Equals(Type, SupportedSettingTypes.StringType, StringComparison.OrdinalIgnoreCase))
                writer.WriteAttributeString(TagNames.SettingTypeAttribute, Type);

            writer.WriteValue(StringValue);

            writer.WriteEndElement();
        }

        /// <summary>
        ///     Осуществляет разбор текущего элемента TargetPath, для получения информации о конфигурации каталога.
        /// </summary>
        /// <param name="reader">
        ///     Средство разбора XML, которые прошли в режиме чтение или проверки достоверности документов, схем. 
        ///     Это необходимо для того, чтобы текущий элемент TargetPath был установлен как элемент.
        /// </param>
        /// <returns>
        ///     Объект со сведениями о конкретной настройке каталога.
        /// </returns>
        public static CatalogSettingInfo FromReader(XmlReader reader)
        {
            // Read is called first and only once, so the element must be the very next node;
            // whitespace in front of it would make the name check fail.
            reader.Read();

            if (!string.Equals(reader.Name, TagNames.SettingElement, StringComparison.OrdinalIgnoreCase))
                throw new XmlException("Не удалось выполнить разбор секции настройки каталога с именем [" + reader.Name + "].");

            // Type defaults to the string type, so the type attribute is optional.
            var ci = new CatalogSettingInfo { Type = SupportedSettingTypes.StringType };

            if (!reader.MoveToFirstAttribute())
                throw new XmlException("В секции настройки каталога отсутствуют обязательные атрибуты.");

            do
            {
                if (string.Equals(reader.Name, TagNames.SettingNameAttribute, StringComparison.OrdinalIgnoreCase))
                {
                    ci.Name = reader.Value;
                }
                else if (string.Equals(reader.Name, TagNames.SettingTypeAttribute, StringComparison.OrdinalIgnoreCase))
                {
                    ci.Type = reader.Value;
                }
                else if (!string.Equals(reader.Name, "xmlns"))
                    throw new XmlException("Неизвестный атрибут [" + reader.Name + "] в секции настройки каталога.");

            } while (reader.MoveToNextAttribute());

            if (String.IsNullOrWhiteSpace(ci.Name))
                throw new XmlException("Значение атрибута [" + TagNames.SettingNameAttribute + "] секции настройки каталога не задано.");

            if (!SupportedSettingTypes.All.Contains(ci.Type, StringComparer.OrdinalIgnoreCase))
                throw new XmlException("Значение [" + ci.Type + "] атрибута [" + TagNames.SettingTypeAttribute + "] в секции настройки каталога не поддерживается.");

            // The reader has to return to the element from its attributes before the content can
            // be read.
            reader.MoveToElement();
            string val = reader.ReadElementContentAsString();
            
            // Базовая проверка по содержимому, на соответсвие ожидаемому типу.
            if (string.Equals(ci.Type, SupportedSettingTypes.IntType, StringComparison.OrdinalIgnoreCase))
            {
                int iVal;
                if (!int.TryParse(val, out iVal))
                    throw new XmlException("Неверное значение [" + val + "] настройки [" + ci.Name + "] с типом [" + ci.Type + "].");
            }

            ci.StringValue = val;
            return ci;
        }

        /// <summary>
        ///     Создает экземпляр класса <see cref="CatalogSettingInfo"/> используя заданные как заджанные свойства его составляющие.
        /// <param name="name">Имя настройки каталога.</param>
        /// <param name="type">Тип значения настройки каталога.</param>
        /// <param name="stringValue">Значение настройки каталога.</param>
        /// <returns>Новый объект <see cref="CatalogSettingInfo"/>.</returns>
        /// </summary>
        public static CatalogSettingInfo FromParts(string name, string type, string stringValue)
        {
            return new CatalogSettingInfo { Name = name, Type = type, StringValue = stringValue };
        }

        #endregion

        #region Private classes Tag name

        private static class SupportedSettingTypes
        {
            public const string StringType = "xsd:string";
            public const string IntType    = "xsd:int";

            public static readonly string[] All = new string[] { StringType, IntType };
        }
        #endregion
        #region Private classes Tag name

        private static class TagNames
        {
            public const string SettingElement = "setting";
            public const string SettingNameAttribute = "name";
            public const string SettingTypeAttribute  = "type";
        }

        #endregion
    }
}
