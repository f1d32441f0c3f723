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
    public class ФайлДокументСвЮЛСвУпрОрг
    {
        [XmlElement(Order=0)]
        public СвРегИнТип СвРегИн;

        [XmlElement(Order=1)]
        public ФайлДокументСвЮЛСвУпрОргСвВнЗапПредст СвВнЗапПредст;

        [XmlElement(Order=2)]
        public AddressFIASType АдрМНРФ;

        [XmlElement("ДейстСовм", Order=3)]
        public ДейстСовмТип[] ДейстСовм;

        [XmlAttribute()]
        public string ОГРН;

        [XmlAttribute()]
        public string ИННЮЛ;

        [XmlAttribute()]
        public string НаимЮЛПолн;

        [XmlAttribute()]
        public string НаимПредЮЛ;

        [XmlAttribute()]
        public string НомТел;
    }
}
