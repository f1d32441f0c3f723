namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R {
    using System.Xml.Serialization;
    using Ixrivo.Lorrara.Csr.CsrObjects;

    /// <summary>
    /// Класс представляет декларационный тип &quot;КонтактТип&quot;.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class КонтактТип {
        
        private string номТелField;
        
        private string emailField;

        public void Fill(RecordContact contObj, ref string err)
        {
            if (contObj.Telefon.Value.Trim() != "")
            {
                номТелField = contObj.Telefon.Value;
            }

            if (contObj.EMail.Value.Trim() != "")
            {
                emailField = contObj.EMail.Value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомТел {
            get {
                return this.номТелField;
            }
            set {
                this.номТелField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("E-mail")]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
    }
}
