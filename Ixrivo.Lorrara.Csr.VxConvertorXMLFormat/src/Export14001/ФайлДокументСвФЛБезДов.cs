namespace Export14001 {
    using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвФЛБезДов {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФайлДокументСвФЛБезДовСвФЛБезДовСод СвФЛБезДовСод;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ФайлДокументСвФЛБезДовСвФЛБезДовВн СвФЛБезДовВн;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвФЛБезДовПричВнесСв ПричВнесСв;
    }
}
