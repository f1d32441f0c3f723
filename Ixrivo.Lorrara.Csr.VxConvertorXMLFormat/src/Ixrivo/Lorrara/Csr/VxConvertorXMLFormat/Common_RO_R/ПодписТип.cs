namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R {
    using System.Xml.Serialization;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    
    /// <summary>
    /// Класс представляет декларационный тип &quot;ПодписТип&quot;.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ПодписТип {
        
        private ФИОТип фИОПодписField;
        
        private ПодписТипВидПодпис видПодписField;
        
        private string иННФЛField;
        
        private string датаЗаверField;
        
        private string номерField;

        public void Fill(RecordNotary not, ref string err)
        {

            if ((not.FamFL.Value + not.NameFL.Value).Trim() != "")
            {
                фИОПодписField = new ФИОТип();
                фИОПодписField.Фамилия = not.FamFL.Value;
                фИОПодписField.Имя = not.NameFL.Value;
                if (not.OtchFL.Value.Trim() != "")
                {
                    фИОПодписField.Отчество = not.OtchFL.Value;
                }
            }

            видПодписField = ПодписТипВидПодпис.Item1;
            switch (not.IdVidNotary.Value)
            {                 
                case 1:  видПодписField = ПодписТипВидПодпис.Item1;  break;  
                case 2:  видПодписField = ПодписТипВидПодпис.Item2;  break;  
                case 3:  видПодписField = ПодписТипВидПодпис.Item3;  break;  
                default: err = err + "Не указан статус заверителя" + System.Environment.NewLine; break;
            }


            if (not.INN.Value.Trim() != "")
            {
                иННФЛField = not.INN.Value;
            }

            if (!not.DtZaver.IsEmpty())
            {
                датаЗаверField = not.DtZaver.AsString;
            }
        }        
        
        /// <remarks/>
        public ФИОТип ФИОПодпис {
            get {
                return this.фИОПодписField;
            }
            set {
                this.фИОПодписField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ПодписТипВидПодпис ВидПодпис
        {
            get {
                return this.видПодписField;
            }
            set {
                this.видПодписField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаЗавер {
            get {
                return this.датаЗаверField;
            }
            set {
                this.датаЗаверField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Номер {
            get {
                return this.номерField;
            }
            set {
                this.номерField = value;
            }
        }
    }


}
