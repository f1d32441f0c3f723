namespace Export11001old
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛУчрЮЛРос
    {

        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип свЮЛField;

        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип доляУстКапField;

        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип СвЮЛ
        {
            get
            {
                return this.свЮЛField;
            }
            set
            {
                this.свЮЛField = value;
            }
        }

        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип ДоляУстКап
        {
            get
            {
                return this.доляУстКапField;
            }
            set
            {
                this.доляУстКапField = value;
            }
        }
    }
}
