namespace Export13014_503 {
    using System;
    using System.Linq;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпр {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ДовУпрИп", typeof(ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ДовУпрФЛ", typeof(ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ДовУпрЮЛИн", typeof(ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ДовУпрЮЛРос", typeof(ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос), Order=0)]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрПричВнСв ПричВнСв;

        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr uch, ref string errMes) {
            if ((!uch.FLBef.IsEmptyOrDefault() && !uch.FLBef.INN.IsEmpty()) || uch.FLObj.Any(r => !r.IsEmptyOrDefault() && r.IdVidObj.Value == 670)) {
                Item = new ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ();
            } else if ((!uch.FLBef.IsEmptyOrDefault() && !uch.FLBef.INNIP.IsEmpty()) || uch.FLObjIP.Any(r => !r.IsEmptyOrDefault() && r.IdVidObj.Value == 674)) {
                Item = new ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп();
            } else if (!uch.RULBef.IsEmptyOrDefault() || uch.RULObj.Any(r => !r.IsEmptyOrDefault())) {
                Item = new ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос();
            } else if (!uch.IULBef.IsEmptyOrDefault() || uch.IULObj.Any(r => !r.IsEmptyOrDefault())) {
                Item = new ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн();
            } else {
                errMes += "Нет данных о доверительном управляющем" + Environment.NewLine;
                return;
            }

            ПричВнСв = ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрПричВнСв.Item1;
            
            switch (uch.IdStatus.Value) {
                case 1:
                    // Включение
                    ПричВнСв = ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрПричВнСв.Item1;
                    if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ) {
                        if (uch.FLObj.Any() && uch.FLObj[0].FL != null) {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвФЛНИнТип();
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛВн.Fill(ref uch.FLObj[0].FL, ref errMes);
                        }
                    } else if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп) {
                        if (uch.FLObjIP.Any() && uch.FLObjIP[0].FL != null) {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп).ДовУпрИПВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвИПТип();
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп).ДовУпрИПВн.Fill(ref uch.FLObjIP[0].FL, ref errMes);
                        }
                    } else if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос) {
                        if (uch.RULObj.Any(r => !r.IsEmptyOrDefault()) && uch.RULObj[0].RUL != null) {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос).ДовУпрЮЛРосВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос).ДовУпрЮЛРосВн.Fill(ref uch.RULObj[0].RUL, ref errMes);
                        }
                    } else if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн) {
                        if (uch.IULObj.Any(r => !r.IsEmptyOrDefault()) && uch.IULObj[0].IUL != null) {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип();
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнВн.Fill(ref uch.IULObj[0].IUL, ref errMes);
                        }
                    }
                    break;
                case 2:
                    // Замена
                    ПричВнСв = ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрПричВнСв.Item3;
                    if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ) {
                        if (uch.FLObj.Any() && uch.FLObj[0].FL != null) {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвФЛНИнТип();
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛВн.Fill(ref uch.FLObj[0].FL, ref errMes);
                        }
                        if (uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault()) {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛСод = new ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛСод();
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛСод.ФИО = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛСод.ФИО.Fill(ref uch.FLBef, ref errMes);
                            if (!uch.FLBef.INN.IsEmpty()) {
                                (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛСод.ИННФЛ = uch.FLBef.INN.Value;
                            }
                        }
                    } else if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп) {
                        if (uch.FLObjIP.Any() && uch.FLObjIP[0].FL != null) {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп).ДовУпрИПВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвИПТип();
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп).ДовУпрИПВн.Fill(ref uch.FLObjIP[0].FL, ref errMes);
                        }
                        if (uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault()) {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп).ДовУпрИПСод = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвИПТип();
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп).ДовУпрИПСод.Fill(ref uch.FLBef, ref errMes);
                        }
                    } else if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос) {
                        if (uch.RULObj.Any(r => !r.IsEmptyOrDefault()) && uch.RULObj[0].RUL != null) {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос).ДовУпрЮЛРосВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос).ДовУпрЮЛРосВн.Fill(ref uch.RULObj[0].RUL, ref errMes);
                        }
                        if (uch.RULBef != null && !uch.RULBef.IsEmptyOrDefault()) {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос).ДовУпрЮЛРосСод = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос).ДовУпрЮЛРосСод.Fill(ref uch.RULBef, ref errMes);
                        }
                    } else if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн) {
                        if (uch.IULObj.Any(r => !r.IsEmptyOrDefault()) && uch.IULObj[0].IUL != null) {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип();
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнВн.Fill(ref uch.IULObj[0].IUL, ref errMes);
                        }
                        if (uch.IULBef != null && !uch.IULBef.IsEmptyOrDefault()) {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнСод = new ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИнДовУпрЮЛИнСод();
                            if (!uch.IULBef.INN.IsEmpty()) {
                                (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнСод.ИННЮЛ = uch.IULBef.INN.Value;
                            }
                            var country = (Ixrivo.Lorrara.Csr.CsrObjects.RecordSpOKSM)Ixrivo.Lorrara.Csr.CsrObjects.CSRDict.SpOKSM.GetRecordByKey(uch.IULBef.IdOKSM.Value);
                            if (country != null) {
                                (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнСод.ОКСМ = country.Kod.ToString();
                            } else {
                                errMes += "Не введен код Страны" + Environment.NewLine;
                            }
                            if (!uch.IULBef.NameP.IsEmpty()) {
                                (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнСод.НаимЮЛПолнРус = uch.IULBef.NameP.Value;
                            }
                        }
                    }
                    break;
                case 3:
                    // Удаление
                    ПричВнСв = ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрПричВнСв.Item2;
                    if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ) {
                        if (uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault()) {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛСод = new ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛСод();
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛСод.ФИО = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛСод.ФИО.Fill(ref uch.FLBef, ref errMes);
                            if (!uch.FLBef.INN.IsEmpty()) {
                                (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛСод.ИННФЛ = uch.FLBef.INN.Value;
                            }
                        }
                    } else if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп) {
                        if (uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault()) {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп).ДовУпрИПСод = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвИПТип();
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп).ДовУпрИПСод.Fill(ref uch.FLBef, ref errMes);
                        }
                    } else if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос) {
                        if (uch.RULBef != null && !uch.RULBef.IsEmptyOrDefault()) {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос).ДовУпрЮЛРосСод = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос).ДовУпрЮЛРосСод.Fill(ref uch.RULBef, ref errMes);
                        }
                    } else if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн) {
                        if (uch.IULBef != null && !uch.IULBef.IsEmptyOrDefault()) {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнСод = new ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИнДовУпрЮЛИнСод();
                            if (!uch.IULBef.INN.IsEmpty()) {
                                (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнСод.ИННЮЛ = uch.IULBef.INN.Value;
                            }
                            var country = (Ixrivo.Lorrara.Csr.CsrObjects.RecordSpOKSM)Ixrivo.Lorrara.Csr.CsrObjects.CSRDict.SpOKSM.GetRecordByKey(uch.IULBef.IdOKSM.Value);
                            if (country != null) {
                                (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнСод.ОКСМ = country.Kod.ToString();
                            } else {
                                errMes += "Не введен код Страны" + Environment.NewLine;
                            }
                            if (!uch.IULBef.NameP.IsEmpty()) {
                                (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнСод.НаимЮЛПолнРус = uch.IULBef.NameP.Value;
                            }
                        }
                    }
                    break;
                default:
                    errMes += "Не выбрана причина изменений данных о доверительном управляющем" + Environment.NewLine;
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
    public class ФайлДокументСвЮЛУчУчрЮЛСвДовУправ {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвДовУпр", Order=0)]
        public ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпр[] СвДовУпр;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛУчУчрЮЛСвДовУправПричВнСв ПричВнСв;

        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrUpr upr, ref string errMes) {
            ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛСвДовУправПричВнСв.Item1;
            
            switch (upr.IdStatus.Value) {
                case 1:
                    // Включение
                    ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛСвДовУправПричВнСв.Item1;
                    break;
                case 2:
                    // Замена
                    ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛСвДовУправПричВнСв.Item3;
                    break;
                case 3:
                    // Удаление
                    ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛСвДовУправПричВнСв.Item2;
                    break;
                default:
                    errMes += "Не выбрана причина изменений данных об управлении доли" + Environment.NewLine;
                    return;
            }

            if (upr.Derjatel.Any()) {
                var len = upr.Derjatel.Count();
                this.СвДовУпр = new ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпр[len];
                for (int i = 0; i < len; i++) {
                    this.СвДовУпр[i] = new ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпр();
                    this.СвДовУпр[i].Fill(upr.Derjatel[i], ref errMes);
                }
            }
        }
    }
}
