namespace Export13014 {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛУчУчрФЛУчУчрФЛВн {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СведРождТип СвРожд;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ГражданТип СвГражд;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛУчУчрФЛУчУчрФЛВнПол Пол;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ПолSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП;

        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordFL fl, ref string err) {
            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChINN(fl))
            {
                ИННФЛ = fl.INN.ToString();
            }

            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChPol(fl))
            {
                ПолSpecified = true;
                Пол = fl.IdSex.Value == 1 ? ФайлДокументСвЮЛУчУчрФЛУчУчрФЛВнПол.Item1 : ФайлДокументСвЮЛУчУчрФЛУчУчрФЛВнПол.Item2;
            }

            //Дополнительная инф-я о ФЛ.
            if (!fl.OGRNIP.IsEmpty())
                ОГРНИП = fl.OGRNIP.Value;

            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChFIO(fl))
            {
                ФИО = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
                ФИО.Fill(ref fl, ref err, true);
            }

            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChMR(fl))
            {
                СвРожд = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СведРождТип();
                СвРожд.Fill(ref fl, ref err);
            }

            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChGrazh(fl))
            {
                СвГражд = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ГражданТип();
                СвГражд.Fill(ref fl, ref err);
            }

            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChDUL(fl))
            {
                УдЛичнФЛ = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип();
                УдЛичнФЛ.Fill(ref fl, ref err);
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛУчУчрФЛУчУчрФЛСод {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.RecordFLBef flb, ref string err) {
            if (!flb.INN.IsEmpty())
                ИННФЛ = flb.INN.Value;

            ФИО = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
            ФИО.Fill(ref flb, ref err);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛДогИнвТовСвИнПрДогВн {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнИнПрДогИнвТов ИнПрДогИнвТов;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвУпТовЮЛ", typeof(Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("СвУпТовЮЛИн", typeof(ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнСвУпТовЮЛИн), Order=1)]
        public object Item;

        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrRF ul, ref string err) {
            if (!((ul.NameDogovor.IsEmpty()) && (ul.SobstvName.IsEmpty()) && (ul.DateDogovor.IsEmpty())) ||
                 !(ul.Notary.IsEmptyOrDefault()))
            {
                ИнПрДогИнвТов = new ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнИнПрДогИнвТов();

                if (!ul.NameDogovor.IsEmpty())
                {
                    ИнПрДогИнвТов.НаимДог = ul.NameDogovor.Value;
                }
                else
                {
                    err += "Не указано наименование договора инвестирования" + Environment.NewLine;
                }

                if (!ul.SobstvName.IsEmpty())
                {
                    ИнПрДогИнвТов.РегНомерДог = ul.SobstvName.Value;
                }
                else
                {
                    err += "Не указан регистрационный номер договора инвестирования" + Environment.NewLine;
                }

                if (!ul.DateDogovor.IsEmpty())
                {
                    ИнПрДогИнвТов.ДатаДог = ul.DateDogovor.ToString();
                }
                else
                {
                    err += "Не указана дата договора инвестирования" + Environment.NewLine;
                }

                if (!ul.Notary.IsEmpty())
                {
                    ИнПрДогИнвТов.СвНотариус =
                        new ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнИнПрДогИнвТовСвНотариус();
                    ИнПрДогИнвТов.СвНотариус.ФИОНотариус = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип();
                    ИнПрДогИнвТов.СвНотариус.ФИОНотариус.Fill(ref ul.Notary, ref err);
                }
                else
                {
                    err += "Нет данных о Нотариальном заверении договора инвестирования" + Environment.NewLine;
                }
            }

            bool itemSet = false;

            List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr> plUch = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr>();

            plUch.AddRange(ul.Uchr.Where(r => r.IdVidObj.Value == 12));

            if (plUch.Count() > 0)
            {
                if (plUch[0].RULObj.Count() > 0)
                {
                    if (!plUch[0].RULObj[0].RUL.IsEmptyOrDefault())
                    {
                        Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип um = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                        um.Fill(ref plUch[0].RULObj[0].RUL, ref err);

                        Item = um;
                        itemSet = true;
                    }
                }
            }
            if (!itemSet)
            {
                plUch = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr>();
                plUch.AddRange(ul.Uchr.Where(r => r.IdVidObj.Value == 13));
                if (plUch.Count() > 0)
                {
                    if (plUch[0].IULObj.Count() > 0)
                    {
                        if (!plUch[0].IULObj[0].IUL.IsEmptyOrDefault())
                        {
                            ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнСвУпТовЮЛИн ipr =
                                new ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнСвУпТовЮЛИн();

                            if (!plUch[0].IULObj[0].IUL.INN.IsEmpty())
                            {
                                ipr.ИННЮЛ = plUch[0].IULObj[0].IUL.INN.Value;
                            }
                            else
                            {
                                err += "Не указан ИНН наименование договора инвестирования" + Environment.NewLine;
                            }
                            if (!plUch[0].IULObj[0].IUL.NZA.IsEmpty())
                            {
                                ipr.НомерРАФП = plUch[0].IULObj[0].IUL.NZA.Value;
                            }
                            else
                            {
                                err += "Не указан номер РАФП" + Environment.NewLine;
                            }
                            Item = ipr;
                        }
                        else
                        {
                            err += "Нет данных об уполномоченном товарище" + Environment.NewLine;
                        }
                    }
                    else
                    {
                        err += "Нет данных об уполномоченном товарище" + Environment.NewLine;
                    }
                }
                else
                {
                    err += "Нет данных об уполномоченном товарище" + Environment.NewLine;
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛДогИнвТовСвИнПрДогСод {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string РегНомерДог;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДог;

        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrRF ul, ref string err) {
            if (!ul.SobstvNameBef.IsEmpty())
            {
                РегНомерДог = ul.SobstvNameBef.Value;
            }
            else
            {
                err += "Не указан Регистрационный номер договора в реестре нотариальных действий" + Environment.NewLine;
            }

            if (!ul.DateDogovorBef.IsEmpty())
            {
                ДатаДог = ul.DateDogovorBef.ToString();
            }
            else
            {
                err += "Не указана Дата нотариального удостоверения договора " + Environment.NewLine;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛСвПИФСвПИФВн {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип СвУпрКомп;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимПИФ;

        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrRF ul, ref string err) {
            if (!ul.SobstvName.IsEmpty())
                НаимПИФ = ul.SobstvName.Value;

            if (ul.Uchr.Count() > 0)
            {
                if (ul.Uchr[0].RULObj.Count() > 0)
                {
                    if (!ul.Uchr[0].RULObj[0].RUL.IsEmptyOrDefault())
                    {
                        СвУпрКомп = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                        СвУпрКомп.Fill(ref ul.Uchr[0].RULObj[0].RUL, ref err);
                    }
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛСвПИФСвПИФСод {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип СвУпрКомп;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимПИФ;

        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrRF ul, ref string err) {
            if (!ul.SobstvNameBef.IsEmpty())
                НаимПИФ = ul.SobstvNameBef.Value;
            else
                err += "Не указано наименование ПИФ" + Environment.NewLine;

            if (ul.Uchr.Count() > 0)
            {
                СвУпрКомп = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                СвУпрКомп.Fill(ref ul.Uchr[0].RULBef, ref err);
            }
            else
                err += "Нет данных упр. ПИФ" + Environment.NewLine;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовВн {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИОИн;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СведРождТип СвРожд;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ГражданТип СвГражд;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовВнПол Пол;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ПолSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Должн;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП;

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.RecordFL fl, ref string err) {
            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChINN(fl))
                ИННФЛ = fl.INN.Value;

            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChOGRNIP(fl))
                ОГРНИП = fl.OGRNIP.Value;

            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChPol(fl))
            {
                ПолSpecified = true;
                Пол = fl.IdSex.Value == 1 ? ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовВнПол.Item1 : ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовВнПол.Item2;
            }

            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChFIO(fl))
            {
                ФИО = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
                ФИО.Fill(ref fl, ref err, true);
            }

            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChMR(fl))
            {
                СвРожд = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СведРождТип();
                СвРожд.Fill(ref fl, ref err);
            }

            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChGrazh(fl))
            {
                СвГражд = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ГражданТип();
                СвГражд.Fill(ref fl, ref err);
            }

            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChDUL(fl))
            {
                УдЛичнФЛ = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип();
                УдЛичнФЛ.Fill(ref fl, ref err);
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛУчУчрФЛСвДовУправ {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвДовУпр", Order=0)]
        public ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпр[] СвДовУпр;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛУчУчрФЛСвДовУправПричВнСв ПричВнСв;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаОткНас;

        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrUpr upr, ref string errMes) {
            ПричВнСв = ФайлДокументСвЮЛУчУчрФЛСвДовУправПричВнСв.Item1;

            switch (upr.IdStatus.Value)
            {
                case 1:
                    ПричВнСв = ФайлДокументСвЮЛУчУчрФЛСвДовУправПричВнСв.Item1;
                    break;
                case 2:
                    ПричВнСв = ФайлДокументСвЮЛУчУчрФЛСвДовУправПричВнСв.Item3;
                    break;
                case 3:
                    ПричВнСв = ФайлДокументСвЮЛУчУчрФЛСвДовУправПричВнСв.Item2;
                    break;
                default:
                    errMes += "Не выбрана причина изменений данных об управлении доли" + Environment.NewLine;
                    return;
            }

            if (!upr.DtStartUpr.IsEmpty())
                ДатаОткНас = upr.DtStartUpr.AsString;

            if (upr.Derjatel.Any())
            {
                var len = upr.Derjatel.Count();
                СвДовУпр = new ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпр[len];
                for (var i = 0; i < len; i++)
                {
                    СвДовУпр[i] = new ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпр();
                    СвДовУпр[i].Fill(upr.Derjatel[i], ref errMes);
                }
            }
        }
    }

    
}
