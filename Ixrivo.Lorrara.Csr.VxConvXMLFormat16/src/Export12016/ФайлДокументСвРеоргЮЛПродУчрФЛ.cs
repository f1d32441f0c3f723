using System;
using System.Xml.Serialization;

namespace Export12016
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвРеоргЮЛПродУчрФЛ
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвФЛИнТип СвФЛ;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string ОбъемПрав;

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public ФайлДокументСвРеоргЮЛПродУчрФЛОгрДосСвУчр ОгрДосСвУчр;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ОгрДосСвУчрSpecified;
    }
}
