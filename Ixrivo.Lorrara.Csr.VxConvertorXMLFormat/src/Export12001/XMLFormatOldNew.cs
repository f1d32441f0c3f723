namespace Export12001 {
    using System.Xml.Serialization;
    using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class СвЗапЕГРЮЛ {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ГРН;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаВнЗап;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокументСвЮЛФормРеорг {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФайлДокументСвЮЛФормРеоргПублРешРеорг ПублРешРеорг;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛФормРеоргКодФормРеорг КодФормРеорг;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокументСвЮЛФормРеоргПублРешРеорг {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Публик1;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Публик2;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокументСвЮЛСвРеоргЮЛ {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public СвЮЛТип СвЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public СвЗапЕГРЮЛ СвЗапНачРеорг;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛСвРеоргЮЛРеоргФормЮЛ РеоргФормЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool РеоргФормЮЛSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолнРазд;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокументСвЮЛУчрЮЛРос {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public СвЮЛТип СвЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ДоляУстКапТип ДоляУстКап;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокументСвЮЛУчрЮЛИн {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public СвРегИнТип СвРегИн;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ДоляУстКапТип ДоляУстКап;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокументСвЮЛСвФилПред {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("АдрМНИн", typeof(АдрИнТип), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("АдрМНРФ", typeof(АдрРФТипР), Order=0)]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛСвФилПредПрФилПред ПрФилПред;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимФилПред;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокументЗаявитель {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public СвЮЛНТип СвУпрОрг;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public СведЗаявТип СведЗаяв;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументЗаявительСпВыдДок СпВыдДок;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool СпВыдДокSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ПодписТип Подпис;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявительВидЗаявит ВидЗаявит;
    }
    
}

namespace Export12001old {
    using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using System.Xml.Serialization;
    using System.Linq;
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Файл {
        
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

        public void Fill(string filename, string versprog, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            if (csrObj.UL.Count > 0)
            {
                this.Документ = new ФайлДокумент();
                this.Документ.Fill(ref csrObj, ref errMes);
            }
            else
            {
                errMes += "Программная ошибка. Выгрузка невозможна." + System.Environment.NewLine;
            }
            this.ИдФайл = filename;
            this.ВерсПрог = versprog;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокумент {
        
        private ФайлДокументСвЮЛ свЮЛField;
        
        private ФайлДокументЗаявитель[] заявительField;
        
        private ФайлДокументКНД кНДField;
        
        private ФайлДокументКодСФРД кодСФРДField;
        
        private string датаДокField;
        
        private ФайлДокументСвЗАТО свЗАТОField;
        
        public ФайлДокумент() {
            this.датаДокField = System.DateTime.Now.ToShortDateString();
        }
        
        /// <remarks/>
        public ФайлДокументСвЮЛ СвЮЛ {
            get {
                return this.свЮЛField;
            }
            set {
                this.свЮЛField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Заявитель")]
        public ФайлДокументЗаявитель[] Заявитель {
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
        public ФайлДокументСвЗАТО СвЗАТО {
            get {
                return this.свЗАТОField;
            }
            set {
                this.свЗАТОField = value;
            }
        }

        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            
            this.СвЮЛ = new ФайлДокументСвЮЛ();
            this.СвЮЛ.Fill(ref csrObj, ref errMes);

            if (csrObj.UL[0].GOtpr.Count > 0)
            {
                this.Заявитель = new ФайлДокументЗаявитель[csrObj.UL[0].GOtpr.Count];
                for (int j = 0; j < csrObj.UL[0].GOtpr.Count; j++)
                {
                    this.Заявитель[j] = new ФайлДокументЗаявитель();
                    switch (csrObj.UL[0].GOtpr[j].IdVidOtpr.Value)
                    {
                        case 2:
                            this.Заявитель[j].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1;
                            break;
                        case 6:
                            this.Заявитель[j].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2;
                            break;
                        case 22:
                            this.Заявитель[j].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item3;
                            break;
                        default:
                            errMes += "Не выбран вид заявителя" + System.Environment.NewLine;
                            break;
                    }

                    if ((!csrObj.UL[0].GOtpr[j].UprUL.OGRN.IsEmpty() &&
                        !csrObj.UL[0].GOtpr[j].UprUL.INN.IsEmpty()) || !csrObj.UL[0].GOtpr[j].UprUL.NameP.IsEmpty())
                    {
                        this.Заявитель[j].СвУпрОрг = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                        this.Заявитель[j].СвУпрОрг.Fill(
                            ref csrObj.UL[0].GOtpr[j].UprUL, ref errMes);
                    }
                    this.Заявитель[j].СведЗаяв = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СведЗаявТип();
                    this.Заявитель[j].СведЗаяв.СвФЛЗаяв = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СведЗаявТипСвФЛЗаяв();

                    if (csrObj.UL[0].GOtpr[j].FLObj.Count() > 0)
                    {
                        if (csrObj.UL[0].GOtpr[j].FLObj[0].AdrObj.Count() > 0)
                        {
                            if (!csrObj.UL[0].GOtpr[j].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                            {
                                this.Заявитель[j].СведЗаяв.СвФЛЗаяв.Fill(ref csrObj.UL[0].GOtpr[j].FLObj[0].FL, ref errMes, csrObj.UL[0].GOtpr[j].FLObj[0].AdrObj[0]);
                            }
                            else
                            {
                                errMes += "Ошибка выгрузки - отсутствует адрес ФЛ заявителя." + System.Environment.NewLine;
                            }
                        }
                        else
                        {
                            errMes += "Ошибка выгрузки - отсутствует адрес ФЛ заявителя." + System.Environment.NewLine;
                        }

                        if (csrObj.UL[0].GOtpr[j].FLObj[0].ContactObj.Count() > 0 && !csrObj.UL[0].GOtpr[j].FLObj[0].ContactObj[0].Contact.IsEmptyOrDefault())
                        {
                            this.Заявитель[j].СведЗаяв.Контакт = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип();
                            this.Заявитель[j].СведЗаяв.Контакт.Fill(
                            csrObj.UL[0].GOtpr[j].FLObj[0].ContactObj[0].Contact, ref errMes);
                        }

                        if (csrObj.IdVidIssue.Value == 1 || csrObj.IdVidIssue.Value == 2 || csrObj.IdVidIssue.Value == 4)
                        {
                            if (j == 0)
                            {
                                this.Заявитель[j].СпВыдДок = ФайлДокументЗаявительСпВыдДок.Item1;
                                this.Заявитель[j].СпВыдДок = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.FillSmth.FillIss(csrObj.IdVidIssue.Value, ref errMes);
                                this.Заявитель[j].СпВыдДокSpecified = true;
                            }
                            else
                            {
                                this.Заявитель[j].СпВыдДокSpecified = false;
                            }
                        }
                        else
                        {
                            this.Заявитель[j].СпВыдДокSpecified = false;
                        }

                        int applicantNum = csrObj.UL[0].GOtpr[j].Num.Value;
                        var notary = csrObj.Notary.Where(r => r.Num.Value == applicantNum).FirstOrDefault();
                        if (notary != null)
                        {
                            this.Заявитель[j].Подпис = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип();
                            this.Заявитель[j].Подпис.Fill(notary, ref errMes);
                        }
                    }
                }
            }
            else 
            {
                errMes += "Нет данных о заявителях" + System.Environment.NewLine;
            }
        }
    }
}
