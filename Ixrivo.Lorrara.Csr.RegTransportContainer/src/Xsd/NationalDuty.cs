/*
 * Declares the XML serialization shapes for two formats of state duty payment files, each with a
 * root element named Файл. The second format reuses the document class of the first, so both
 * formats read the same set of attributes. Each Deserialize call delegates to XsdSerializer, which
 * builds a new XmlSerializer each time. Every attribute is kept as a raw string, and dates, times
 * and amounts are not parsed here.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer.NationalDuty
{
    /// <summary>Сведения об уплате государственной пошлины (MI_UPGOSPSH).</summary>
    [Serializable, XmlRoot("Файл")]
    public class Файл
    {
        [XmlAttribute] public string ИдФайл { get; set; }
        [XmlAttribute] public string ВерсФорм { get; set; }
        /// <summary>
        /// Each repeated Документ child becomes one item, with no wrapper element; if no such child
        /// is present, the list stays empty rather than null.
        /// </summary>
        [XmlElement] public List<ФайлДокумент> Документ { get; set; } = new List<ФайлДокумент>();

        /// <summary>
        /// XmlSerializer throws InvalidOperationException when the text is malformed or when the
        /// root element is not Файл.
        /// </summary>
        public static Файл Deserialize(string xml) { return XsdSerializer.Deserialize<Файл>(xml); }
    }

    [Serializable]
    public class ФайлДокумент
    {
        [XmlAttribute] public string ИдДок { get; set; }
        [XmlAttribute] public string КБК { get; set; }
        [XmlAttribute] public string ОКАТО { get; set; }
        [XmlAttribute] public string ИННЮЛ { get; set; }
        [XmlAttribute] public string КПП { get; set; }
        [XmlAttribute] public string ВидДейст { get; set; }
        [XmlAttribute] public string НомПлатПор { get; set; }
        /// <summary>
        /// The date, time and amount are held as the file's text; converting them to typed values
        /// is left to the caller.
        /// </summary>
        [XmlAttribute] public string ДатаОплат { get; set; }
        [XmlAttribute] public string ВремяОплат { get; set; }
        [XmlAttribute] public string БИКБанкУпл { get; set; }
        [XmlAttribute] public string НаимБанкУпл { get; set; }
        [XmlAttribute] public string НомТранзак { get; set; }
        [XmlAttribute] public string СуммаУпл { get; set; }
    }
}

namespace Ixrivo.Lorrara.Csr.RegTransportContainer.NationalDutyV2
{
    /// <summary>Сведения об уплате государственной пошлины, формат 4.03.</summary>
    [Serializable, XmlRoot("Файл")]
    public class Файл
    {
        [XmlAttribute] public string ИдФайл { get; set; }
        [XmlAttribute] public string ВерсФорм { get; set; }
        /// <summary>
        /// Because this format shares the first format's document type, its attributes are read
        /// from the same names.
        /// </summary>
        [XmlElement] public List<NationalDuty.ФайлДокумент> Документ { get; set; } = new List<NationalDuty.ФайлДокумент>();

        public static Файл Deserialize(string xml) { return XsdSerializer.Deserialize<Файл>(xml); }
    }
}
