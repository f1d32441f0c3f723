namespace Export14001old
{
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокументУчастФЛСвДоверУпр {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ФЛДоверУпр", typeof(Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛНТип), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ЮЛДоверУпр", typeof(Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип), Order=0)]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументУчастФЛСвДоверУпрПричВнесСв ПричВнесСв;
    }
}
