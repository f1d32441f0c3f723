using System;
using System.Collections.Generic;
using System.Linq;
using Common_11 = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;

namespace Export11001 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛ {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("НалНаимИн", Order=0)]
        public string[] НалНаимИн;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Common_11.МестоФИАСТип МНЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Common_RO_R.АдрФИАСТип АдрМНЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("E-mail", Order=3)]
        public string Email;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ФайлДокументСвЮЛСвУстКап СвУстКап;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ФайлДокументСвЮЛДержРстрАО ДержРстрАО;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ФайлДокументСвЮЛСвТипУстав СвТипУстав;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ФайлДокументСвЮЛДокПолЮЛ ДокПолЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ФайлДокументСвЮЛСвКорпДог СвКорпДог;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ФайлДокументСвЮЛСвКФХ СвКФХ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчрЮЛ", Order=10)]
        public ФайлДокументСвЮЛУчрЮЛ[] УчрЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчрФЛ", Order=11)]
        public ФайлДокументСвЮЛУчрФЛ[] УчрФЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчрРФСубМО", Order=12)]
        public ФайлДокументСвЮЛУчрРФСубМО[] УчрРФСубМО;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвПИФ", Order=13)]
        public ФайлДокументСвЮЛСвПИФ[] СвПИФ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ДогИнвТов", Order=14)]
        public ФайлДокументСвЮЛДогИнвТов[] ДогИнвТов;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвЛицБезДов", Order=15)]
        public ФайлДокументСвЮЛСвЛицБезДов[] СвЛицБезДов;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Common_RO_R.СвОКВЭДТип КодОКВЭД;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ОгрДосСвЮЛ", Order=17)]
        public ФайлДокументСвЮЛОгрДосСвЮЛ[] ОгрДосСвЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛСокр;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛАнПолн;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛАнСокр;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОКОПФ;

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes) {
            if (csrObj.UL[0].NameUL.Count > 0) {
                if (!csrObj.UL[0].NameUL[0].NameP.IsEmpty()) {
                    НаимЮЛПолн = csrObj.UL[0].NameUL[0].NameP.Value;
                } else {
                    errMes = errMes + "Не введено полное наименование ЮЛ" + Environment.NewLine;
                }
                if (!csrObj.UL[0].NameUL[0].NameC.IsEmpty()) {
                    НаимЮЛСокр = csrObj.UL[0].NameUL[0].NameC.Value;
                }
                if (!csrObj.UL[0].NameUL[0].OKOPF12.IsEmpty()) {
                    ОКОПФ = csrObj.UL[0].NameUL[0].OKOPF12.AsString;
                }
                List<Ixrivo.Lorrara.Csr.CsrObjects.RecordNameCE> listNames = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordNameCE>();
                listNames.AddRange(csrObj.UL[0].NameCE.Where(r => r.IdType.Value == 3 && r.Name.Value.Trim() != ""));
                if (listNames.Any()) {
                    if (listNames[0].Name.Value.Trim() != "")
                        НаимЮЛАнПолн = listNames[0].Name.Value;
                }
                listNames.Clear();
                listNames.AddRange(csrObj.UL[0].NameCE.Where(r => r.IdType.Value == 4 && r.Name.Value.Trim() != ""));
                if (listNames.Any()) {
                    if (listNames[0].Name.Value.Trim() != "")
                        НаимЮЛАнСокр = listNames[0].Name.Value;
                }
            }
            int cnt = csrObj.UL[0].NameI.Where(o => o.OKIN.AsString != "").Count();
            if (cnt > 0) {
                НалНаимИн = new string[cnt];
                cnt = 0;
                foreach (var r in csrObj.UL[0].NameI) {
                    if (r.OKIN.AsString != "") { НалНаимИн[cnt] = r.OKIN.Value; cnt++; };
                }
            }

            if (Common_RO_R.ChAdr.ChAdrRf(csrObj.UL[0].AdrMN[0].Adr)) {
                МНЮЛ = new Common_11.МестоФИАСТип();
                МНЮЛ.Fill(ref csrObj.UL[0].AdrMN[0].Adr, ref errMes, false);
            } else {
                errMes = errMes + "Ошибка преобразования адреса. Код #000. Свяжитесь с разработчиками." + Environment.NewLine;
            }
            if (Common_RO_R.ChAdr.ChAdrRf(csrObj.UL[0].Adr[0].Adr)) {
                АдрМНЮЛ = new Common_RO_R.АдрФИАСТип();
                АдрМНЮЛ.Fill(ref csrObj.UL[0].Adr[0].Adr, ref errMes, false);
            } else {
                errMes = errMes + "Ошибка преобразования адреса. Код #000. Свяжитесь с разработчиками." + Environment.NewLine;
            }
            List<Ixrivo.Lorrara.Csr.CsrObjects.RecordContactObj> contacts = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordContactObj>();
            contacts.AddRange(csrObj.UL[0].ContactObj.Where(r => r.IdVidObj.Value == 703));
            if (contacts.Count() > 0) {
                if (!contacts[0].Contact.EMail.IsEmpty()) {
                    Email = contacts[0].Contact.EMail.AsString;
                }
            }
            if (csrObj.UL[0].Capital.Count > 0 && !csrObj.UL[0].Capital[0].IsEmptyOrDefault()) {
                СвУстКап = new ФайлДокументСвЮЛСвУстКап();
                switch (csrObj.UL[0].Capital[0].IdVidKap.Value) {
                    case 1:
                        СвУстКап.КодВидКап = ФайлДокументСвЮЛСвУстКапКодВидКап.Item1; break;
                    case 2:
                        СвУстКап.КодВидКап = ФайлДокументСвЮЛСвУстКапКодВидКап.Item2; break;
                    case 3:
                        СвУстКап.КодВидКап = ФайлДокументСвЮЛСвУстКапКодВидКап.Item3; break;
                    case 5:
                        СвУстКап.КодВидКап = ФайлДокументСвЮЛСвУстКапКодВидКап.Item4; break;
                    default:
                        errMes = errMes + "Не выбран вид капитала" + Environment.NewLine; break;
                }
                СвУстКап.РазмерРуб = Math.Truncate(csrObj.UL[0].Capital[0].Summa.AsFloat).ToString();
                if (csrObj.UL[0].Capital[0].SummaChisl.Value + csrObj.UL[0].Capital[0].SummaZnam.Value > 0)
                    СвУстКап.РазмерРуб = СвУстКап.РазмерРуб + " " + csrObj.UL[0].Capital[0].SummaChisl + "/" + csrObj.UL[0].Capital[0].SummaZnam;
                decimal Kop = csrObj.UL[0].Capital[0].Summa.AsFloat % 1m;
                if (Kop != 0m) {
                    string dec = Math.Truncate(Kop * 100m).ToString("00");
                    if (dec.Length > 2)
                        dec = dec.Substring(2);
                    СвУстКап.РазмерКоп = dec;
                }
            }
            List<Ixrivo.Lorrara.Csr.CsrObjects.RecordClosedSved> listCS;
            if (csrObj.UL[0].RDA.Count() > 0 && !csrObj.UL[0].RDA[0].IdVidObj.IsEmpty()) {
                if (csrObj.UL[0].RDA[0].RULObj.Count() > 0 && !csrObj.UL[0].RDA[0].RULObj[0].RUL.IsEmpty()) {
                    ДержРстрАО = new ФайлДокументСвЮЛДержРстрАО();
                    if (!csrObj.UL[0].RDA[0].RULObj[0].RUL.INN.IsEmpty()) {
                        ДержРстрАО.ИННЮЛ = csrObj.UL[0].RDA[0].RULObj[0].RUL.INN.AsString;
                    } else {
                        errMes = errMes + "Не указан ИНН RDA" + Environment.NewLine;
                    }
                    if (!csrObj.UL[0].RDA[0].RULObj[0].RUL.OGRN.IsEmpty()) {
                        ДержРстрАО.ОГРН = csrObj.UL[0].RDA[0].RULObj[0].RUL.OGRN.AsString;
                    } else {
                        errMes = errMes + "Не указан ОГРН RDA" + Environment.NewLine;
                    }
                    listCS = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordClosedSved>();
                    listCS.AddRange(csrObj.UL[0].ClosedSved.Where(r => r.IdVidObj.Value == 202 && r.IdStatus.Value == 1));
                    if (listCS.Count() > 0) {
                        if (!listCS[0].IsEmptyOrDefault()) {
                            ДержРстрАО.ОгрДосСвSpecified = true;
                            ДержРстрАО.ОгрДосСв = ФайлДокументСвЮЛДержРстрАООгрДосСв.Item1;
                        }
                    }
                }
            }

            if (csrObj.UL[0].Charter.Any() && csrObj.UL[0].Charter[0].CharterNum.AsInt > 0) {
                СвТипУстав = new ФайлДокументСвЮЛСвТипУстав();
                if (csrObj.UL[0].Charter[0].CharterNum.AsInt > 0 && csrObj.UL[0].Charter[0].CharterNum.AsInt < 37) {
                    СвТипУстав.НомТипУстав = csrObj.UL[0].Charter[0].CharterNum.AsString;
                    if (СвТипУстав.НомТипУстав.Length == 1) СвТипУстав.НомТипУстав = "0" + СвТипУстав.НомТипУстав;
                } else {
                    errMes = errMes + "Недопустимый номер типового устава" + Environment.NewLine;
                }
            }
            if (csrObj.UL[0].CharterDolgnType.Any())
                if (csrObj.UL[0].CharterDolgnType[0].DolgnType.Value != 0) {
                    ДокПолЮЛ = new ФайлДокументСвЮЛДокПолЮЛ();
                    switch (csrObj.UL[0].CharterDolgnType[0].DolgnType.Value) {
                        case 2: ДокПолЮЛ.ВидДейстЛиц = ФайлДокументСвЮЛДокПолЮЛВидДейстЛиц.Item2; break;
                        case 1:
                        case 3:
                            ДокПолЮЛ.ВидДейстЛиц = ФайлДокументСвЮЛДокПолЮЛВидДейстЛиц.Item1; break;
                        default:
                            errMes = errMes + "Недопустимое значение для полномочий выступать от имени ЮЛ" + Environment.NewLine; break;
                    }
                }
            if (csrObj.UL[0].CharterCorp.Any(r => r.IdStatus.Value == 1)) {
                СвКорпДог = new ФайлДокументСвЮЛСвКорпДог();
                if (csrObj.UL[0].CharterCorp.Any(r => r.IdStatus.Value == 1 && r.IdType.Value == 1)) {
                    СвКорпДог.ПрПравУчХОSpecified = true;
                    СвКорпДог.ПрПравУчХО = ФайлДокументСвЮЛСвКорпДогПрПравУчХО.Item1;
                }
                if (csrObj.UL[0].CharterCorp.Any(r => r.IdStatus.Value == 1 && r.IdType.Value == 2)) {
                    СвКорпДог.ПрОгрОтчДолSpecified = true;
                    СвКорпДог.ПрОгрОтчДол = ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол.Item1;
                }
            }

            List<Ixrivo.Lorrara.Csr.CsrObjects.RecordFLObj> listFL = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordFLObj>();
            listFL.AddRange(csrObj.UL[0].FLObj.Where(r => r.IdVidObj.Value == 100079));
            if (listFL.Count() > 0 && !listFL[0].FL.OGRNIP.IsEmpty()) {
                СвКФХ = new ФайлДокументСвЮЛСвКФХ();
                СвКФХ.ОГРНИП = listFL[0].FL.OGRNIP.AsString;
            }
            if (csrObj.UL[0].Uchr.Count > 0) {
                List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr> listA = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr>();
                listA.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 1 || r.IdVidObj.Value == 2));
                if (listA.Count() > 0) {
                    УчрЮЛ = new ФайлДокументСвЮЛУчрЮЛ[listA.Count()];
                    for (int i = 0; i < listA.Count(); i++) {
                        УчрЮЛ[i] = new ФайлДокументСвЮЛУчрЮЛ();
                        if (listA[i].ClosedSved.Any()) {
                            if (listA[i].ClosedSved[0].IdStatus.Value == 1) {
                                УчрЮЛ[i].ОгрДосСвУчрSpecified = true;
                                УчрЮЛ[i].ОгрДосСвУчр = ФайлДокументСвЮЛУчрЮЛОгрДосСвУчр.Item1;
                            }
                        }
                        if (listA[i].IdVidObj.Value == 1) {
                            Common_11.СвЮЛТип t1 = new Common_11.СвЮЛТип();
                            t1.Fill(ref listA[i].RULObj[0].RUL, ref errMes); УчрЮЛ[i].Item = t1;
                        } else {
                            Common_11.СвЮЛИнТип t2 = new Common_11.СвЮЛИнТип();
                            t2.Fill(ref listA[i].IULObj[0].IUL, ref errMes); УчрЮЛ[i].Item = t2;
                        }
                        List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya> listUD;
                        List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolyaPrav> listUP;
                        listUD = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya>();
                        listUD.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listA[i].Num.Value && r.IdVidObj.Value == listA[i].IdVidObj.Value));
                        if (listUD.Count() > 0) {
                            if (!listUD[0].IsEmptyOrDefault()) {
                                УчрЮЛ[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                                УчрЮЛ[i].ДоляУстКап.Fill(listUD[0], ref errMes);
                            }
                        }
                        listUP = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolyaPrav>();
                        listUP.AddRange(csrObj.UL[0].UchrDolyaPrav.Where(r => r.Num.Value == listA[i].Num.Value && r.IdVidObj.Value == listA[i].IdVidObj.Value));
                        if (listUP.Count() > 0) {
                            if (!listUP[0].IsEmptyOrDefault()) {
                                УчрЮЛ[i].ОбъемПрав = listUP[0].PravDescr.Value;
                            }
                        }
                    }
                }
                listA = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr>();
                listA.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 3));
                if (listA.Count() > 0) {
                    УчрФЛ = new ФайлДокументСвЮЛУчрФЛ[listA.Count()];
                    for (int i = 0; i < listA.Count(); i++) {
                        УчрФЛ[i] = new ФайлДокументСвЮЛУчрФЛ();
                        if (listA[i].ClosedSved.Any()) {
                            if (listA[i].ClosedSved[0].IdStatus.Value == 1) {
                                УчрФЛ[i].ОгрДосСвУчрSpecified = true;
                                УчрФЛ[i].ОгрДосСвУчр = ФайлДокументСвЮЛУчрФЛОгрДосСвУчр.Item1;
                            }
                        }
                        if (listA[i].FLObj.Count() > 0) {
                            УчрФЛ[i].СвФЛ = new Common_11.СвФЛИнТип();
                            УчрФЛ[i].СвФЛ.Fill(ref listA[i].FLObj[0].FL, ref errMes);
                        }

                        List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya> listUD;
                        List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolyaPrav> listUP;
                        listUD = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya>();
                        listUD.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listA[i].Num.Value && r.IdVidObj.Value == 3));
                        if (listUD.Count() > 0 && !listUD[0].IsEmptyOrDefault()) {
                            УчрФЛ[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                            УчрФЛ[i].ДоляУстКап.Fill(listUD[0], ref errMes);
                        }
                        listUP = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolyaPrav>();
                        listUP.AddRange(csrObj.UL[0].UchrDolyaPrav.Where(r => r.Num.Value == listA[i].Num.Value && r.IdVidObj.Value == 3));
                        if (listUP.Count() > 0) {
                            if (!listUP[0].IsEmptyOrDefault()) {
                                УчрФЛ[i].ОбъемПрав = listUP[0].PravDescr.Value;
                            }
                        }
                    }
                }
            }
            if (csrObj.UL[0].UchrRF.Count > 0) {
                List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrRF> listV = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrRF>();
                listV.AddRange(csrObj.UL[0].UchrRF.Where(r => r.IdVidObj.Value < 7));
                if (listV.Count() > 0) {
                    УчрРФСубМО = new ФайлДокументСвЮЛУчрРФСубМО[listV.Count];
                    for (int i = 0; i < listV.Count; i++) {
                        УчрРФСубМО[i] = new ФайлДокументСвЮЛУчрРФСубМО();
                        switch (listV[i].IdVidObj.Value) {
                            case 4:
                                УчрРФСубМО[i].КодВидУчр = ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item1;
                                break;
                            case 5:
                                УчрРФСубМО[i].КодВидУчр = ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item2;
                                УчрРФСубМО[i].КодРегион = listV[i].SobstvRegion.Value;
                                break;
                            case 6:
                                УчрРФСубМО[i].КодВидУчр = ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item3;
                                УчрРФСубМО[i].КодРегион = listV[i].SobstvRegion.Value;
                                if (listV[i].SobstvName.Value.Trim() != "") {
                                    УчрРФСубМО[i].НаимМО = listV[i].SobstvName.Value;
                                } else {
                                    errMes = errMes + "Не указано наименование муниципального образования."
                                        + Environment.NewLine;
                                }
                                break;
                            default:
                                errMes = errMes + "Программная ошибка (УчрРФСубМО). Выгрузка невозможна."
                                    + Environment.NewLine;
                                break;
                        }
                        if (listV[i].ClosedSved.Any()) {
                            if (listV[i].ClosedSved[0].IdStatus.Value == 1) {
                                УчрРФСубМО[i].ОгрДосСвУчрSpecified = true;
                                УчрРФСубМО[i].ОгрДосСвУчр = ФайлДокументСвЮЛУчрРФСубМООгрДосСвУчр.Item1;
                            }
                        }
                        List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya> listUD;
                        listUD = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya>();
                        listUD.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listV[i].Num.Value && r.IdVidObj.Value == listV[i].IdVidObj.Value));
                        if (listUD.Count() > 0 && !listUD[0].IsEmptyOrDefault()) {
                            УчрРФСубМО[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                            УчрРФСубМО[i].ДоляУстКап.Fill(listUD[0], ref errMes);
                        }
                        List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolyaPrav> listUP;
                        listUP = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolyaPrav>();
                        listUP.AddRange(csrObj.UL[0].UchrDolyaPrav.Where(r => r.Num.Value == listV[i].Num.Value && r.IdVidObj.Value == listV[i].IdVidObj.Value));
                        if (listUP.Count() > 0) {
                            if (!listUP[0].IsEmptyOrDefault()) {
                                УчрРФСубМО[i].ОбъемПрав = listUP[0].PravDescr.Value;
                            }
                        }
                        List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr> listUsr;
                        listUsr = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr>();
                        listUsr.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 21 && r.NUchrRF.Value == listV[i].Num.Value));
                        cnt = listUsr.Count();
                        if (cnt > 0) {
                            УчрРФСубМО[i].СвОргОсущПр = new ФайлДокументСвЮЛУчрРФСубМОСвОргОсущПр[cnt];
                            for (int j = 0; j < cnt; j++) {
                                if (listUsr[j].RULObj.Count() > 0 && !listUsr[j].RULObj[0].IsEmptyOrDefault()) {
                                    УчрРФСубМО[i].СвОргОсущПр[j] = new ФайлДокументСвЮЛУчрРФСубМОСвОргОсущПр();
                                    УчрРФСубМО[i].СвОргОсущПр[j].Fill(ref listUsr[j].RULObj[0].RUL, ref errMes);
                                }
                            }
                        }
                        listUsr = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr>();
                        listUsr.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 23 && r.NUchrRF.Value == listV[i].Num.Value));
                        cnt = listUsr.Count();
                        if (cnt > 0) {
                            УчрРФСубМО[i].СвФЛОсущПр = new ФайлДокументСвЮЛУчрРФСубМОСвФЛОсущПр[cnt];
                            for (int j = 0; j < cnt; j++) {
                                if (listUsr[j].FLObj.Count() > 0 && !listUsr[j].FLObj[0].IsEmptyOrDefault()) {
                                    УчрРФСубМО[i].СвФЛОсущПр[j] = new ФайлДокументСвЮЛУчрРФСубМОСвФЛОсущПр();
                                    if (!listUsr[j].FLObj[0].FL.INN.IsEmpty()) {
                                        УчрРФСубМО[i].СвФЛОсущПр[j].ИННФЛ = listUsr[j].FLObj[0].FL.INN.ToString();
                                    }
                                    УчрРФСубМО[i].СвФЛОсущПр[j].ФИО = new Common_RO_R.ФИОПрТип();
                                    УчрРФСубМО[i].СвФЛОсущПр[j].ФИО.Fill(ref listUsr[j].FLObj[0].FL, ref errMes, true);
                                    УчрРФСубМО[i].СвФЛОсущПр[j].СвРожд = new Common_RO_R.СведРождТип();
                                    УчрРФСубМО[i].СвФЛОсущПр[j].СвРожд.Fill(ref listUsr[j].FLObj[0].FL, ref errMes);
                                    УчрРФСубМО[i].СвФЛОсущПр[j].УдЛичнФЛ = new Common_RO_R.УдЛичнФЛТип();
                                    УчрРФСубМО[i].СвФЛОсущПр[j].УдЛичнФЛ.Fill(ref listUsr[j].FLObj[0].FL, ref errMes);
                                }
                            }
                        }
                    }
                }
                List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrRF> listG = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrRF>();
                listG.AddRange(csrObj.UL[0].UchrRF.Where(r => r.IdVidObj.Value == 7));
                if (listG.Count() > 0) {
                    СвПИФ = new ФайлДокументСвЮЛСвПИФ[listG.Count];
                    for (int i = 0; i < listG.Count; i++) {
                        СвПИФ[i] = new ФайлДокументСвЮЛСвПИФ();
                        СвПИФ[i].НаимПИФ = listG[i].SobstvName.Value;
                        if (listG[i].ClosedSved.Any()) {
                            if (listG[i].ClosedSved[0].IdStatus.Value == 1) {
                                СвПИФ[i].ОгрДосСвУчрSpecified = true;
                                СвПИФ[i].ОгрДосСвУчр = ФайлДокументСвЮЛСвПИФОгрДосСвУчр.Item1;
                            }
                        }
                        if (listG[i].Uchr.Count() > 0) {
                            if (listG[i].Uchr[0].RULObj.Count() > 0)
                                if (!listG[i].Uchr[0].RULObj[0].RUL.IsEmptyOrDefault()) {
                                    СвПИФ[i].СвУпрКомп = new Common_11.СвЮЛТип();
                                    СвПИФ[i].СвУпрКомп.Fill(ref listG[i].Uchr[0].RULObj[0].RUL, ref errMes);
                                }
                            List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya> listUD;
                            listUD = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya>();
                            listUD.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listG[i].Num.Value && r.IdVidObj.Value == 7));
                            if (listUD.Count() > 0 && !listUD[0].IsEmptyOrDefault()) {
                                СвПИФ[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                                СвПИФ[i].ДоляУстКап.Fill(listUD[0], ref errMes);
                            }
                            List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolyaPrav> listUP;
                            listUP = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolyaPrav>();
                            listUP.AddRange(csrObj.UL[0].UchrDolyaPrav.Where(r => r.Num.Value == listG[i].Num.Value && r.IdVidObj.Value == listG[i].IdVidObj.Value));
                            if (listUP.Count() > 0) {
                                if (!listUP[0].IsEmptyOrDefault()) {
                                    СвПИФ[i].ОбъемПрав = listUP[0].PravDescr.Value;
                                }
                            }
                        }
                    }
                }
                List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrRF> listD = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrRF>();
                listD.AddRange(csrObj.UL[0].UchrRF.Where(r => r.IdVidObj.Value == 8));
                if (listD.Count() > 0) {
                    ДогИнвТов = new ФайлДокументСвЮЛДогИнвТов[listD.Count];
                    for (int i = 0; i < listD.Count; i++) {
                        ДогИнвТов[i] = new ФайлДокументСвЮЛДогИнвТов();
                        if (!listD[i].NameDogovor.IsEmpty()) {
                            ДогИнвТов[i].НаимДог = listD[i].NameDogovor.Value;
                        } else {
                            errMes = errMes + "Не указано наименование договора инвестирования" + Environment.NewLine;
                        }
                        if (!listD[i].SobstvName.IsEmpty()) {
                            ДогИнвТов[i].РегНомерДог = listD[i].SobstvName.Value;
                        } else {
                            errMes = errMes + "Не указан регистрационный номер договора инвестирования" + Environment.NewLine;
                        }
                        if (!listD[i].DateDogovor.IsEmpty()) {
                            ДогИнвТов[i].ДатаДог = listD[i].DateDogovor.ToString();
                        } else {
                            errMes = errMes + "Не указана дата договора инвестирования" + Environment.NewLine;
                        }
                        if (listD[i].ClosedSved.Any()) {
                            if (listD[i].ClosedSved[0].IdStatus.Value == 1) {
                                ДогИнвТов[i].ОгрДосСвУчрSpecified = true;
                                ДогИнвТов[i].ОгрДосСвУчр = ФайлДокументСвЮЛДогИнвТовОгрДосСвУчр.Item1;
                            }
                        }
                        if (!listD[i].Notary.IsEmptyOrDefault()) {
                            ДогИнвТов[i].СвНотариус = new ФайлДокументСвЮЛДогИнвТовСвНотариус();
                            ДогИнвТов[i].СвНотариус.ФИОНотариус = new Common_RO_R.ФИОТип();
                            ДогИнвТов[i].СвНотариус.ФИОНотариус.Fill(ref listD[i].Notary, ref errMes);
                        } else {
                            errMes = errMes + "Нет данных о Нотариальном заверении договора инвестирования" + Environment.NewLine;
                        }
                        bool fl = false;
                        List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr> listA;
                        listA = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr>();
                        listA.AddRange(listD[i].Uchr.Where(r => r.IdVidObj.Value == 12));
                        if (listA.Count() > 0) {
                            if (listA[0].RULObj.Count() > 0) {
                                if (!listA[0].RULObj[0].RUL.IsEmptyOrDefault()) {
                                    Common_11.СвЮЛТип tuv = new Common_11.СвЮЛТип();
                                    tuv.Fill(ref listA[0].RULObj[0].RUL, ref errMes);
                                    ДогИнвТов[i].Item = tuv;
                                    fl = true;
                                }
                            }
                        }
                        if (!fl) {
                            listA = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr>();
                            listA.AddRange(listD[i].Uchr.Where(r => r.IdVidObj.Value == 13));
                            if (listA.Count() > 0) {
                                if (listA[0].IULObj.Count() > 0) {
                                    if (!listA[0].IULObj[0].IUL.IsEmptyOrDefault()) {
                                        ФайлДокументСвЮЛДогИнвТовСвУпТовЮЛИн tuv = new ФайлДокументСвЮЛДогИнвТовСвУпТовЮЛИн();
                                        if (!listA[0].IULObj[0].IUL.INN.IsEmpty()) {
                                            tuv.ИННЮЛ = listA[0].IULObj[0].IUL.INN.Value;
                                        } else {
                                            errMes = errMes + "Не указан ИНН наименование договора инвестирования" + Environment.NewLine;
                                        }
                                        if (!listA[0].IULObj[0].IUL.NZA.IsEmpty()) {
                                            tuv.НомерРАФП = listA[0].IULObj[0].IUL.NZA.Value;
                                        } else {
                                            errMes = errMes + "Не указан номер РАФП" + Environment.NewLine;
                                        }
                                        ДогИнвТов[i].Item = tuv;
                                    } else {
                                        errMes = errMes + "Нет данных об уполномоченном товарище" + Environment.NewLine;
                                    }
                                } else {
                                    errMes = errMes + "Нет данных об уполномоченном товарище" + Environment.NewLine;
                                }
                            } else {
                                errMes = errMes + "Нет данных об уполномоченном товарище" + Environment.NewLine;
                            }
                        }
                        List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya> listUD;
                        List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolyaPrav> listUP;
                        listUD = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya>();
                        listUD.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listD[i].Num.Value && r.IdVidObj.Value == 8));
                        if (listUD.Count() > 0 && !listUD[0].IsEmptyOrDefault()) {
                            ДогИнвТов[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                            ДогИнвТов[i].ДоляУстКап.Fill(listUD[0], ref errMes);
                        }
                        listUP = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolyaPrav>();
                        listUP.AddRange(csrObj.UL[0].UchrDolyaPrav.Where(r => r.Num.Value == listD[i].Num.Value && r.IdVidObj.Value == 8));
                        if (listUP.Count() > 0) {
                            if (!listUP[0].IsEmptyOrDefault()) {
                                ДогИнвТов[i].ОбъемПрав = listUP[0].PravDescr.Value;
                            }
                        }
                    }
                }
            }
            if (csrObj.UL[0].Dolgn.Count > 0) {
                List<int> listInt = new List<int>();
                listInt = csrObj.UL[0].Dolgn.Select(r => r.Num.Value).Distinct().ToList<int>();
                СвЛицБезДов = new ФайлДокументСвЮЛСвЛицБезДов[listInt.Count];
                for (int j = 0; j < listInt.Count; j++) {
                    СвЛицБезДов[j] = new ФайлДокументСвЮЛСвЛицБезДов();
                }

                List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolgn> listE1 = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolgn>();
                List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolgn> listE2 = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolgn>();
                List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolgn> listE3 = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolgn>();
                listE1.AddRange(csrObj.UL[0].Dolgn.Where(r=> r.IdVidObj.Value == 101 && !r.IsEmptyOrDefault()));
                listE2.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 102 && !r.IsEmptyOrDefault()));
                listE3.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 103 && !r.IsEmptyOrDefault()));
                for (int i = 0; i < listE1.Count; i++) {
                    int ind = listInt.FindIndex(r => r == listE1[i].Num.Value);

                    СвЛицБезДов[ind].СвЮЛ = new ФайлДокументСвЮЛСвЛицБезДовСвЮЛ();
                    if (listE1[i].RULObj.Any() && listE1[i].RULObj[0].RUL != null) {
                        СвЛицБезДов[ind].СвЮЛ.Fill(ref listE1[i].RULObj[0].RUL, ref errMes);
                        if (listE1[i].ClosedSved.Any()) {
                            if (listE1[i].ClosedSved[0].IdStatus.Value == 1) {
                                СвЛицБезДов[ind].СвЮЛ.ОгрДосСвSpecified = true;
                                СвЛицБезДов[ind].СвЮЛ.ОгрДосСв = ФайлДокументСвЮЛСвЛицБезДовСвЮЛОгрДосСв.Item1;
                            }
                        }
                    } else {
                        errMes = errMes + "Сбой при работе с российским ЮЛ, имеющем право действовать от имени ЮЛ без доверенности" + Environment.NewLine;
                    }
                }
                for (int i = 0; i < listE2.Count; i++) {
                    int ind = listInt.FindIndex(r => r == listE2[i].Num.Value);

                    СвЛицБезДов[ind].СвЮЛИн = new ФайлДокументСвЮЛСвЛицБезДовСвЮЛИн();

                    if (listE2[i].IULObj.Any() && listE2[i].IULObj[0].IUL != null) {
                        СвЛицБезДов[ind].СвЮЛИн.Fill(ref listE2[i].IULObj[0].IUL, ref errMes);
                        if (listE2[i].ClosedSved.Any()) {
                            if (listE2[i].ClosedSved[0].IdStatus.Value == 1) {
                                СвЛицБезДов[ind].СвЮЛИн.ОгрДосСвSpecified = true;
                                СвЛицБезДов[ind].СвЮЛИн.ОгрДосСв = ФайлДокументСвЮЛСвЛицБезДовСвЮЛИнОгрДосСв.Item1;
                            }
                        }
                    } else {
                        errMes = errMes + "Сбой при работе с иностранным ЮЛ, имеющем право действовать от имени ЮЛ без доверенности" + Environment.NewLine;
                    }
                }
                for (int i = 0; i < listE3.Count; i++) {
                    int ind = listInt.FindIndex(r => r == listE3[i].Num.Value);

                    СвЛицБезДов[ind].СвФЛ = new ФайлДокументСвЮЛСвЛицБезДовСвФЛ();
                    if (listE3[i].FLObj.Any() && listE3[i].FLObj[0].FL != null) {
                        СвЛицБезДов[ind].СвФЛ.Fill(ref listE3[i].FLObj[0].FL, ref errMes);
                        if (!listE3[i].Dolgn.IsEmpty()) {
                            СвЛицБезДов[ind].СвФЛ.Должн = listE3[i].Dolgn.Value;
                        }
                        if (listE3[i].ClosedSved.Any()) {
                            if (listE3[i].ClosedSved[0].IdStatus.Value == 1) {
                                СвЛицБезДов[ind].СвФЛ.ОгрДосСвSpecified = true;
                                СвЛицБезДов[ind].СвФЛ.ОгрДосСв = ФайлДокументСвЮЛСвЛицБезДовСвФЛОгрДосСв.Item1;
                            }
                        }
                    } else {
                        errMes = errMes + "Сбой при работе с ФЛ, имеющем право действовать от имени ЮЛ без доверенности" + Environment.NewLine;
                    }
                }
            }

            КодОКВЭД = new Common_RO_R.СвОКВЭДТип();
            КодОКВЭД.Fill(csrObj, ref errMes, 2);
            if (!csrObj.Оbjection38001.Text.IsEmpty()) {
                List<string> plist = new List<string>();
                int cntPages = Common_RO_R.FillSmth.MakePages(ref plist, csrObj.Оbjection38001.Text.Value);
                ОгрДосСвЮЛ = new ФайлДокументСвЮЛОгрДосСвЮЛ[cntPages];
                for (int i = 0; i < cntPages; i++) {
                    ОгрДосСвЮЛ[i] = new ФайлДокументСвЮЛОгрДосСвЮЛ();
                    ОгрДосСвЮЛ[i].ОбОснОгрСв = plist[i];
                }
            }
        }
    }
}
