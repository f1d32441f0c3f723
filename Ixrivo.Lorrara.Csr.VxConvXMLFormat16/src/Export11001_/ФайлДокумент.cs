using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.CodeDom.Compiler;

namespace Export11001_
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[Serializable]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true)]
	public class ФайлДокумент
    {
        [XmlElement(Order=0)]
        public ФайлДокументСвЮЛ СвЮЛ;

        [XmlElement("Заявитель", Order=1)]
        public ФайлДокументЗаявитель[] Заявитель;

        [XmlAttribute()]
        public ФайлДокументКНД КНД;

        [XmlAttribute()]
        public ФайлДокументКодСФРД КодСФРД;

        [XmlAttribute()]
        public string ДатаДок;

    }

}
