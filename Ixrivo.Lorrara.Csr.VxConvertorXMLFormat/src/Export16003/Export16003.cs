namespace Export16003 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛ {

        private СвЗапЕГРЮЛ свЗапНачРеоргField;

        private string оГРНField;

        private string иННЮЛField;

        private string наимЮЛПолнField;

        /// <remarks/>
        public СвЗапЕГРЮЛ СвЗапНачРеорг {
            get {
                return this.свЗапНачРеоргField;
            }
            set {
                this.свЗапНачРеоргField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРН {
            get {
                return this.оГРНField;
            }
            set {
                this.оГРНField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ {
            get {
                return this.иННЮЛField;
            }
            set {
                this.иННЮЛField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн {
            get {
                return this.наимЮЛПолнField;
            }
            set {
                this.наимЮЛПолнField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвРеоргЮЛ {
        
        private СвЗапЕГРЮЛ свЗапНачРеоргField;
        
        private string оГРНField;
        
        private string иННЮЛField;
        
        private string наимЮЛПолнField;
        
        /// <remarks/>
        public СвЗапЕГРЮЛ СвЗапНачРеорг {
            get {
                return this.свЗапНачРеоргField;
            }
            set {
                this.свЗапНачРеоргField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРН {
            get {
                return this.оГРНField;
            }
            set {
                this.оГРНField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ {
            get {
                return this.иННЮЛField;
            }
            set {
                this.иННЮЛField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн {
            get {
                return this.наимЮЛПолнField;
            }
            set {
                this.наимЮЛПолнField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвЗапЕГРЮЛ {
        
        private string гРНField;
        
        private string датаВнЗапField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ГРН {
            get {
                return this.гРНField;
            }
            set {
                this.гРНField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаВнЗап {
            get {
                return this.датаВнЗапField;
            }
            set {
                this.датаВнЗапField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументПублРешРеорг {
        
        private string публик1Field;
        
        private string публик2Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Публик1 {
            get {
                return this.публик1Field;
            }
            set {
                this.публик1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Публик2 {
            get {
                return this.публик2Field;
            }
            set {
                this.публик2Field = value;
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
