namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R
{
	using System.Xml.Serialization;

	/// <summary>
	/// Дробь
	/// </summary>
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class Дроб {
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string Числит;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string Знаменат;
	}
}
