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
    public class ФайлДокументСвЮЛСвУпр
    {
        [XmlElement(Order=0)]
        public ФИОТип ФИО;

        [XmlElement(Order=1)]
        public СведРождТип СвРожд;

        [XmlElement(Order=2)]
        public УдЛичнФЛТип УдЛичнФЛ;

        [XmlElement(Order=3)]
        public AddressFIASType АдрМЖРФ;

        [XmlElement("ДейстСовм", Order=4)]
        public ДейстСовмТип[] ДейстСовм;

        [XmlAttribute()]
        public string ОГРНИП;

        [XmlAttribute()]
        public string ИННФЛ;

        [XmlAttribute()]
        public string НомТел;
    }
}
