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
	public class ФайлДокументЗаявитель {
		
		/// <remarks/>
		[XmlElementAttribute(Order=0)]
		public ФайлДокументЗаявительСвЗаяв СвЗаяв;
		
		/// <remarks/>
		[XmlElementAttribute("E-mail", Order=1)]
		public string Email;
		
		/// <remarks/>
		[XmlElementAttribute(Order=2)]
		public string Тлф;
		
		/// <remarks/>
		[XmlElementAttribute(Order=3)]
		public ФайлДокументЗаявительВидВыдач ВидВыдач;
		
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool ВидВыдачSpecified;
		
		/// <remarks/>
		[XmlElementAttribute(Order=4)]
		public VxConvXMLFormat16.Common_RO_R.ПодписТип Подпис;
		
		/// <remarks/>
		[XmlAttributeAttribute()]
		public ФайлДокументЗаявительВидЗаявит ВидЗаявит;
	}
}
