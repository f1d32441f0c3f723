namespace Export12003 {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public class ФайлДокументСвРеоргЮЛ {
        
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип свЮЛField;
        
        private СвЗапЕГРЮЛ свЗапНачРеоргField;
        
        private ФайлДокументСвРеоргЮЛСостЮЛЗавРеорг состЮЛЗавРеоргField;
        
        private bool состЮЛЗавРеоргFieldSpecified;
        
        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип СвЮЛ {
            get {
                return this.свЮЛField;
            }
            set {
                this.свЮЛField = value;
            }
        }
        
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
        public ФайлДокументСвРеоргЮЛСостЮЛЗавРеорг СостЮЛЗавРеорг {
            get {
                return this.состЮЛЗавРеоргField;
            }
            set {
                this.состЮЛЗавРеоргField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool СостЮЛЗавРеоргSpecified {
            get {
                return this.состЮЛЗавРеоргFieldSpecified;
            }
            set {
                this.состЮЛЗавРеоргFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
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
}
