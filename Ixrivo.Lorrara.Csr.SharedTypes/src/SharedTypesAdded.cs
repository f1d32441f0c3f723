using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>Текстовое наименование значения перечисления.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class EnumStringAttribute : Attribute
    {
        public string Name { get; set; }
    }

    /// <summary>Вид реестра (коды VidReestr: 1 — ЮЛ, 2 — ИП, 4 — ФП).</summary>
    public enum OrgType
    {
        UL = 1,
        IP = 2,
        FP = 4
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ЮЛРосТипСвУчрИнЮЛ {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal СуммаВкл;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОКСМ;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ЮЛРосТипСвУчрФЛ {
        public ФИОТип ФИО;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal СуммаВкл;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ЮЛРосТипСвЛицБезДов {
        public ФИОТип ФИО;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ЮЛРосТипСвЛицБезДовВидДолжн ВидДолжн;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ЮЛРосТипСвОбособПодр {
        public АдрРФРегТип АдресРФ;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ЮЛРосТипСвОбособПодрВидПодр ВидПодр;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимПодр;
    }
}

namespace Ixrivo.Lorrara.Csr.SharedTypes.Ervu
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn://rostelekom.ru/ERVU-MeasuresTemporaryConfirm/1.0.4")]
    public class passportType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string series;
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string number;
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string issueDate;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn://rostelekom.ru/ERVU-MeasuresTemporaryConfirm/1.0.4")]
    public class measuresTemporaryType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string measureId;
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string reshNumber;
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string reshDate;
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string dtEnd;
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string militaryCommissariatName;
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string militaryCommissariatAddress;
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int measureCode;
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string measureName;
        [System.Xml.Serialization.XmlElementAttribute("additionalInfo", Order=8)]
        public additionalInfoType[] additionalInfo;
    }
}
