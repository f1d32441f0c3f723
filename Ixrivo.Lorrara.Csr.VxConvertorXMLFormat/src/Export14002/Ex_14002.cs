namespace Export14002
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСведУмУК
    {

        private string датаРешУмУКField;

        private double величУмУКField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаРешУмУК
        {
            get
            {
                return this.датаРешУмУКField;
            }
            set
            {
                this.датаРешУмУКField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ВеличУмУК
        {
            get
            {
                return this.величУмУКField;
            }
            set
            {
                this.величУмУКField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументЗаявительСведЗаяв {
        
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип свФЛЗаявField;
        
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип контактField;
        
        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип СвФЛЗаяв {
            get {
                return this.свФЛЗаявField;
            }
            set {
                this.свФЛЗаявField = value;
            }
        }
        
        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип Контакт {
            get {
                return this.контактField;
            }
            set {
                this.контактField = value;
            }
        }
    }
}
