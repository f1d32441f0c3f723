namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R {
    using System.Xml.Serialization;
    using Ixrivo.Lorrara.Csr.CsrObjects;

    
    
    /// <summary>
    /// Класс представляет декларационный тип &quot;ПравЖитРФТип&quot;.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ПравЖитРФТип {
        
        private ПравЖитРФТипКодВидДок кодВидДокField;
        
        private string номДокField;
        
        private string датаДокField;
        
        private string выдДокField;
        
        private string срокДействField;


        public void Fill(RecordDRez rdrez, ref string err)
        {
            НомДок = rdrez.NumDok.Value;
            ДатаДок = rdrez.DtDok.ToString();
            ВыдДок = rdrez.NameOrg.Value;
            КодВидДок = (rdrez.IdDokRez.Value == 12 ? ПравЖитРФТипКодВидДок.Item11 : ПравЖитРФТипКодВидДок.Item13);
            СрокДейств = rdrez.DtEndDok.ToString();           
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ПравЖитРФТипКодВидДок КодВидДок {
            get {
                return this.кодВидДокField;
            }
            set {
                this.кодВидДокField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомДок {
            get {
                return this.номДокField;
            }
            set {
                this.номДокField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДок {
            get {
                return this.датаДокField;
            }
            set {
                this.датаДокField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ВыдДок {
            get {
                return this.выдДокField;
            }
            set {
                this.выдДокField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string СрокДейств {
            get {
                return this.срокДействField;
            }
            set {
                this.срокДействField = value;
            }
        }
    }

}
