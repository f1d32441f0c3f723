using System.CodeDom.Compiler;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Export15016
{
	/// <remarks/>
	[GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true)]
	public class ФайлДокументСвЛицБезДов {
		
		/// <remarks/>
		[XmlElementAttribute(Order=0)]
		public ФайлДокументСвЛицБезДовСвЮЛ СвЮЛ;
		
		/// <remarks/>
		[XmlElementAttribute(Order=1)]
		public ФайлДокументСвЛицБезДовСвЮЛИн СвЮЛИн;
		
		/// <remarks/>
		[XmlElementAttribute(Order=2)]
		public ФайлДокументСвЛицБезДовСвФЛ СвФЛ;
	}
}
