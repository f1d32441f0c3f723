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
    public class ФайлДокументЗаявитель
    {
        [XmlElement(Order=0)]
        public СвЮЛТип СвРеоргЮЛ_СЗ;

        [XmlElement(Order=1)]
        public СвЮЛНТип СвУпрОрг;

        [XmlElement(Order=2)]
        public СведЗаявТип СведЗаяв;

        [XmlElement(Order=3)]
        public ФайлДокументЗаявительСпВыдДок СпВыдДок;

        [XmlIgnore()]
        public bool СпВыдДокSpecified;

        [XmlElement(Order=4)]
        public ПодписТип Подпис;

        [XmlAttribute()]
        public ФайлДокументЗаявительВидЗаявит ВидЗаявит;
    }
}
