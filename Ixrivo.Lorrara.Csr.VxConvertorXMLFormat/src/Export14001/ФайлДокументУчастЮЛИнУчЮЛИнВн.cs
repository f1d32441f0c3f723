namespace Export14001 {
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументУчастЮЛИнУчЮЛИнВн {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвРегИнТип СвРегИн;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;

        public void Fill(ref RecordIUL iul, ref string err)
        {
            if (!iul.NameP.IsEmpty())
            {
                НаимЮЛПолн = iul.NameP.Value;
            }
            СвРегИн = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвРегИнТип();
            СвРегИн.Fill(ref iul, ref err);
            if (!iul.INN.IsEmpty())
            {
                ИННЮЛ = iul.INN.Value;
            }        
        }
    }
}
