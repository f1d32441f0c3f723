namespace Export24001
{
    using System;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокументСвИП {
        
        private ФИОТип фИОРусField;

        private string оГРНИПField;
        
        private string иННФЛField;
        
        /// <remarks/>
        public ФИОТип ФИОРус {
            get {
                return this.фИОРусField;
            }
            set {
                this.фИОРусField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП {
            get {
                return this.оГРНИПField;
            }
            set {
                this.оГРНИПField = value;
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

        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            if (!csrObj.IP[0].IsEmptyOrDefault())
            {
                ОГРНИП = csrObj.IP[0].OGRNIP.Value;
                ИННФЛ = csrObj.IP[0].INN.Value;

                фИОРусField = new ФИОТип();
                ФИОРус.Fill(csrObj.IP[0], ref errMes);
            }
            else
                errMes += @"Нет никаких данных о физическом лице" + Environment.NewLine;
        }
    }
}
