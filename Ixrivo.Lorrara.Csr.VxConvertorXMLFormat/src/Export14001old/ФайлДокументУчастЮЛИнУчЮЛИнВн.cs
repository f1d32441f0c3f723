using System;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Export14001old
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастЮЛИнУчЮЛИнВн
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public СвРегИнТип СвРегИн;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;

    	public void Fill(ref RecordIUL iul, ref string err)
    	{
    		if (!iul.NameP.IsEmpty()){
    			НаимЮЛПолн=iul.NameP.Value;
    		}
    		СвРегИн=new СвРегИнТип();
    		СвРегИн.Fill(ref iul, ref err);
    		if (!iul.INN.IsEmpty()){
    			ИННЮЛ=iul.INN.Value;
    		}
    	}
    }
}
