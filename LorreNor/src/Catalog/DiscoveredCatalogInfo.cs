using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Информация о найденных каталоге
    /// </summary>
    [Serializable]
    [Obsolete("Класс устарел.", true)]
    public sealed class DiscoveredCatalogInfo
    {        
        /// <summary>
        /// Получает или задает имя каталога
        /// </summary>
        [XmlAttribute("name")]
        public string Name { get; set; }

        /// <summary>
        /// Получает или задает тип каталога
        /// </summary>
        [XmlAttribute("type")]
        public string Type { get; set; }

        /// <summary>
        /// Признак расширяемого каталога
        /// </summary>
        [XmlAttribute("dynamic")]
        public bool Dynamic { get; set; }

        /// <summary>
        /// Получает или задает имя файла с настройками каталога
        /// </summary>
        [XmlAttribute("сonfigFile")]
        public string ConfigFile { get; set; }
        
        /// <summary>
        /// Получает или задает имя файла с сериализованными экземплялами объектов каталога
        /// </summary>
        [XmlAttribute("versionFile")]
        public string VersionFile { get; set; }
        
        /// <summary>
        /// Получает или задает коллекшию наследуемых каталогов
        /// </summary>
        [XmlArrayItem("parent")]
        public List<string> Parents { get; set; }

        /// <summary>
        /// Получает или задает коллекшию наследующих каталогов
        /// </summary>
        [XmlArrayItem("child")]
        public List<string> Children { get; set; }
        
        /// <summary>
        /// Параметры каталога
        /// </summary>
        [XmlAnyAttribute]
        public List<XmlAttribute> Parameters;
	}

}
