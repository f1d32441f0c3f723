using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Export14001old
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class ФайлДокументСвФЛБезДов
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ФайлДокументСвФЛБезДовСвФЛБезДовСод СвФЛБезДовСод;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ФайлДокументСвФЛБезДовСвФЛБезДовВн СвФЛБезДовВн;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвФЛБезДовПричВнесСв ПричВнесСв;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class ФайлДокументСвУпрОргСвРегИн
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОКСМ;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаРег;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string РегНомер;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимРегОрг;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string АдрСтр;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвУпрОргПредИнЮЛ
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public СвФЛНТип СвФЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомТел;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвУпр
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ФайлДокументСвУпрСвУпрСод СвУпрСод;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ФайлДокументСвУпрСвУпрВн СвУпрВн;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвУпрПричВнесСв ПричВнесСв;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class ФайлДокументКодОКВЭДСвОКВЭДВнес
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ДопОКВЭД", Order = 0)]
        public string[] ДопОКВЭД;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОснОКВЭД;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class ФайлДокументКодОКВЭДСвОКВЭДИскл
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ДопОКВЭД", Order = 0)]
        public string[] ДопОКВЭД;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОснОКВЭД;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвФилПред
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("АдрМНРФ", typeof(АдрРФТипР), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("АдрМНИн", typeof(АдрИнТип), Order = 0)]
        public object Item;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ФайлДокументСвФилПредСвАдрФилПредВн СвАдрФилПредВн;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвФилПредПрФилПред ПрФилПред;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвФилПредПричВнесСв ПричВнесСв;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимФилПред;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвФилПредСвАдрФилПредВн
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("АдрМНИн", typeof(АдрИнТип), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("АдрМНРФ", typeof(АдрРФТипР), Order = 0)]
        public object Item;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class ФайлДокументЗаявительСведЗаяв
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ФайлДокументЗаявительСведЗаявСвФЛЗаяв СвФЛЗаяв;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public КонтактТип Контакт;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class ФайлДокументЗаявительСведЗаявСвФЛЗаяв
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ФИОТип ФИО;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public СведРождТип СвРожд;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public УдЛичнФЛТип УдЛичнФЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public АдрРФТипР АдрМЖРФ;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public АдрИнТип АдрМЖИн;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;
    }
}


namespace Export13002
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class Файл
    {

        private ФайлДокумент документField;

        private string идФайлField;

        private string версПрогField;

        private ФайлВерсФорм версФормField;

        /// <remarks/>
        public ФайлДокумент Документ
        {
            get
            {
                return this.документField;
            }
            set
            {
                this.документField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИдФайл
        {
            get
            {
                return this.идФайлField;
            }
            set
            {
                this.идФайлField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ВерсПрог
        {
            get
            {
                return this.версПрогField;
            }
            set
            {
                this.версПрогField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлВерсФорм ВерсФорм
        {
            get
            {
                return this.версФормField;
            }
            set
            {
                this.версФормField = value;
            }
        }

        public void Fill(string filename, string versprog, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            if (csrObj.UL.Count > 0)
            {
                this.документField = new ФайлДокумент();
                this.документField.Fill(ref csrObj, ref errMes);
            }
            else
                errMes += "Программная ошибка. Выгрузка невозможна." + Environment.NewLine;

            this.ИдФайл = filename;
            this.ВерсПрог = versprog;

        }
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class ФайлДокумент
    {

        private СвЮЛТип свЮЛField;

        private ФайлДокументСвФилПред[] свФилПредField;

        private ФайлДокументЗаявитель заявительField;

        private ФайлДокументКНД кНДField;

        private ФайлДокументКодСФРД кодСФРДField;

        private string датаДокField;

        /// <remarks/>
        public СвЮЛТип СвЮЛ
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвФилПред")]
        public ФайлДокументСвФилПред[] СвФилПред
        {
            get
            {
                return this.свФилПредField;
            }
            set
            {
                this.свФилПредField = value;
            }
        }

        /// <remarks/>
        public ФайлДокументЗаявитель Заявитель
        {
            get
            {
                return this.заявительField;
            }
            set
            {
                this.заявительField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКНД КНД
        {
            get
            {
                return this.кНДField;
            }
            set
            {
                this.кНДField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКодСФРД КодСФРД
        {
            get
            {
                return this.кодСФРДField;
            }
            set
            {
                this.кодСФРДField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДок
        {
            get
            {
                return this.датаДокField;
            }
            set
            {
                this.датаДокField = value;
            }
        }

        public ФайлДокумент()
        {
            this.датаДокField = DateTime.Now.ToShortDateString();
        }

        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            this.СвЮЛ = new СвЮЛТип();
            this.СвЮЛ.Fill(csrObj.UL[0], ref errMes);

            if (csrObj.UL[0].Fil.Count > 0)
            {
                this.СвФилПред = new ФайлДокументСвФилПред[csrObj.UL[0].Fil.Count];
                for (int i = 0; i < csrObj.UL[0].Fil.Count; i++)
                {
                    this.СвФилПред[i] = new ФайлДокументСвФилПред();
                    switch (csrObj.UL[0].Fil[i].IdVidObj.Value)
                    {
                        case 100080:
                            this.СвФилПред[i].ПрФилПред = ФайлДокументСвФилПредПрФилПред.Item1;
                            break;
                        case 100081:
                            this.СвФилПред[i].ПрФилПред = ФайлДокументСвФилПредПрФилПред.Item2;
                            break;
                        default:
                            errMes += "Не указан тип филиала/представительства" + Environment.NewLine;
                            break;
                    }

                    switch (csrObj.UL[0].Fil[i].IdStatus.Value)
                    {
                        case 0:
                            this.СвФилПред[i].ПричВнесСв = ФайлДокументСвФилПредПричВнесСв.Item1;
                            if (!csrObj.UL[0].Fil[i].NameP.IsEmpty()) { this.СвФилПред[i].НаимФилПред = csrObj.UL[0].Fil[i].NameP.Value; }

                            if (csrObj.UL[0].Fil[i].AdrObj.Count() > 0)
                            {
                                if (csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsDefault() || csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsEmpty())
                                {
                                    var imAdr = new АдрРФТипР();
                                    imAdr.Fill(ref csrObj.UL[0].Fil[i].AdrObj[0].Adr, ref errMes);
                                    this.СвФилПред[i].Item = imAdr;
                                }
                                else
                                {
                                    var nAdr = new АдрИнТип();
                                    nAdr.Fill(csrObj.UL[0].Fil[i].AdrObj[0], ref errMes);
                                    this.СвФилПред[i].Item = nAdr;
                                }

                            }
                            break;
                        case 1:
                            this.СвФилПред[i].ПричВнесСв = ФайлДокументСвФилПредПричВнесСв.Item2;
                            if (!csrObj.UL[0].Fil[i].FilBef.NameP.IsEmpty()) { this.СвФилПред[i].НаимФилПред = csrObj.UL[0].Fil[i].FilBef.NameP.Value; }
                            if (!csrObj.UL[0].Fil[i].FilBef.Adr.IsEmptyOrDefault())
                            {
                                var mAdr = new АдрРФТипР();
                                mAdr.Fill(ref csrObj.UL[0].Fil[i].FilBef.Adr, ref errMes);
                                this.СвФилПред[i].Item = mAdr;
                            }
                            else if (csrObj.UL[0].Fil[i].FilBef.IdOKSM.IsDefault() || csrObj.UL[0].Fil[i].FilBef.InAdr.IsEmpty())
                            {
                            }
                            else
                            {
                                var inAdr = new АдрИнТип();
                                inAdr.Fill(csrObj.UL[0].Fil[i].FilBef, ref errMes);
                                this.СвФилПред[i].Item = inAdr;
                            }
                            break;
                        case 2:
                            this.СвФилПред[i].ПричВнесСв = ФайлДокументСвФилПредПричВнесСв.Item3;
                            if (!csrObj.UL[0].Fil[i].FilBef.NameP.IsEmpty()) { this.СвФилПред[i].НаимФилПред = csrObj.UL[0].Fil[i].FilBef.NameP.Value; }
                            if (!csrObj.UL[0].Fil[i].FilBef.Adr.IsEmptyOrDefault())
                            {
                                var mnAdr = new АдрРФТипР();
                                mnAdr.Fill(ref csrObj.UL[0].Fil[i].FilBef.Adr, ref errMes);
                                this.СвФилПред[i].Item = mnAdr;
                            }
                            else if (csrObj.UL[0].Fil[i].FilBef.IdOKSM.IsDefault() || csrObj.UL[0].Fil[i].FilBef.InAdr.IsEmpty())
                            {
                            }
                            else
                            {
                                var inAdr = new АдрИнТип();
                                inAdr.Fill(csrObj.UL[0].Fil[i].FilBef, ref errMes);
                                this.СвФилПред[i].Item = inAdr;
                            }
                            this.СвФилПред[i].СвФилПредИ = new ФайлДокументСвФилПредСвФилПредИ();
                            if (!csrObj.UL[0].Fil[i].NameP.IsEmpty()) { this.СвФилПред[i].СвФилПредИ.НаимФилПредИ = csrObj.UL[0].Fil[i].NameP.Value; }
                            if (csrObj.UL[0].Fil[i].AdrObj.Count() > 0)
                            {
                                if (csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsDefault() || csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsEmpty())
                                {
                                    var mAdr = new АдрРФТипР();
                                    mAdr.Fill(ref csrObj.UL[0].Fil[i].AdrObj[0].Adr, ref errMes);
                                    this.СвФилПред[i].СвФилПредИ.Item = mAdr;
                                }
                                else
                                {
                                    var nAdr = new АдрИнТип();
                                    nAdr.Fill(csrObj.UL[0].Fil[i].AdrObj[0], ref errMes);
                                    this.СвФилПред[i].СвФилПредИ.Item = nAdr;
                                }

                            }
                            break;
                        default:
                            errMes += "Не указана причина внесения сведений" + Environment.NewLine;
                            break;
                    }
                }
            }

            if (csrObj.UL[0].GOtpr.Count() > 0)
            {
                this.Заявитель = new ФайлДокументЗаявитель();
                int Num = csrObj.UL[0].GOtpr[0].Num.Value;
                var notary = csrObj.Notary.Where(r => r.Num.Value == Num).FirstOrDefault();
                this.Заявитель.Fill(csrObj.UL[0].GOtpr[0], ref errMes, csrObj.IdVidIssue.Value,notary);
            }
        }
    }
}
