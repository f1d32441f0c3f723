namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ВидНаимКодТип {
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ВидКод;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Наим;
	}
}
