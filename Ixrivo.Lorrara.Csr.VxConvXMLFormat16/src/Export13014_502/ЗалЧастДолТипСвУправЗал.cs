namespace Export13014_502 {
    using System.Xml.Serialization;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
    using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
    using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
    using System.ComponentModel;
    using System;
    using System.Linq;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ЗалЧастДолТипСвУправЗал {
        [XmlElement(Order=0)]
        public ЗалЧастДолТипСвУправЗалСвДогУправЗал СвДогУправЗал;
        
        [System.Xml.Serialization.XmlElementAttribute("СвУпрЗал", Order=1)]
        public ЗалЧастДолТипСвУправЗалСвУпрЗал[] СвУпрЗал;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ЗалЧастДолТипСвУправЗалПричВнСв ПричВнСв;
        public void Fill(RecordUchrZalogDolya zu, ref string errMes) {
            ПричВнСв = ЗалЧастДолТипСвУправЗалПричВнСв.Item1;
            switch (zu.IdStatus.Value) {
                case 1: ПричВнСв = ЗалЧастДолТипСвУправЗалПричВнСв.Item1; break;
                case 2: ПричВнСв = ЗалЧастДолТипСвУправЗалПричВнСв.Item3; break;
                case 3: ПричВнСв = ЗалЧастДолТипСвУправЗалПричВнСв.Item2; break;        
                default:
                    errMes += "Не выбрана причина изменений данных о договоре управления залогом доли" + Environment.NewLine;
                    return;
            }

            СвДогУправЗал = new ЗалЧастДолТипСвУправЗалСвДогУправЗал();
            СвДогУправЗал.ДатаДог = zu.DtDogovor.AsString;
            СвДогУправЗал.НомерДог = zu.NomDogovor.AsString;
            СвДогУправЗал.СвНотариус = new ЗалЧастДолТипСвУправЗалСвДогУправЗалСвНотариус();
            СвДогУправЗал.СвНотариус.ФИОНотариус = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип();
            СвДогУправЗал.СвНотариус.ФИОНотариус.Fill(ref zu.Notary, ref errMes);

            if (zu.ZalogoDerjatel.Any()) {
                int cnt = zu.ZalogoDerjatel.Count();
                СвУпрЗал = new ЗалЧастДолТипСвУправЗалСвУпрЗал[cnt];
                for (int i = 0; i < cnt; i++) {
                    СвУпрЗал[i] = new ЗалЧастДолТипСвУправЗалСвУпрЗал();
                    СвУпрЗал[i].Fill(zu.ZalogoDerjatel[i], ref errMes);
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
    public class ЗалЧастДолТипСвУправЗалСвУпрЗал {
        [XmlElement("УпрЗалФЛ", typeof(ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ), Order=0)]
        [XmlElement("УпрЗалЮЛИн", typeof(ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн), Order=0)]
        [XmlElement("УпрЗалЮЛРос", typeof(ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос), Order=0)]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ЗалЧастДолТипСвУправЗалСвУпрЗалПричВнСв ПричВнСв;
        public void Fill(RecordUchr uch, ref string errMes) {
            if (!uch.FLBef.IsEmptyOrDefault() || uch.FLObj.Any(r => !r.IsEmptyOrDefault())) {
                ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ залФЛ = new ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ();
                Item = залФЛ;
            } else if (!uch.RULBef.IsEmptyOrDefault() || uch.RULObj.Any(r => !r.IsEmptyOrDefault())) {
                ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос залЮЛРос = new ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос();
                Item = залЮЛРос;
            } else if (!uch.IULBef.IsEmptyOrDefault() || uch.IULObj.Any(r => !r.IsEmptyOrDefault())) {
                ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн залЮЛИн = new ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн();
                Item = залЮЛИн;
            } else {
                errMes += "Нет данных о залогодержателе" + Environment.NewLine;
                return;
            }

            ПричВнСв = ЗалЧастДолТипСвУправЗалСвУпрЗалПричВнСв.Item1;
            switch (uch.IdStatus.Value) {
                case 1: 
                    ПричВнСв = ЗалЧастДолТипСвУправЗалСвУпрЗалПричВнСв.Item1;
                    if (Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ && uch.FLObj.Any() && uch.FLObj[0].FL != null) {
                        ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)Item).УпрЗалФЛВн = new СвИПТип();
                        ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)Item).УпрЗалФЛВн.ОГРНИП = uch.FLObj[0].FL.OGRNIP.AsString;
                        ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)Item).УпрЗалФЛВн.ИННФЛ = uch.FLObj[0].FL.INN.AsString;
                    } else if (Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос && uch.RULObj.Any(r => !r.IsEmptyOrDefault()) && uch.RULObj[0].RUL != null) {
                        ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)Item).УпрЗалЮЛРосВн = new СвЮЛТип();
                        ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)Item).УпрЗалЮЛРосВн.Fill(ref uch.RULObj[0].RUL, ref errMes);
                    } else if (Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн && uch.IULObj.Any(r => !r.IsEmptyOrDefault()) && uch.IULObj[0].IUL != null) {
                        ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)Item).УпрЗалЮЛИнВн = new СвЮЛНИнТип();
                        ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)Item).УпрЗалЮЛИнВн.Fill(ref uch.IULObj[0].IUL, ref errMes);
                    }
                    break;
                case 2: 
                    ПричВнСв = ЗалЧастДолТипСвУправЗалСвУпрЗалПричВнСв.Item3; 
                    if (Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ) {
                        if (uch.FLObj.Any() && uch.FLObj[0].FL != null) {
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ) Item).УпрЗалФЛВн = new СвИПТип();
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ) Item).УпрЗалФЛВн.ОГРНИП = uch.FLObj[0].FL.OGRNIP.AsString;
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ) Item).УпрЗалФЛВн.ИННФЛ = uch.FLObj[0].FL.INN.AsString;
                        }
                        if (uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault()) {
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ) Item).УпрЗалФЛСод = new СвИПТип();
                            if (!uch.FLBef.INN.IsEmpty())
                                ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ) Item).УпрЗалФЛСод.ИННФЛ = uch.FLBef.INN.Value;
                            
                            if (!uch.FLBef.OGRNIP.IsEmpty())
                                ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)Item).УпрЗалФЛСод.ОГРНИП = uch.FLBef.OGRNIP.Value;
                        }
                    } else if (Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос) {
                        if (uch.RULObj.Any(r => !r.IsEmptyOrDefault()) && uch.RULObj[0].RUL != null) {
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)Item).УпрЗалЮЛРосВн = new СвЮЛТип();
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)Item).УпрЗалЮЛРосВн.Fill(ref uch.RULObj[0].RUL, ref errMes);
                        }
                        if (uch.RULBef != null && !uch.RULBef.IsEmptyOrDefault()) {
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)Item).УпрЗалЮЛРосСод = new СвЮЛТип();
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)Item).УпрЗалЮЛРосСод.Fill(ref uch.RULBef, ref errMes);
                        }
                    } else if (Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн) {
                        if (uch.IULObj.Any(r => !r.IsEmptyOrDefault()) && uch.IULObj[0].IUL != null) {
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)Item).УпрЗалЮЛИнВн = new СвЮЛНИнТип();
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)Item).УпрЗалЮЛИнВн.Fill(ref uch.IULObj[0].IUL, ref errMes);
                        }
                        if (uch.IULBef != null && !uch.IULBef.IsEmptyOrDefault()) {
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)Item).УпрЗалЮЛИнСод = new ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИнУпрЗалЮЛИнСод();
                            if (!uch.IULBef.INN.IsEmpty())
                                ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)Item).УпрЗалЮЛИнСод.ИННЮЛ = (uch.IULBef.INN.Value);
                            RecordSpOKSM country = (RecordSpOKSM)CSRDict.SpOKSM.GetRecordByKey(uch.IULBef.IdOKSM.Value);
                            if (country != null) {
                                ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)Item).УпрЗалЮЛИнСод.ОКСМ = country.Kod.ToString();
                            } else {
                                errMes += "Не введен код Страны" + Environment.NewLine;
                            }
                            if (!uch.IULBef.NameP.IsEmpty())
                                ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)Item).УпрЗалЮЛИнСод.НаимЮЛПолнРус = (uch.IULBef.NameP.Value);
                        }
                    }
                    break;
                case 3: 
                    ПричВнСв = ЗалЧастДолТипСвУправЗалСвУпрЗалПричВнСв.Item2;
                    if (Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ) {
                        if (uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault()) {
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ) Item).УпрЗалФЛСод = new СвИПТип();
                            if (!uch.FLBef.INN.IsEmpty())
                                ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ) Item).УпрЗалФЛСод.ИННФЛ = uch.FLBef.INN.Value;
                            
                            if (!uch.FLBef.OGRNIP.IsEmpty())
                                ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)Item).УпрЗалФЛСод.ОГРНИП = (uch.FLBef.OGRNIP.Value);
                        }
                    } else if (Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос) {
                        if (uch.RULBef != null && !uch.RULBef.IsEmptyOrDefault()) {
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)Item).УпрЗалЮЛРосСод = new СвЮЛТип();
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)Item).УпрЗалЮЛРосСод.Fill(ref uch.RULBef, ref errMes);
                        }
                    } else if (Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн) {
                        if (uch.IULBef != null && !uch.IULBef.IsEmptyOrDefault()) {
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)Item).УпрЗалЮЛИнСод = new ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИнУпрЗалЮЛИнСод();
                            if (!uch.IULBef.INN.IsEmpty())
                                ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)Item).УпрЗалЮЛИнСод.ИННЮЛ = (uch.IULBef.INN.Value);
                            RecordSpOKSM country = (RecordSpOKSM)CSRDict.SpOKSM.GetRecordByKey(uch.IULBef.IdOKSM.Value);
                            if (country != null) {
                                ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)Item).УпрЗалЮЛИнСод.ОКСМ = country.Kod.ToString();
                            } else {
                                errMes += "Не введен код Страны" + Environment.NewLine;
                            }
                            if (!uch.IULBef.NameP.IsEmpty())
                                ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)Item).УпрЗалЮЛИнСод.НаимЮЛПолнРус = (uch.IULBef.NameP.Value);
                        }
                    }        
                    break;
                default:
                    errMes += "Не выбрана причина изменений данных о залогодержателе" + Environment.NewLine;
                    break;
            }        
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛСвКонвЗайм {
        [XmlElement(Order=0)]
        public ФайлДокументСвЮЛСвКонвЗаймСвДогЗайм СвДогЗайм;
        
        [XmlElement(Order=1)]
        public ФайлДокументСвЮЛСвКонвЗаймСвЗаймДав СвЗаймДав;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛСвКонвЗаймПричВнСв ПричВнСв;
        public void Fill(RecordUchrZalogDolya zd, ref string errMes) {
            ПричВнСв = ФайлДокументСвЮЛСвКонвЗаймПричВнСв.Item1;
            switch (zd.IdStatus.Value) {
                case 1: ПричВнСв = ФайлДокументСвЮЛСвКонвЗаймПричВнСв.Item1; break;
                case 2: ПричВнСв = ФайлДокументСвЮЛСвКонвЗаймПричВнСв.Item3; break;
                case 3: ПричВнСв = ФайлДокументСвЮЛСвКонвЗаймПричВнСв.Item2; break;
                default:
                    errMes += "Не выбрана причина изменений данных о займе" + Environment.NewLine;
                    return;
            }

            СвДогЗайм = new ФайлДокументСвЮЛСвКонвЗаймСвДогЗайм();
            СвДогЗайм.ДатаДог = zd.DtDogovor.AsString;
            СвДогЗайм.НомерДог = zd.NomDogovor.AsString;
            if (zd.Notary != null && !zd.Notary.IsEmptyOrDefault()) {
                СвДогЗайм.СвНотариус = new ФайлДокументСвЮЛСвКонвЗаймСвДогЗаймСвНотариус();
                СвДогЗайм.СвНотариус.ФИОНотариус = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип();
                СвДогЗайм.СвНотариус.ФИОНотариус.Fill(ref zd.Notary, ref errMes);
            }

            if (zd.ZalogoDerjatel.Any()) {
                СвЗаймДав = new ФайлДокументСвЮЛСвКонвЗаймСвЗаймДав();
                СвЗаймДав.Fill(zd.ZalogoDerjatel[0], ref errMes);
            }
        }
    }
}
