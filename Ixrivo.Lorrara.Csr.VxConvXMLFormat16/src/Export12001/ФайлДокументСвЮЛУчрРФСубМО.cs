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
    public class ФайлДокументСвЮЛУчрРФСубМО
    {
        [XmlElement(Order=0)]
        public ДоляУстКапТип ДоляУстКап;

        [XmlElement(Order=1)]
        public ОбъемПравТип ОбъемПрав;

        [XmlElement("СвОргОсущПр", Order=2)]
        public СвЮЛНТип[] СвОргОсущПр;

        [XmlElement("СвФЛОсущПр", Order=3)]
        public СвФЛТип[] СвФЛОсущПр;

        [XmlAttribute()]
        public ФайлДокументСвЮЛУчрРФСубМОКодВидУч КодВидУч;

        [XmlAttribute()]
        public string КодРегион;

        [XmlAttribute()]
        public string НаимМО;
    }
}
