using System;
using System.Xml.Serialization;

namespace Export12016
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвРеоргЮЛПродУчрРФСубМОСвФЛОсущПр
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СведРождТип СвРожд;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;
    }
}
