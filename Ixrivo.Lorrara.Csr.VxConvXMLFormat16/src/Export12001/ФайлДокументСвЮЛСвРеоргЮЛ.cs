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
    public class ФайлДокументСвЮЛСвРеоргЮЛ
    {
        [XmlElement(Order=0)]
        public СвЮЛТип СвЮЛ;

        [XmlElement(Order=1)]
        public СвЗапЕГРЮЛ СвЗапНачРеорг;

        [XmlAttribute()]
        public ФайлДокументСвЮЛСвРеоргЮЛРеоргФормЮЛ РеоргФормЮЛ;

        [XmlIgnore()]
        public bool РеоргФормЮЛSpecified;

        [XmlAttribute()]
        public string НаимЮЛПолнРазд;
    }
}
