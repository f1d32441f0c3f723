using System;
using System.Xml.Serialization;

namespace Export12016
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвРеоргЮЛПродУчрЮЛ {
        
        [System.Xml.Serialization.XmlElementAttribute("СвЮЛИн", typeof(Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛИнТип), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("СвЮЛРос", typeof(Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип), Order=0)]
        public object Item;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ОбъемПрав;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ФайлДокументСвРеоргЮЛПродУчрЮЛОгрДосСвУчр ОгрДосСвУчр;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ОгрДосСвУчрSpecified;
    }
}
