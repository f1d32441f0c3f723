namespace Export16001 {
    using System.Linq;
    using System.Xml.Serialization;
    #pragma warning disable 1591
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Файл {
        
        private ФайлДокумент документField;
        
        private string идФайлField;
        
        private string версПрогField;
        
        private ФайлВерсФорм версФормField;
        
        /// <remarks/>
        public ФайлДокумент Документ {
            get {
                return this.документField;
            }
            set {
                this.документField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИдФайл {
            get {
                return this.идФайлField;
            }
            set {
                this.идФайлField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ВерсПрог {
            get {
                return this.версПрогField;
            }
            set {
                this.версПрогField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлВерсФорм ВерсФорм {
            get {
                return this.версФормField;
            }
            set {
                this.версФормField = value;
            }
        }
        
        public void Fill (string filename, string versprog, ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {

            if (csrObj.UL.Count > 0)
            {
                this.Документ = new ФайлДокумент();
                this.Документ.Fill(ref csrObj,ref errMes);
            }
            else
                errMes += "Программная ошибка. Выгрузка невозможна." + System.Environment.NewLine;
            this.ИдФайл = filename;
            this.ВерсПрог = versprog;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокумент {
        
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип свЮЛField;
        
        private ФайлДокументЗаявитель заявительField;
        
        private ФайлДокументКНД кНДField;
        
        private ФайлДокументКодСФРД кодСФРДField;
        
        private string датаДокField;

        private string датаПублField;
        
        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип СвЮЛ {
            get {
                return this.свЮЛField;
            }
            set {
                this.свЮЛField = value;
            }
        }
        
        /// <remarks/>
        public ФайлДокументЗаявитель Заявитель {
            get {
                return this.заявительField;
            }
            set {
                this.заявительField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКНД КНД {
            get {
                return this.кНДField;
            }
            set {
                this.кНДField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКодСФРД КодСФРД {
            get {
                return this.кодСФРДField;
            }
            set {
                this.кодСФРДField = value;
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
        public string ДатаПубл {
            get {
                return this.датаПублField;
            }
            set {
                this.датаПублField = value;
            }
        }

        public ФайлДокумент()
        {
            this.датаДокField = System.DateTime.Now.ToShortDateString();
        }

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj,ref string errMes)
        {
            if (csrObj.UL[0].ULSvedPublIskl.Count > 0)
            {
                if (!csrObj.UL[0].ULSvedPublIskl[0].DatePubl.IsEmpty())
                    this.ДатаПубл = csrObj.UL[0].ULSvedPublIskl[0].DatePubl.AsString;
                else errMes += "Не указана дата публикации." + System.Environment.NewLine;
            }
            else errMes += "Не указана дата публикации." + System.Environment.NewLine;
            this.СвЮЛ = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип();
            this.СвЮЛ.Fill(csrObj.UL[0],ref errMes);
            if (csrObj.UL[0].GOtpr.Count > 0)
            {
                int i = csrObj.UL[0].GOtpr[0].Num.Value;
                Ixrivo.Lorrara.Csr.CsrObjects.RecordNotary notary = csrObj.Notary
                    .Where(r => r.Num.Value == i)
                    .FirstOrDefault();
                this.Заявитель = new ФайлДокументЗаявитель();
                this.Заявитель.Fill(csrObj.UL[0].GOtpr[0],ref errMes, csrObj.IdVidIssue.Value,notary);
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументЗаявитель {
        
        private ФайлДокументЗаявительСведЗаяв сведЗаявField;
        
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументЗаявительСпВыдДок спВыдДокField;
        
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип подписField;
        
        private ФайлДокументЗаявительВидЗаявит видЗаявитField;
        
        /// <remarks/>
        public ФайлДокументЗаявительСведЗаяв СведЗаяв {
            get {
                return this.сведЗаявField;
            }
            set {
                this.сведЗаявField = value;
            }
        }
        
        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументЗаявительСпВыдДок СпВыдДок {
            get {
                return this.спВыдДокField;
            }
            set {
                this.спВыдДокField = value;
            }
        }
        
        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип Подпис {
            get {
                return this.подписField;
            }
            set {
                this.подписField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявительВидЗаявит ВидЗаявит {
            get {
                return this.видЗаявитField;
            }
            set {
                this.видЗаявитField = value;
            }
        }

        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordGOtpr otpr,ref string errMes,int vidIssue, Ixrivo.Lorrara.Csr.CsrObjects.RecordNotary not)
        {
            
            switch (otpr.IdVidOtpr.Value)
            {
                case 45:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1;
                    break;
                case 44:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2;
                    break;
                default:
                    errMes += "Не выбран вид заявителя" + System.Environment.NewLine;
                    break;
            }
            
            if (otpr.FLObj.Count() > 0) 
            {
                this.СведЗаяв = new ФайлДокументЗаявительСведЗаяв();
                this.СведЗаяв.СвФЛЗаяв = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип();
                if (otpr.FLObj[0].AdrObj.Count() > 0)
                {
                    if (!otpr.FLObj[0].AdrObj[0].IsEmptyOrDefault())
                        this.СведЗаяв.СвФЛЗаяв.Fill(ref otpr.FLObj[0].FL, ref errMes, otpr.FLObj[0].AdrObj[0]);
                    else
                        this.СведЗаяв.СвФЛЗаяв.Fill_2(ref otpr.FLObj[0].FL, ref errMes, null);
                    
                }
                else
                    this.СведЗаяв.СвФЛЗаяв.Fill_2(ref otpr.FLObj[0].FL, ref errMes, null);
                if (otpr.FLObj[0].ContactObj.Count() > 0 && !(otpr.FLObj[0].ContactObj[0].IsEmptyOrDefault()))
                {
                    this.СведЗаяв.Контакт = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип();
                    this.СведЗаяв.Контакт.Fill(otpr.FLObj[0].ContactObj[0].Contact,ref errMes);
                }
            }
            else
                errMes += "Нет данных о заявителе" + System.Environment.NewLine;
            this.СпВыдДок = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументЗаявительСпВыдДок.Item1;
            this.СпВыдДок = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.FillSmth.FillIss(vidIssue,ref errMes);
            if (not != null)
            {
                this.Подпис = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип();
                this.Подпис.Fill(not,ref errMes);
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументЗаявительСведЗаяв {
        
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип свФЛЗаявField;
        
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип контактField;
        
        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип СвФЛЗаяв {
            get {
                return this.свФЛЗаявField;
            }
            set {
                this.свФЛЗаявField = value;
            }
        }
        
        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип Контакт {
            get {
                return this.контактField;
            }
            set {
                this.контактField = value;
            }
        }
    }

}
#pragma warning restore 1591
