/*
 * XmlSerializer classes for the document-flow description: the root Файл holds Документооборот
 * entries, each of those holds Транзакция elements, each transaction holds Заявление elements, and
 * their Документы wrapper lists Группа groups of Документ items. An enum-typed attribute parses
 * only when its text equals a member name exactly, and an int attribute that is left out stays 0.
 * The two XmlIgnore members of Заявление are never read from the file and keep their defaults
 * until code sets them.
 */
using System;
using System.Xml.Serialization;

namespace Ixrivo.Lorrara.Csr.ClientRegistration.REG_TRANS_DOC_DESC_02
{
    /// <summary>Описание документооборотов: транзакции, заявления и группы документов к ним (Properties/RegDocDesc.xml).</summary>
    [Serializable, XmlRoot("Файл")]
    public class Файл
    {
        [XmlElement] public ФайлДокументооборот[] Документооборот { get; set; }
    }

    public enum ДокумОборотТип { ЮЛ, ИП }

    public enum УчастникДокумОборотТип { заявитель, нотариус, ИОнотариус, МФЦ, УКСАР }

    [Serializable]
    public class ФайлДокументооборот
    {
        [XmlAttribute] public ДокумОборотТип Код { get; set; }
        [XmlAttribute] public УчастникДокумОборотТип Отправитель { get; set; }
        [XmlElement] public ФайлДокументооборотТранзакция[] Транзакция { get; set; }
    }

    [Serializable]
    public class ФайлДокументооборотТранзакция
    {
        [XmlAttribute] public string Код { get; set; }
        [XmlElement] public ФайлДокументооборотТранзакцияЗаявление[] Заявление { get; set; }
    }

    [Serializable]
    public class ФайлДокументооборотТранзакцияЗаявление
    {
        [XmlAttribute] public string Код { get; set; }
        [XmlAttribute] public string КодСВДРЕГ { get; set; }
        [XmlAttribute] public string Наименование { get; set; }
        /// <summary>
        /// XmlArray plus XmlArrayItem make Документы a wrapper element whose children are named
        /// Группа; when the wrapper is absent, the property stays null rather than becoming an
        /// empty array.
        /// </summary>
        [XmlArray("Документы"), XmlArrayItem("Группа")] public ФайлДокументооборотТранзакцияЗаявлениеГруппа[] Документы { get; set; }
        /// <summary>Документооборот и код транзакции заявления; заполняются при выборке (ClientRegHelper.GetAppList).</summary>
        [XmlIgnore] public ДокумОборотТип ДокумОборот { get; set; }
        [XmlIgnore] public string ТранКод { get; set; }
    }

    [Serializable]
    public class ФайлДокументооборотТранзакцияЗаявлениеГруппа
    {
        [XmlAttribute] public string Наименование { get; set; }
        [XmlAttribute] public int МинКол { get; set; }
        [XmlElement] public ФайлДокументооборотТранзакцияЗаявлениеГруппаДокумент[] Документ { get; set; }
    }

    [Serializable]
    public class ФайлДокументооборотТранзакцияЗаявлениеГруппаДокумент
    {
        [XmlAttribute] public string КодСВДРЕГ { get; set; }
        [XmlAttribute] public string КодТип { get; set; }
        [XmlAttribute] public string Наименование { get; set; }
        [XmlAttribute] public int МинКол { get; set; }
        [XmlAttribute] public int МаксКол { get; set; }
    }
}
