namespace Export13001
{
    using System;
    using System.Xml.Serialization;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвПИФСвПИФВн {
        
        private СвЮЛНТип свУпрКомпField;
        
        private string наимПИФField;
                
        public void Fill(RecordUchrRF ul, ref string err)
        {
            if (!ul.SobstvName.IsEmpty()) { this.НаимПИФ = ul.SobstvName.Value; }

            if (ul.Uchr.Count>0)
            if (ul.Uchr[0].RULObj.Count>0)
            {
                this.СвУпрКомп = new СвЮЛНТип();
                this.СвУпрКомп.Fill(ref ul.Uchr[0].RULObj[0].RUL, ref err);
            }
        }

        public СвЮЛНТип СвУпрКомп
        {
            get
            {
                return this.свУпрКомпField;
            }
            set
            {
                this.свУпрКомпField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимПИФ
        {
            get
            {
                return this.наимПИФField;
            }
            set
            {
                this.наимПИФField = value;
            }
        }
    }
}
