namespace Export14001 {
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвУпрСвУпрСод {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФИОТип ФИО;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;

        public void Fill(ref RecordFLBef fl, ref string err)
        {
            if (!fl.OGRNIP.IsEmpty())
            {
                ОГРНИП = fl.OGRNIP.Value;
            }
            if (!fl.INN.IsEmpty())
            {
                ИННФЛ = fl.INN.Value;
            }
            ФИО = new ФИОТип();
            ФИО.Fill(ref fl, ref err);
        }
    }
}
