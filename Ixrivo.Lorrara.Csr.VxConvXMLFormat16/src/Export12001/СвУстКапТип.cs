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
	public class СвУстКапТип
	{

		[XmlAttribute()]
		public СвУстКапТипКодВидКап КодВидКап;

		[XmlAttribute()]
		public decimal Размер;
	}
}
