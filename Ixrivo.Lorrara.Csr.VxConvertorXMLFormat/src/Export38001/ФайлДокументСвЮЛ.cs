namespace Export38001
{    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛ
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРН;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ПодписТип
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип ФИОПодпис;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ПодписТипВидПодпис ВидПодпис;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаЗавер;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Номер;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвДокЮЛ
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаПредст;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомерВх;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументЗаявитель
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип СвЗаинтЮЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип СвУпрОргИм;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ФайлДокументЗаявительСвПредВозр СвПредВозр;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ФайлДокументЗаявительСпВыдДок СпВыдДок;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool СпВыдДокSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ПодписТип Подпис;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявительПредВозр ПредВозр;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументЗаявительСвПредВозр
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип ФИО;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СведРождТип СвРожд;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип Контакт;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР АдрРФСвяз;
    }
}
