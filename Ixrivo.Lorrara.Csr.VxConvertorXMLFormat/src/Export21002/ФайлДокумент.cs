namespace Export21002 {
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
    using System.Windows.Forms;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокумент {
        
        private ФайлДокументСвИП свИПField;
        
        private СвОКВЭДТип свОКВЭДField;
        
        private ФайлДокументСпВыдДок спВыдДокField;
        
        private КонтактТип контактField;
        
        private ПодписТип подписField;
        
        private ФайлДокументКНД кНДField;
        
        private ФайлДокументКодСФРД кодСФРДField;
        
        private string датаДокField;
        
        public ФайлДокумент() {
            this.датаДокField = System.DateTime.Now.ToShortDateString();
        }
        
        public ФайлДокументСвИП СвИП {
            get {
                return this.свИПField;
            }
            set {
                this.свИПField = value;
            }
        }
        
        public СвОКВЭДТип СвОКВЭД {
            get {
                return this.свОКВЭДField;
            }
            set {
                this.свОКВЭДField = value;
            }
        }
        
        public ФайлДокументСпВыдДок СпВыдДок {
            get {
                return this.спВыдДокField;
            }
            set {
                this.спВыдДокField = value;
            }
        }
        
        public КонтактТип Контакт {
            get {
                return this.контактField;
            }
            set {
                this.контактField = value;
            }
        }
        
        public ПодписТип Подпис {
            get {
                return this.подписField;
            }
            set {
                this.подписField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКНД КНД {
            get {
                return this.кНДField;
            }
            set {
                this.кНДField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКодСФРД КодСФРД {
            get {
                return this.кодСФРДField;
            }
            set {
                this.кодСФРДField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДок {
            get {
                return this.датаДокField;
            }
            set {
                this.датаДокField = value;
            }
        }

        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes) {
            bool needWarning = false;

            свИПField = new ФайлДокументСвИП();
            свИПField.Fill(ref csrObj,ref errMes,ref needWarning);

            if (csrObj.IP[0].OKVED.Count>0)
            {
                свОКВЭДField = new СвОКВЭДТип();
                свОКВЭДField.Fill(csrObj,ref errMes,1);
            }
            else
            {
                errMes += "Не введен код ОКВЭД";
            }

            switch (csrObj.IdVidIssue.Value)
            {
                case 1:
                    this.СпВыдДок = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСпВыдДок.Item1;
                    break;
                case 4:
                    this.СпВыдДок = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСпВыдДок.Item2;
                    break;
                case 2:
                    this.СпВыдДок = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСпВыдДок.Item3;
                    break;
                default:
                    errMes += "Не введен способ выдачи документа";
                    break;
            }

            if (csrObj.IP[0].Contact.Count > 0 && !csrObj.IP[0].Contact[0].IsEmptyOrDefault())
            {
                контактField = new КонтактТип();
                контактField.Fill(csrObj.IP[0].Contact[0].Contact,ref errMes);
            }

            if (csrObj.Notary.Count > 0 && !csrObj.Notary[0].IsEmptyOrDefault())
            {
                подписField = new ПодписТип();
                подписField.Fill(csrObj.Notary[0], ref errMes);
            }


            if (errMes == "")
            {
                if (needWarning)
                {
                    System.Windows.Forms.MessageBox.Show("Обратите внимание, что согласно Требованиям пп. 1.2"
                                                         +
                                                         " для граждан РФ не заполняется, потому не будет выведен на печать."
                                                         + System.Environment.NewLine);
                }
            }

        }

    }
}
