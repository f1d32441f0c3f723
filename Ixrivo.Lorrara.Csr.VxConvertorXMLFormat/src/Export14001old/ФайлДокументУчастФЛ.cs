namespace Export14001old
{
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокументУчастФЛ {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФайлДокументУчастФЛУчФЛСод УчФЛСод;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ФайлДокументУчастФЛУчФЛВн УчФЛВн;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвЗалог", Order=3)]
        public СвЗалогТип[] СвЗалог;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвЛицУпрДоляН", Order=4)]
        public ФайлДокументУчастФЛСвЛицУпрДоляН[] СвЛицУпрДоляН;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвДоверУпр", Order=5)]
        public ФайлДокументУчастФЛСвДоверУпр[] СвДоверУпр;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументУчастФЛПричВнесСв ПричВнесСв;
    }
}
