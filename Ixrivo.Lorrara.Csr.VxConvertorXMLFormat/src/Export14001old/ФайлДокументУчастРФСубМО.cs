namespace Export14001old
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокументУчастРФСубМО {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвОргОсущПр", Order=1)]
        public Export14001old.ФайлДокументУчастРФСубМОСвОргОсущПр[] СвОргОсущПр;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвФЛОсущПр", Order=2)]
        public ФайлДокументУчастРФСубМОСвФЛОсущПр[] СвФЛОсущПр;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвЗалог", Order=3)]
        public СвЗалогТип[] СвЗалог;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументУчастРФСубМОПричВнесСв ПричВнесСв;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументУчастРФСубМОКодВидУчаст КодВидУчаст;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодРегион;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимМОСод;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимМОВн;
    }
}
