/*
 * Maps two transport-information formats onto XmlSerializer classes, both with root element
 * ТрансИнф: the general package description with long lower-case attribute names, and the RAFP
 * variant in the Rafp namespace with abbreviated names. In each, the root carries the exchange
 * type and identifiers, the sender and receiver, and a flat list of documents. Each document
 * points to its content file and its signature files. The root name alone does not tell the two
 * apart, so the type the caller asks XmlSerializer for decides which applies. Only the general
 * class has its own Deserialize helper.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    /// <summary>Описание транспортной информации (packageDescription.xml).</summary>
    [Serializable, XmlRoot("ТрансИнф")]
    public class ТрансИнф
    {
        /// <summary>
        /// Only the text "ФНС:1.0" maps to ФНС10, and anything else makes deserialization throw.
        /// </summary>
        [XmlAttribute] public ТрансИнфВерсияФормата версияФормата { get; set; }
        [XmlAttribute] public string кодТипаДокументооборота { get; set; }
        [XmlAttribute] public string типДокументооборота { get; set; }
        [XmlAttribute] public string кодТипаТранзакции { get; set; }
        [XmlAttribute] public string типТранзакции { get; set; }
        [XmlAttribute] public string идентификаторДокументооборота { get; set; }
        [XmlAttribute] public string ВерсПрог { get; set; }
        /// <summary>
        /// Sender and receiver start as empty objects, so a description missing either element
        /// still yields non-null values with null identifiers.
        /// </summary>
        [XmlElement] public ТрансИнфСубъект отправитель { get; set; } = new ТрансИнфСубъект();
        [XmlElement] public ТрансИнфСубъект получатель { get; set; } = new ТрансИнфСубъект();
        [XmlElement] public List<ТрансИнфДокумент> документ { get; set; } = new List<ТрансИнфДокумент>();

        public static ТрансИнф Deserialize(string xml) { return XsdSerializer.Deserialize<ТрансИнф>(xml); }
    }

    public enum ТрансИнфВерсияФормата { [XmlEnum("ФНС:1.0")] ФНС10 }

    [Serializable]
    public class ТрансИнфСубъект
    {
        [XmlAttribute] public string идентификаторСубъекта { get; set; }
        [XmlAttribute] public string типСубъекта { get; set; }
    }

    [Serializable]
    public class ТрансИнфДокумент
    {
        [XmlAttribute] public string кодТипаДокумента { get; set; }
        [XmlAttribute] public string типДокумента { get; set; }
        [XmlAttribute] public string идентификаторДокумента { get; set; }
        [XmlAttribute] public string типСодержимого { get; set; }
        /// <summary>
        /// Parsed as xs:boolean, so "true", "false", "1" and "0" are accepted, and an absent
        /// attribute reads as false.
        /// </summary>
        [XmlAttribute] public bool сжат { get; set; }
        [XmlAttribute] public bool зашифрован { get; set; }
        [XmlAttribute] public string исходноеИмяФайла { get; set; }
        [XmlElement] public ТрансИнфДокументСодержимое содержимое { get; set; } = new ТрансИнфДокументСодержимое();
        [XmlElement] public List<ТрансИнфДокументПодпись> подпись { get; set; } = new List<ТрансИнфДокументПодпись>();
    }

    [Serializable]
    public class ТрансИнфДокументСодержимое
    {
        [XmlAttribute] public string имяФайла { get; set; }
    }

    [Serializable]
    public class ТрансИнфДокументПодпись
    {
        [XmlAttribute] public string имяФайла { get; set; }
        /// <summary>
        /// The role is free text here, unlike the inventory formats where it is an enum, so any
        /// value is accepted.
        /// </summary>
        [XmlAttribute] public string роль { get; set; }
    }
}

namespace Ixrivo.Lorrara.Csr.RegTransportContainer.Rafp
{
    /// <summary>Описание транспортной информации документооборота РАФП.</summary>
    [Serializable, XmlRoot("ТрансИнф")]
    public class ТрансИнф
    {
        [XmlAttribute] public ТрансИнфВерсФорм ВерсФорм { get; set; }
        /// <summary>
        /// Each of these enums has a single member, so КодТипДок must read "ФСК" and ТипДок
        /// "АккредитацияФСК", or deserialization throws.
        /// </summary>
        [XmlAttribute] public ТрансИнфКодТипДок КодТипДок { get; set; }
        [XmlAttribute] public ТрансИнфТипДок ТипДок { get; set; }
        [XmlAttribute] public string КодТипТранз { get; set; }
        [XmlAttribute] public string ТипТранз { get; set; }
        [XmlAttribute] public string ИдОбрДок { get; set; }
        [XmlAttribute] public string ВерсПрог { get; set; }
        /// <summary>
        /// Sender, receiver and branch details have no initialiser and stay null when their
        /// elements are absent, unlike the general format.
        /// </summary>
        public ТрансИнфОтправитель Отправитель { get; set; }
        public ТрансИнфПолучатель Получатель { get; set; }
        public ТрансИнфСведФилПред СведФилПред { get; set; }
        [XmlElement] public List<ТрансИнфДокумент> Документ { get; set; } = new List<ТрансИнфДокумент>();
    }

    public enum ТрансИнфВерсФорм { [XmlEnum("ФНС:1.0")] ФНС10 }
    public enum ТрансИнфКодТипДок { ФСК }
    public enum ТрансИнфТипДок { АккредитацияФСК }

    [Serializable]
    public class ТрансИнфОтправитель
    {
        [XmlAttribute] public string ТипУчаст { get; set; }
        [XmlAttribute] public string ИдОтпр { get; set; }
    }

    [Serializable]
    public class ТрансИнфПолучатель
    {
        [XmlAttribute] public string ТипУчаст { get; set; }
        [XmlAttribute] public string ИдПолуч { get; set; }
    }

    [Serializable]
    public class ТрансИнфСведФилПред
    {
        [XmlAttribute] public string ИННЮЛ { get; set; }
        [XmlAttribute] public string КПП { get; set; }
        [XmlAttribute] public string НЗА { get; set; }
        [XmlAttribute] public string НаимФилПред { get; set; }
    }

    [Serializable]
    public class ТрансИнфДокумент
    {
        [XmlAttribute] public string КодТипДок { get; set; }
        [XmlAttribute] public string ТипДок { get; set; }
        [XmlAttribute] public string ИдДок { get; set; }
        [XmlAttribute] public string ТипСодерж { get; set; }
        /// <summary>
        /// Uses the same boolean parsing as the general format, so an absent attribute means false.
        /// </summary>
        [XmlAttribute] public bool ПрСжат { get; set; }
        [XmlAttribute] public bool ПрШифр { get; set; }
        [XmlAttribute] public string ИсхИмя { get; set; }
        /// <summary>
        /// Null when СодержДок is missing, whereas the general format's содержимое starts as an
        /// empty object.
        /// </summary>
        public ТрансИнфДокументСодержДок СодержДок { get; set; }
        [XmlElement] public List<ТрансИнфДокументСведЭП> СведЭП { get; set; } = new List<ТрансИнфДокументСведЭП>();
    }

    [Serializable]
    public class ТрансИнфДокументСодержДок
    {
        [XmlAttribute] public string ИмяФайл { get; set; }
    }

    [Serializable]
    public class ТрансИнфДокументСведЭП
    {
        [XmlAttribute] public string ИмяФайлЭП { get; set; }
        [XmlAttribute] public string РольПодп { get; set; }
    }
}
