namespace Export14001 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументУчастРФСубМОСвФЛОсущПр {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФайлДокументУчастРФСубМОСвФЛОсущПрСвФЛОсущПрСод СвФЛОсущПрСод;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛНТип СвФЛОсущПрВн;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв ПричВнесСв;
    }
}
