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
	[XmlRoot(Namespace="", IsNullable=false)]
	public class Файл
	{

		[XmlElement(Order=0)]
		public ФайлДокумент Документ;

		[XmlAttribute()]
		public string ИдФайл;

		[XmlAttribute()]
		public string ВерсПрог;

		[XmlAttribute()]
		public ФайлВерсФорм ВерсФорм;
	}
}
