using System;
using System.Xml.Serialization;

namespace Export12016
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвРеоргЮЛПродУчрРФСубМО
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string ОбъемПрав;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ФайлДокументСвРеоргЮЛПродУчрРФСубМООгрДосСвУчр ОгрДосСвУчр;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ОгрДосСвУчрSpecified;

        [System.Xml.Serialization.XmlElementAttribute("СвОргОсущПр", Order = 3)]
        public ФайлДокументСвРеоргЮЛПродУчрРФСубМОСвОргОсущПр[] СвОргОсущПр;

        [System.Xml.Serialization.XmlElementAttribute("СвФЛОсущПр", Order = 4)]
        public ФайлДокументСвРеоргЮЛПродУчрРФСубМОСвФЛОсущПр[] СвФЛОсущПр;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвРеоргЮЛПродУчрРФСубМОКодВидУчр КодВидУчр;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодРегион;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимМО;
    }
}
