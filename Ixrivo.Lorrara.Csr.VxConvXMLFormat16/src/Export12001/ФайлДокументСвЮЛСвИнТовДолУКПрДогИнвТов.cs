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
	public class ФайлДокументСвЮЛСвИнТовДолУКПрДогИнвТов
	{

		[XmlElement(Order=0)]
		public ФайлДокументСвЮЛСвИнТовДолУКПрДогИнвТовСвНотариус СвНотариус;

		[XmlAttribute()]
		public string НаимДог;

		[XmlAttribute()]
		public string РегНомер;

		[XmlAttribute()]
		public string ДатаНотУдДог;
	}
}
