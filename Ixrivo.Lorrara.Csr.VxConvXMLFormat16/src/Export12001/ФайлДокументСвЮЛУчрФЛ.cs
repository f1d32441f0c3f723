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
	public class ФайлДокументСвЮЛУчрФЛ
	{

		[XmlElement(Order=0)]
		public СвФЛТип СвФЛ;

		[XmlElement(Order=1)]
		public ДоляУстКапТип ДоляУстКап;

		[XmlElement(Order=2)]
		public ОбъемПравТип ОбъемПрав;

		[XmlAttribute()]
		public string ОГРНИП;
	}
}
