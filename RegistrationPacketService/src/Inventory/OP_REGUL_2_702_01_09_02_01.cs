/*
 * Object model for XmlSerializer of the inventory for legal-entity registration, format 9.02: the
 * root Файл holds the entity's data, one ФайлСвЗаявит per applicant and one ФайлДокумент per
 * document. Unlike the entrepreneur form, КодСФРД here is plain text, and a document may carry
 * several signatures.
 */
using System;
using System.Xml.Serialization;

namespace OP_REGUL_2_702_01_09_02_01
{
    /// <summary>Опись документов для регистрации ЮЛ, версия формата 9.02.</summary>
    [Serializable, XmlRoot("Файл")]
    public class Файл
    {
        [XmlAttribute] public string ИдФайл { get; set; }
        [XmlAttribute] public string ВерсПрог { get; set; }
        [XmlAttribute] public ФайлВерсФорм ВерсФорм { get; set; }
        [XmlAttribute] public string КодНО { get; set; }
        [XmlAttribute] public string КодМЮиЦБ { get; set; }
        [XmlAttribute] public string КодСФРД { get; set; }
        /// <summary>
        /// The enum's default is Item1, so without ПрВысБумSpecified set to true the attribute is
        /// left out on write even though ПрВысБум holds a value.
        /// </summary>
        [XmlAttribute] public ФайлПрВысБум ПрВысБум { get; set; }
        [XmlIgnore] public bool ПрВысБумSpecified { get; set; }
        public ФайлСвЮЛ СвЮЛ { get; set; }
        /// <summary>
        /// Applicants repeat as sibling СвЗаявит elements directly under Файл, each read into one
        /// array item in document order.
        /// </summary>
        [XmlElement] public ФайлСвЗаявит[] СвЗаявит { get; set; }
        [XmlElement] public ФайлДокумент[] Документ { get; set; }
    }

    public enum ФайлВерсФорм { [XmlEnum("9.02")] Item902 }
    public enum ФайлПрВысБум { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("4")] Item4 }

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
        /// <summary>
        /// E-mail is not a valid C# identifier, so the XML attribute name is given explicitly.
        /// </summary>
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
        /// <summary>
        /// Several Подпись children of one document, for example an applicant's and a notary's,
        /// become items of this array.
        /// </summary>
        [XmlElement] public ФайлДокументПодпись[] Подпись { get; set; }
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
