using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.CodeDom.Compiler;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;

namespace Export11001_
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[Serializable]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true)]
	public class ФайлДокументСвЮЛУчрЮЛ
	{

		[XmlElement("СвЮЛИн", typeof(СвЮЛИнТип), Order=0)]
		[XmlElement("СвЮЛРос", typeof(СвЮЛТип), Order=0)]
		public object Item;		

		[XmlElement(Order=1)]
		public ДоляУстКапТип ДоляУстКап;

		[XmlElement(Order=2)]
		public string ОбъемПрав;

		[XmlElement(Order=3)]
		public ФайлДокументСвЮЛУчрЮЛОгрДосСвУчр	ОгрДосСвУчр;

		[XmlIgnore()]
		public bool ОгрДосСвУчрSpecified;

    }
}
