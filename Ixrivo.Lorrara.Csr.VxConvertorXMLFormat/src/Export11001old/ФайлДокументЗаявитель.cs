namespace Export11001old
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументЗаявитель
    {

        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип свЮЛУчрField;

        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип свУпрОргУчрField;

        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СведЗаявТип сведЗаявField;

        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументЗаявительСпВыдДок спВыдДокField;

        private bool спВыдДокFieldSpecified;

        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип подписField;

        private ФайлДокументЗаявительВидЗаявит видЗаявитField;

        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип СвЮЛУчр
        {
            get
            {
                return this.свЮЛУчрField;
            }
            set
            {
                this.свЮЛУчрField = value;
            }
        }

        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип СвУпрОргУчр
        {
            get
            {
                return this.свУпрОргУчрField;
            }
            set
            {
                this.свУпрОргУчрField = value;
            }
        }

        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СведЗаявТип СведЗаяв
        {
            get
            {
                return this.сведЗаявField;
            }
            set
            {
                this.сведЗаявField = value;
            }
        }

        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументЗаявительСпВыдДок СпВыдДок
        {
            get
            {
                return this.спВыдДокField;
            }
            set
            {
                this.спВыдДокField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool СпВыдДокSpecified
        {
            get
            {
                return this.спВыдДокFieldSpecified;
            }
            set
            {
                this.спВыдДокFieldSpecified = value;
            }
        }

        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип Подпис
        {
            get
            {
                return this.подписField;
            }
            set
            {
                this.подписField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявительВидЗаявит ВидЗаявит
        {
            get
            {
                return this.видЗаявитField;
            }
            set
            {
                this.видЗаявитField = value;
            }
        }
    }
}
