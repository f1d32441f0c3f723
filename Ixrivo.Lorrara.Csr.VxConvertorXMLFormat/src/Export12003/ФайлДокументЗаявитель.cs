namespace Export12003
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументЗаявитель
    {
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип свЮЛПредУвField;

        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип свУпрОргField;

        private ФайлДокументЗаявительСведЗаяв сведЗаявField;

        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументЗаявительСпВыдДок спВыдДокField;

        private bool спВыдДокFieldSpecified;

        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип подписField;

        private ФайлДокументЗаявительВидЗаявит видЗаявитField;

        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип СвЮЛПредУв
        {
            get
            {
                return this.свЮЛПредУвField;
            }
            set
            {
                this.свЮЛПредУвField = value;
            }
        }

        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип СвУпрОрг
        {
            get
            {
                return this.свУпрОргField;
            }
            set
            {
                this.свУпрОргField = value;
            }
        }

        /// <remarks/>
        public ФайлДокументЗаявительСведЗаяв СведЗаяв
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументЗаявительСведЗаяв
    {
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип свФЛЗаявField;

        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип контактField;

        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип СвФЛЗаяв
        {
            get
            {
                return this.свФЛЗаявField;
            }
            set
            {
                this.свФЛЗаявField = value;
            }
        }

        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип Контакт
        {
            get
            {
                return this.контактField;
            }
            set
            {
                this.контактField = value;
            }
        }
    }

}
