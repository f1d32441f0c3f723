using System.CodeDom.Compiler;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using VxConvXMLFormat16 = Ixrivo.Lorrara.Csr.VxConvXMLFormat16;

namespace Export15016
{
	/// <remarks/>
	[GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true)]
	public class ФайлДокументЗаявительСвЗаяв {
		
		/// <remarks/>
		[XmlElementAttribute(Order=0)]
		public VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
		
		/// <remarks/>
		[XmlElementAttribute(Order=1)]
		public VxConvXMLFormat16.Common_RO_R.СведРождТип СвРожд;
		
		/// <remarks/>
		[XmlElementAttribute(Order=2)]
		public VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;
		
		/// <remarks/>
		[XmlAttributeAttribute()]
		public string ИННФЛ;
	}
}
