namespace Export13001 {
    using System.Xml.Serialization;
    using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвУстКап {
        
        private ФайлДокументСвУстКапПублРешУмУК публРешУмУКField;
        
        private ФайлДокументСвУстКапКодВидКап кодВидКапField;
        
        private ФайлДокументСвУстКапКодВидИзм кодВидИзмField;
        
        private double размерField;
        
        private string датаРешУмУКField;
        
        /// <remarks/>
        public ФайлДокументСвУстКапПублРешУмУК ПублРешУмУК {
            get {
                return this.публРешУмУКField;
            }
            set {
                this.публРешУмУКField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвУстКапКодВидКап КодВидКап {
            get {
                return this.кодВидКапField;
            }
            set {
                this.кодВидКапField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвУстКапКодВидИзм КодВидИзм {
            get {
                return this.кодВидИзмField;
            }
            set {
                this.кодВидИзмField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Размер {
            get {
                return this.размерField;
            }
            set {
                this.размерField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаРешУмУК {
            get {
                return this.датаРешУмУКField;
            }
            set {
                this.датаРешУмУКField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвУстКапПублРешУмУК {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастЮЛРос {
        
        private Common_RO_R.СвЮЛТип учЮЛСодField;
        
        private Common_RO_R.СвЮЛНТип учЮЛВнField;
        
        private Common_RO_R.ДоляУстКапТип доляУстКапField;
        
        private ФайлДокументУчастЮЛРосПричВнесСв причВнесСвField;
        
        /// <remarks/>
        public Common_RO_R.СвЮЛТип УчЮЛСод {
            get {
                return this.учЮЛСодField;
            }
            set {
                this.учЮЛСодField = value;
            }
        }
        
        /// <remarks/>
        public Common_RO_R.СвЮЛНТип УчЮЛВн {
            get {
                return this.учЮЛВнField;
            }
            set {
                this.учЮЛВнField = value;
            }
        }
        
        /// <remarks/>
        public Common_RO_R.ДоляУстКапТип ДоляУстКап {
            get {
                return this.доляУстКапField;
            }
            set {
                this.доляУстКапField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументУчастЮЛРосПричВнесСв ПричВнесСв {
            get {
                return this.причВнесСвField;
            }
            set {
                this.причВнесСвField = value;
            }
        }
    }
     
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастЮЛИн {
        
        private ФайлДокументУчастЮЛИнУчЮЛИнСод учЮЛИнСодField;
        
        private ФайлДокументУчастЮЛИнУчЮЛИнВн учЮЛИнВнField;
        
        private Common_RO_R.ДоляУстКапТип доляУстКапField;
        
        private ФайлДокументУчастЮЛИнПричВнесСв причВнесСвField;
        
        /// <remarks/>
        public ФайлДокументУчастЮЛИнУчЮЛИнСод УчЮЛИнСод {
            get {
                return this.учЮЛИнСодField;
            }
            set {
                this.учЮЛИнСодField = value;
            }
        }
        
        /// <remarks/>
        public ФайлДокументУчастЮЛИнУчЮЛИнВн УчЮЛИнВн {
            get {
                return this.учЮЛИнВнField;
            }
            set {
                this.учЮЛИнВнField = value;
            }
        }
        
        /// <remarks/>
        public Common_RO_R.ДоляУстКапТип ДоляУстКап {
            get {
                return this.доляУстКапField;
            }
            set {
                this.доляУстКапField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументУчастЮЛИнПричВнесСв ПричВнесСв {
            get {
                return this.причВнесСвField;
            }
            set {
                this.причВнесСвField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастФЛ {
        
        private ФайлДокументУчастФЛУчФЛСод учФЛСодField;
        
        private ФайлДокументУчастФЛУчФЛВн учФЛВнField;
        
        private Common_RO_R.ДоляУстКапТип доляУстКапField;
        
        private ФайлДокументУчастФЛПричВнесСв причВнесСвField;
        
        /// <remarks/>
        public ФайлДокументУчастФЛУчФЛСод УчФЛСод {
            get {
                return this.учФЛСодField;
            }
            set {
                this.учФЛСодField = value;
            }
        }
        
        /// <remarks/>
        public ФайлДокументУчастФЛУчФЛВн УчФЛВн {
            get {
                return this.учФЛВнField;
            }
            set {
                this.учФЛВнField = value;
            }
        }
        
        /// <remarks/>
        public Common_RO_R.ДоляУстКапТип ДоляУстКап {
            get {
                return this.доляУстКапField;
            }
            set {
                this.доляУстКапField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументУчастФЛПричВнесСв ПричВнесСв {
            get {
                return this.причВнесСвField;
            }
            set {
                this.причВнесСвField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастРФСубМО {
        
        private Common_RO_R.ДоляУстКапТип доляУстКапField;
        
        private ФайлДокументУчастРФСубМОСвОргОсущПр[] свОргОсущПрField;
        
        private ФайлДокументУчастРФСубМОСвФЛОсущПр[] свФЛОсущПрField;
        
        private ФайлДокументУчастРФСубМОПричВнесСв причВнесСвField;
        
        private ФайлДокументУчастРФСубМОКодВидУчаст кодВидУчастField;
        
        private string кодРегионField;
        
        private string наимМОСодField;
        
        private string наимМОВнField;
        
        /// <remarks/>
        public Common_RO_R.ДоляУстКапТип ДоляУстКап {
            get {
                return this.доляУстКапField;
            }
            set {
                this.доляУстКапField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвОргОсущПр")]
        public ФайлДокументУчастРФСубМОСвОргОсущПр[] СвОргОсущПр {
            get {
                return this.свОргОсущПрField;
            }
            set {
                this.свОргОсущПрField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвФЛОсущПр")]
        public ФайлДокументУчастРФСубМОСвФЛОсущПр[] СвФЛОсущПр {
            get {
                return this.свФЛОсущПрField;
            }
            set {
                this.свФЛОсущПрField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументУчастРФСубМОПричВнесСв ПричВнесСв {
            get {
                return this.причВнесСвField;
            }
            set {
                this.причВнесСвField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументУчастРФСубМОКодВидУчаст КодВидУчаст {
            get {
                return this.кодВидУчастField;
            }
            set {
                this.кодВидУчастField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодРегион {
            get {
                return this.кодРегионField;
            }
            set {
                this.кодРегионField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимМОСод {
            get {
                return this.наимМОСодField;
            }
            set {
                this.наимМОСодField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимМОВн {
            get {
                return this.наимМОВнField;
            }
            set {
                this.наимМОВнField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастРФСубМОСвОргОсущПр {
        
        private Common_RO_R.СвЮЛНТип свОргОсущПрСодField;
        
        private Common_RO_R.СвЮЛНТип свОргОсущПрВнField;
        
        private ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв причВнесСвField;
        
        /// <remarks/>
        public Common_RO_R.СвЮЛНТип СвОргОсущПрСод {
            get {
                return this.свОргОсущПрСодField;
            }
            set {
                this.свОргОсущПрСодField = value;
            }
        }
        
        /// <remarks/>
        public Common_RO_R.СвЮЛНТип СвОргОсущПрВн {
            get {
                return this.свОргОсущПрВнField;
            }
            set {
                this.свОргОсущПрВнField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв ПричВнесСв {
            get {
                return this.причВнесСвField;
            }
            set {
                this.причВнесСвField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастРФСубМОСвФЛОсущПр {
        
        private ФайлДокументУчастРФСубМОСвФЛОсущПрСвФЛОсущПрСод свФЛОсущПрСодField;
        
        private Common_RO_R.СвФЛНТип свФЛОсущПрВнField;
        
        private ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв причВнесСвField;
        
        /// <remarks/>
        public ФайлДокументУчастРФСубМОСвФЛОсущПрСвФЛОсущПрСод СвФЛОсущПрСод {
            get {
                return this.свФЛОсущПрСодField;
            }
            set {
                this.свФЛОсущПрСодField = value;
            }
        }
        
        /// <remarks/>
        public Common_RO_R.СвФЛНТип СвФЛОсущПрВн {
            get {
                return this.свФЛОсущПрВнField;
            }
            set {
                this.свФЛОсущПрВнField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв ПричВнесСв {
            get {
                return this.причВнесСвField;
            }
            set {
                this.причВнесСвField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастРФСубМОСвФЛОсущПрСвФЛОсущПрСод {
        
        private Common_RO_R.ФИОТип фИОField;
        
        private string иННФЛField;
        
        /// <remarks/>
        public Common_RO_R.ФИОТип ФИО {
            get {
                return this.фИОField;
            }
            set {
                this.фИОField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ {
            get {
                return this.иННФЛField;
            }
            set {
                this.иННФЛField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвПИФ {
        
        private ФайлДокументСвПИФСвПИФСод свПИФСодField;
        
        private ФайлДокументСвПИФСвПИФВн свПИФВнField;
        
        private Common_RO_R.ДоляУстКапТип доляУстКапField;
        
        private ФайлДокументСвПИФПричВнесСв причВнесСвField;
        
        /// <remarks/>
        public ФайлДокументСвПИФСвПИФСод СвПИФСод {
            get {
                return this.свПИФСодField;
            }
            set {
                this.свПИФСодField = value;
            }
        }
        
        /// <remarks/>
        public ФайлДокументСвПИФСвПИФВн СвПИФВн {
            get {
                return this.свПИФВнField;
            }
            set {
                this.свПИФВнField = value;
            }
        }
        
        /// <remarks/>
        public Common_RO_R.ДоляУстКапТип ДоляУстКап {
            get {
                return this.доляУстКапField;
            }
            set {
                this.доляУстКапField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвПИФПричВнесСв ПричВнесСв {
            get {
                return this.причВнесСвField;
            }
            set {
                this.причВнесСвField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвДоляУстКап {
        
        private ФайлДокументСвДоляУстКапСведПогаш сведПогашField;
        
        private Common_RO_R.ДоляУстКапТип доляУстКапОООField;
        
        /// <remarks/>
        public ФайлДокументСвДоляУстКапСведПогаш СведПогаш {
            get {
                return this.сведПогашField;
            }
            set {
                this.сведПогашField = value;
            }
        }
        
        /// <remarks/>
        public Common_RO_R.ДоляУстКапТип ДоляУстКапООО {
            get {
                return this.доляУстКапОООField;
            }
            set {
                this.доляУстКапОООField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвДоляУстКапСведПогаш {
        
        private ФайлДокументСвДоляУстКапСведПогашПрПогашДоля прПогашДоляField;
        
        private double номинСтоимField;
        
        private bool номинСтоимFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвДоляУстКапСведПогашПрПогашДоля ПрПогашДоля {
            get {
                return this.прПогашДоляField;
            }
            set {
                this.прПогашДоляField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double НоминСтоим {
            get {
                return this.номинСтоимField;
            }
            set {
                this.номинСтоимField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool НоминСтоимSpecified {
            get {
                return this.номинСтоимFieldSpecified;
            }
            set {
                this.номинСтоимFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвФилПред {
        
        private object itemField;
        
        private ФайлДокументСвФилПредСвАдрФилПредВн свАдрФилПредВнField;
        
        private ФайлДокументСвФилПредПрФилПред прФилПредField;
        
        private ФайлДокументСвФилПредПричВнесСв причВнесСвField;
        
        private string наимФилПредField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("АдрМНИн", typeof(Common_RO_R.АдрИнТип))]
        [System.Xml.Serialization.XmlElementAttribute("АдрМНРФ", typeof(Common_RO_R.АдрРФТипР))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public ФайлДокументСвФилПредСвАдрФилПредВн СвАдрФилПредВн {
            get {
                return this.свАдрФилПредВнField;
            }
            set {
                this.свАдрФилПредВнField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвФилПредПрФилПред ПрФилПред {
            get {
                return this.прФилПредField;
            }
            set {
                this.прФилПредField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвФилПредПричВнесСв ПричВнесСв {
            get {
                return this.причВнесСвField;
            }
            set {
                this.причВнесСвField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимФилПред {
            get {
                return this.наимФилПредField;
            }
            set {
                this.наимФилПредField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвФилПредСвАдрФилПредВн {
        
        private object itemField;
        
        private string наимФилПредField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("АдрМНИн", typeof(Common_RO_R.АдрИнТип))]
        [System.Xml.Serialization.XmlElementAttribute("АдрМНРФ", typeof(Common_RO_R.АдрРФТипР))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимФилПред {
            get {
                return this.наимФилПредField;
            }
            set {
                this.наимФилПредField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументЗаявительСведЗаяв {
        
        private Common_RO_R.СвФЛТип свФЛЗаявField;
        
        private Common_RO_R.КонтактТип контактField;
        
        /// <remarks/>
        public Common_RO_R.СвФЛТип СвФЛЗаяв {
            get {
                return this.свФЛЗаявField;
            }
            set {
                this.свФЛЗаявField = value;
            }
        }
        
        /// <remarks/>
        public Common_RO_R.КонтактТип Контакт {
            get {
                return this.контактField;
            }
            set {
                this.контактField = value;
            }
        }
    }
}
