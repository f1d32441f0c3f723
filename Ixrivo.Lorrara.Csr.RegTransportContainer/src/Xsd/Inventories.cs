/*
 * Maps three inventory-file formats onto XmlSerializer classes, one namespace each: legal-entity
 * registration (InventoryUl), sole-proprietor registration (InventoryIp) and the RM inventory
 * (InventoryRM), all with root element Файл. The UL and IP roots read their text through
 * XsdSerializer.Deserialize, but the RM root has no such helper. The IP and RM formats reuse
 * ФИОТип, and IP also reuses ФайлСвРешОтказ, from InventoryUl. The formats differ in version
 * value, header elements, allowed signer roles, and whether a document carries one signature or a
 * list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer.InventoryUl
{
    /// <summary>Опись документов, представляемых для регистрации ЮЛ (OP_REGUL).</summary>
    [Serializable, XmlRoot("Файл")]
    public class Файл
    {
        [XmlAttribute] public string ИдФайл { get; set; }
        /// <summary>
        /// Only the attribute text "9.03" maps to Item903, and any other text makes deserialization
        /// throw. An absent attribute leaves the enum default, Item903.
        /// </summary>
        [XmlAttribute] public ФайлВерсФорм ВерсФорм { get; set; }
        [XmlAttribute] public string ВерсПрог { get; set; }
        [XmlAttribute] public string КодСФРД { get; set; }
        /// <summary>
        /// Initialised so that a file without СвЮЛ still yields an empty object, whereas СвРешОтказ
        /// below stays null when its element is missing.
        /// </summary>
        public ФайлСвЮЛ СвЮЛ { get; set; } = new ФайлСвЮЛ();
        /// <summary>
        /// XmlElement on a list puts each repeated СвЗаявит element directly under Файл with no
        /// wrapper element. When there are no such elements, the list stays empty rather than null.
        /// </summary>
        [XmlElement] public List<ФайлСвЗаявит> СвЗаявит { get; set; } = new List<ФайлСвЗаявит>();
        public ФайлСвРешОтказ СвРешОтказ { get; set; }
        [XmlElement] public List<ФайлДокумент> Документ { get; set; } = new List<ФайлДокумент>();

        public static Файл Deserialize(string xml) { return XsdSerializer.Deserialize<Файл>(xml); }
    }

    public enum ФайлВерсФорм { [XmlEnum("9.03")] Item903 }

    [Serializable]
    public class ФайлСвЮЛ
    {
        [XmlAttribute] public string ОГРН { get; set; }
        [XmlAttribute] public string НаимЮЛПолн { get; set; }
    }

    [Serializable]
    public class ФайлСвЗаявит
    {
        [XmlAttribute] public string ИННФЛ { get; set; }
    }

    [Serializable]
    public class ФайлСвРешОтказ
    {
        [XmlAttribute] public string ДатаРешОтказ { get; set; }
    }

    [Serializable]
    public class ФайлДокумент
    {
        [XmlAttribute] public string ИдДок { get; set; }
        [XmlAttribute] public string КодСВДРЕГ { get; set; }
        [XmlAttribute] public string типСодержимого { get; set; }
        [XmlAttribute] public string ИсхИмяФайла { get; set; }
        [XmlAttribute] public string ИмяФайла { get; set; }
        /// <summary>
        /// A UL document may carry any number of Подпись elements, read into this list in document
        /// order.
        /// </summary>
        [XmlElement] public List<ФайлДокументПодпись> Подпись { get; set; } = new List<ФайлДокументПодпись>();
    }

    [Serializable]
    public class ФайлДокументПодпись
    {
        [XmlAttribute] public string ИмяФайла { get; set; }
        /// <summary>
        /// The Роль attribute must spell one of the enum member names exactly, otherwise
        /// deserialization throws. When the attribute is absent, it defaults to заявитель, the
        /// first member.
        /// </summary>
        [XmlAttribute] public ФайлДокументПодписьРоль Роль { get; set; }
        public ФИОТип ФИО { get; set; } = new ФИОТип();
    }

    public enum ФайлДокументПодписьРоль { заявитель, нотариус, ИОнотариус, МФЦ, УКСАР }

    [Serializable]
    public class ФИОТип
    {
        [XmlAttribute] public string Фамилия { get; set; }
        [XmlAttribute] public string Имя { get; set; }
        [XmlAttribute] public string Отчество { get; set; }
    }
}

namespace Ixrivo.Lorrara.Csr.RegTransportContainer.InventoryIp
{
    /// <summary>Опись документов, представляемых для регистрации ИП (OP_REGIP): одна подпись на документ.</summary>
    [Serializable, XmlRoot("Файл")]
    public class Файл
    {
        [XmlAttribute] public string ИдФайл { get; set; }
        [XmlAttribute] public ФайлВерсФорм ВерсФорм { get; set; }
        [XmlAttribute] public string ВерсПрог { get; set; }
        [XmlAttribute] public string КодСФРД { get; set; }
        public ФайлСвИП СвИП { get; set; }
        /// <summary>
        /// Reuses the UL refusal-decision type, so both formats read ДатаРешОтказ as plain text.
        /// </summary>
        public InventoryUl.ФайлСвРешОтказ СвРешОтказ { get; set; }
        [XmlElement] public List<ФайлДокумент> Документ { get; set; } = new List<ФайлДокумент>();

        public static Файл Deserialize(string xml) { return XsdSerializer.Deserialize<Файл>(xml); }
    }

    /// <summary>
    /// The IP format accepts only version "9.04", against "9.03" for UL and "9.01" for RM.
    /// </summary>
    public enum ФайлВерсФорм { [XmlEnum("9.04")] Item904 }

    [Serializable]
    public class ФайлСвИП
    {
        [XmlAttribute] public string ИННФЛ { get; set; }
        [XmlAttribute] public string ОГРНИП { get; set; }
    }

    [Serializable]
    public class ФайлДокумент
    {
        [XmlAttribute] public string ИдДок { get; set; }
        [XmlAttribute] public string КодСВДРЕГ { get; set; }
        [XmlAttribute] public string типСодержимого { get; set; }
        [XmlAttribute] public string ИсхИмяФайла { get; set; }
        [XmlAttribute] public string ИмяФайла { get; set; }
        /// <summary>
        /// Unlike the UL and RM formats, an IP document has a single signature element, and this
        /// property stays null when that element is missing.
        /// </summary>
        public ФайлДокументПодпись Подпись { get; set; }
    }

    [Serializable]
    public class ФайлДокументПодпись
    {
        [XmlAttribute] public string ИмяФайла { get; set; }
        [XmlAttribute] public ФайлДокументПодписьРоль Роль { get; set; }
        public InventoryUl.ФИОТип ФИО { get; set; } = new InventoryUl.ФИОТип();
    }

    /// <summary>
    /// These roles lack УКСАР, so an IP inventory naming that role fails to deserialize.
    /// </summary>
    public enum ФайлДокументПодписьРоль { заявитель, нотариус, ИОнотариус, МФЦ }
}

namespace Ixrivo.Lorrara.Csr.RegTransportContainer.InventoryRM
{
    /// <summary>Опись документов для внесения в реестры РМ/РО (OP_RM).</summary>
    [Serializable, XmlRoot("Файл")]
    public class Файл
    {
        /// <summary>
        /// The RM root has no КодСФРД attribute and no subject or refusal elements, only the
        /// document list.
        /// </summary>
        [XmlAttribute] public string ИдФайл { get; set; }
        [XmlAttribute] public ФайлВерсФорм ВерсФорм { get; set; }
        [XmlAttribute] public string ВерсПрог { get; set; }
        [XmlElement] public List<ФайлДокумент> Документ { get; set; } = new List<ФайлДокумент>();
    }

    public enum ФайлВерсФорм { [XmlEnum("9.01")] Item901 }

    [Serializable]
    public class ФайлДокумент
    {
        [XmlAttribute] public string ИдДок { get; set; }
        [XmlAttribute] public string КодСВДРЕГ { get; set; }
        [XmlAttribute] public string типСодержимого { get; set; }
        [XmlAttribute] public string ИсхИмяФайла { get; set; }
        [XmlAttribute] public string ИмяФайла { get; set; }
        [XmlElement] public List<ФайлДокументПодпись> Подпись { get; set; } = new List<ФайлДокументПодпись>();
    }

    [Serializable]
    public class ФайлДокументПодпись
    {
        [XmlAttribute] public string ИмяФайла { get; set; }
        [XmlAttribute] public ФайлДокументПодписьРоль Роль { get; set; }
        public InventoryUl.ФИОТип ФИО { get; set; } = new InventoryUl.ФИОТип();
    }

    /// <summary>
    /// RM signatures allow neither МФЦ nor УКСАР.
    /// </summary>
    public enum ФайлДокументПодписьРоль { заявитель, нотариус, ИОнотариус }
}
