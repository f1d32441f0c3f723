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
    public class ФайлДокументУчастЮЛИнУчЮЛИнВн {
        private СвРегИнТип свРегИнField;
        
        private string наимЮЛПолнField;
        
        private string иННЮЛField;

        public void Fill(ref RecordIUL iul, ref string err)
        {
            if (!iul.NameP.IsEmpty()) { this.НаимЮЛПолн = iul.NameP.Value; }

            this.СвРегИн = new СвРегИнТип();
            this.СвРегИн.Fill(ref iul, ref err);

           if (!iul.INN.IsEmpty())
            {
                this.ИННЮЛ = iul.INN.Value;
            }
        }

        public СвРегИнТип СвРегИн
        {
            get
            {
                return this.свРегИнField;
            }
            set
            {
                this.свРегИнField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн
        {
            get
            {
                return this.наимЮЛПолнField;
            }
            set
            {
                this.наимЮЛПолнField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ
        {
            get
            {
                return this.иННЮЛField;
            }
            set
            {
                this.иННЮЛField = value;
            }
        }
    }


}
