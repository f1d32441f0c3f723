using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.CodeDom.Compiler;

namespace Export12001
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[Serializable]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true)]
    public class ФайлДокументСвЮЛСвФилПред
    {
        [XmlElement("АдрМНИн", typeof(АдрИнТип), Order=0)]
        [XmlElement("АдрМНРФ", typeof(AddressFIASType), Order=0)]
        public object Item;

        [XmlAttribute()]
        public ФайлДокументСвЮЛСвФилПредПрФилПред ПрФилПред;

        [XmlAttribute()]
        public string НаимФилПред;
    }

}
