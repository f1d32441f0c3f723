/*
 * Object model for XmlSerializer to read and write the inventory of documents filed to register an
 * individual entrepreneur: a root Файл with file attributes, the entrepreneur's data and one
 * ФайлДокумент per document, each with a single signature. Enums hold the allowed attribute
 * values, so an unlisted value fails deserialization.
 */
using System;
using System.Xml.Serialization;

namespace OP_REGIP_2_702_02_09_03_01
{
    /// <summary>Опись документов для регистрации ИП, версия формата 9.03: одна подпись на документ.</summary>
    [Serializable, XmlRoot("Файл")]
    public class Файл
    {
        [XmlAttribute] public string ИдФайл { get; set; }
        [XmlAttribute] public string ВерсПрог { get; set; }
        [XmlAttribute] public ФайлВерсФорм ВерсФорм { get; set; }
        [XmlAttribute] public string КодНО { get; set; }
        [XmlAttribute] public ФайлКодСФРД КодСФРД { get; set; }
        /// <summary>
        /// XmlSerializer writes ПрВысБум only when ПрВысБумSpecified is true, and after reading,
        /// that flag shows whether the attribute was present.
        /// </summary>
        [XmlAttribute] public ФайлПрВысБум ПрВысБум { get; set; }
        [XmlIgnore] public bool ПрВысБумSpecified { get; set; }
        public ФайлСвИП СвИП { get; set; }
        /// <summary>
        /// With XmlElement on an array, each Документ is a direct child of Файл, with no enclosing
        /// element.
        /// </summary>
        [XmlElement] public ФайлДокумент[] Документ { get; set; }
    }

    /// <summary>
    /// XmlEnum maps the member to its attribute text, so "9.03" is the only ВерсФорм value
    /// accepted.
    /// </summary>
    public enum ФайлВерсФорм { [XmlEnum("9.03")] Item903 }
    public enum ФайлКодСФРД { Р21001, Р21002, Р24001, Р24002, Р26001, Р26002, Р27002 }
    public enum ФайлПрВысБум { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("4")] Item4 }

    [Serializable]
    public class ФайлСвИП
    {
        [XmlAttribute] public string ИННФЛ { get; set; }
        [XmlAttribute] public string ОГРНИП { get; set; }
        [XmlAttribute("E-mail")] public string Email { get; set; }
        public ФИОТип ФИО { get; set; }
    }

    [Serializable]
    public class ФайлДокумент
    {
        [XmlAttribute] public string ИдДок { get; set; }
        [XmlAttribute] public string КодСВДРЕГ { get; set; }
        [XmlAttribute] public string типСодержимого { get; set; }
        [XmlAttribute] public string ИсхИмяФайла { get; set; }
        [XmlAttribute] public string ИмяФайла { get; set; }
        public ФайлДокументПодпись Подпись { get; set; }
    }

    [Serializable]
    public class ФайлДокументПодпись
    {
        [XmlAttribute] public string ИмяФайла { get; set; }
        [XmlAttribute] public ФайлДокументПодписьРоль Роль { get; set; }
        public ФИОТип ФИО { get; set; }
    }

    public enum ФайлДокументПодписьРоль { заявитель, нотариус }

    [Serializable]
    public class ФИОТип
    {
        [XmlAttribute] public string Фамилия { get; set; }
        [XmlAttribute] public string Имя { get; set; }
        [XmlAttribute] public string Отчество { get; set; }
    }
}
