namespace Export18001
{
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокументЗаявитель {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип СвУпрОрг;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СведЗаявТип СведЗаяв;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументЗаявительСпВыдДок СпВыдДок;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool СпВыдДокSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип Подпис;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявительВидЗаявит ВидЗаявит;
    }
}
