using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Предоставляет информацию о найденных каталогах инстанции
    /// </summary>
    [XmlRoot("catalogs")]
    [Obsolete("Класс устарел.", true)]
    public sealed class CatalogsDiscoveryResult
    {
        /// <summary>
        /// Получает или задает путь к директории поиска
        /// </summary>
        [XmlAttribute("path")]
        public string Path { get; set; }
        
        /// <summary>
        /// Получает или задает информацию о найденных каталогах
        /// </summary>
        [XmlElement("catalog")]
        public List<DiscoveredCatalogInfo> Catalogs { get; set; }   
    }

}
