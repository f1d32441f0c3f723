using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using CommonTaxServices.Classifiers.Contract;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;

// Этот исходный код был автоматически создан 2.0.50727.3038.

namespace Export18003
{
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвЮЛ
    {
        [XmlElementAttribute("НалНаимИн", Order = 0)]
        public string[] НалНаимИн;

        [XmlElementAttribute(Order = 1)]
        public МестоФИАСТип МНЮЛ;

        [XmlElementAttribute(Order = 2)]
        public АдрФИАСТип АдрМНЮЛ;

        [XmlElementAttribute("E-mail", Order = 3)]
        public string Email;

        [XmlElementAttribute(Order = 4)]
        public ФайлДокументСвЮЛСвУстКап СвУстКап;

        [XmlElementAttribute(Order = 5)]
        public ФайлДокументСвЮЛДержРстрАО ДержРстрАО;

        [XmlElementAttribute(Order = 6)]
        public ФайлДокументСвЮЛФормУчДок ФормУчДок;

        [XmlElementAttribute(Order = 7)]
        public ФайлДокументСвЮЛДокПолЮЛ ДокПолЮЛ;

        [XmlElementAttribute(Order = 8)]
        public ФайлДокументСвЮЛСвКорпДог СвКорпДог;

        [XmlElementAttribute(Order = 9)]
        public ФайлДокументСвЮЛСвНовСубРФ СвНовСубРФ;

        [XmlElementAttribute("УчЮЛ", Order = 10)]
        public ФайлДокументСвЮЛУчЮЛ[] УчЮЛ;

        [XmlElementAttribute("УчФЛ", Order = 11)]
        public ФайлДокументСвЮЛУчФЛ[] УчФЛ;

        [XmlElementAttribute("УчРФСубМО", Order = 12)]
        public ФайлДокументСвЮЛУчРФСубМО[] УчРФСубМО;

        [XmlElementAttribute("СвЛицБезДов", Order = 13)]
        public ФайлДокументСвЮЛСвЛицБезДов[] СвЛицБезДов;

        [XmlElementAttribute(Order = 14)]
        public СвОКВЭДТип КодОКВЭД;

        [XmlElementAttribute("СвФилПред", Order = 15)]
        public ФайлДокументСвЮЛСвФилПред[] СвФилПред;

        [XmlElementAttribute("ОгрДосСвЮЛ", Order = 16)]
        public ФайлДокументСвЮЛОгрДосСвЮЛ[] ОгрДосСвЮЛ;

        [XmlAttributeAttribute()]
        public string НаимЮЛПолн;

        [XmlAttributeAttribute()]
        public string НаимЮЛСокр;

        [XmlAttributeAttribute()]
        public string НаимЮЛАнПолн;

        [XmlAttributeAttribute()]
        public string НаимЮЛАнСокр;

        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            if (csrObj.UL[0].NameUL.Count > 0)
            {
                if (!csrObj.UL[0].NameUL[0].NameP.IsEmpty())
                {
                    НаимЮЛПолн = csrObj.UL[0].NameUL[0].NameP.Value;
                }
                if (!csrObj.UL[0].NameUL[0].NameC.IsEmpty())
                {
                    НаимЮЛСокр = csrObj.UL[0].NameUL[0].NameC.Value;
                }
                List<RecordNameCE> listA = new List<RecordNameCE>();
                listA.AddRange(csrObj.UL[0].NameCE.Where(r => r.IdType.Value == 3 && r.Name.Value.Trim() != ""));
                if (listA.Any()) { if (listA[0].Name.Value.Trim() != "") НаимЮЛАнПолн = listA[0].Name.Value; };
                listA.Clear();
                listA.AddRange(csrObj.UL[0].NameCE.Where(r => r.IdType.Value == 4 && r.Name.Value.Trim() != ""));
                if (listA.Any()) { if (listA[0].Name.Value.Trim() != "") НаимЮЛАнСокр = listA[0].Name.Value; };
            }
            int helpInt = csrObj.UL[0].NameI.Where(o => o.OKIN.AsString != "").Count();
            if (helpInt > 0)
            {
                НалНаимИн = new string[helpInt];
                int helpInt2 = 0;
                foreach (RecordNameI record in csrObj.UL[0].NameI)
                {
                    if (record.OKIN.AsString != "")
                    {
                        НалНаимИн[helpInt2] = record.OKIN.Value;
                        helpInt2++;
                    }
                }
            }
            if (ChAdr.ChAdrRf(csrObj.UL[0].AdrMN[0].Adr))
            {
                МНЮЛ = new МестоФИАСТип();
                МНЮЛ.Fill(ref csrObj.UL[0].AdrMN[0].Adr, ref errMes, true);
            }
            else
            {
                errMes += "Ошибка преобразования адреса. Код #000. Свяжитесь с разработчиками." + Environment.NewLine;
            }

            if (ChAdr.ChAdrRf(csrObj.UL[0].Adr[0].Adr))
            {
                АдрМНЮЛ = new АдрФИАСТип();
                АдрМНЮЛ.Fill(ref csrObj.UL[0].Adr[0].Adr, ref errMes, true);
            }
            else
            {
                errMes += "Ошибка преобразования адреса. Код #000. Свяжитесь с разработчиками." + Environment.NewLine;
            }

            List<RecordContactObj> listContactObj = new List<RecordContactObj>();
            listContactObj.AddRange(csrObj.UL[0].ContactObj.Where(r => r.IdVidObj.Value == 703 ));
            
            if (listContactObj.Count() > 0 && !listContactObj[0].Contact.EMail.IsEmpty())
            {
                Email = listContactObj[0].Contact.EMail.AsString;
            }

            if (csrObj.UL[0].Capital.Count > 0 && !csrObj.UL[0].Capital[0].IsEmptyOrDefault())
            {
                СвУстКап = new ФайлДокументСвЮЛСвУстКап();
                switch (csrObj.UL[0].Capital[0].IdVidKap.Value)
                {
                    case 1:
                        СвУстКап.КодВидКап = ФайлДокументСвЮЛСвУстКапКодВидКап.Item1;
                        break;
                    case 2:
                        СвУстКап.КодВидКап = ФайлДокументСвЮЛСвУстКапКодВидКап.Item2;
                        break;
                    case 3:
                        СвУстКап.КодВидКап = ФайлДокументСвЮЛСвУстКапКодВидКап.Item3;
                        break;
                    case 5:
                        СвУстКап.КодВидКап = ФайлДокументСвЮЛСвУстКапКодВидКап.Item4;
                        break;
                    default:
                        errMes += "Не выбран вид капитала" + Environment.NewLine;
                        break;
                }
                СвУстКап.РазмерРуб = Math.Truncate(csrObj.UL[0].Capital[0].Summa.AsFloat).ToString();
                if (csrObj.UL[0].Capital[0].SummaChisl.Value + csrObj.UL[0].Capital[0].SummaZnam.Value > 0)
                {
                    СвУстКап.РазмерРуб += " " + csrObj.UL[0].Capital[0].SummaChisl + "/" + csrObj.UL[0].Capital[0].SummaZnam;
                }
                decimal amount_dec = csrObj.UL[0].Capital[0].Summa.AsFloat % 1;       //Часть после запятой
                if (amount_dec != 0)
                {
                    string helpStr = amount_dec.ToString();
                    if (helpStr.Length > 2) helpStr = helpStr.Substring(2);
                    if (helpStr.Length == 1) helpStr += "0";
                    СвУстКап.РазмерКоп = helpStr;
                }
            }

            if (csrObj.UL[0].RDA.Count() > 0 && !csrObj.UL[0].RDA[0].IdVidObj.IsEmpty())
            {
                if (csrObj.UL[0].RDA[0].RULObj.Count() > 0 && !csrObj.UL[0].RDA[0].RULObj[0].RUL.IsEmpty())
                {
                    ДержРстрАО = new ФайлДокументСвЮЛДержРстрАО();
                    if (!csrObj.UL[0].RDA[0].RULObj[0].RUL.INN.IsEmpty())
                    {
                        ДержРстрАО.ИННЮЛ = csrObj.UL[0].RDA[0].RULObj[0].RUL.INN.AsString;
                    }
                    else
                    {
                        errMes += "Не указан ИНН RDA" + Environment.NewLine;
                    }
                    if (!csrObj.UL[0].RDA[0].RULObj[0].RUL.OGRN.IsEmpty())
                    {
                        ДержРстрАО.ОГРН = csrObj.UL[0].RDA[0].RULObj[0].RUL.OGRN.AsString;
                    }
                    else
                    {
                        errMes += "Не указан ОГРН RDA" + Environment.NewLine;
                    }
                    List<RecordClosedSved> listRCS1 = new List<RecordClosedSved>();
                    listRCS1.AddRange(csrObj.UL[0].ClosedSved.Where(r => r.IdVidObj.Value == 202 && r.IdStatus.Value == 1));
                    if (listRCS1.Count() > 0)
                    {
                        if (!listRCS1[0].IsEmptyOrDefault())
                        {
                            ДержРстрАО.ОгрДосСвSpecified = true;
                            ДержРстрАО.ОгрДосСв = ФайлДокументСвЮЛДержРстрАООгрДосСв.Item1;
                        }
                    }
                }
            }

            if (csrObj.UL[0].Charter.Any())
            {
                ФормУчДок = new ФайлДокументСвЮЛФормУчДок();
                ФормУчДок.ВидУчДок = ФайлДокументСвЮЛФормУчДокВидУчДок.Item1;
                if (csrObj.UL[0].Charter[0].CharterNum.AsInt == 0)
                {
                    ФормУчДок.ВидУчДок = ФайлДокументСвЮЛФормУчДокВидУчДок.Item1;
                }
                else
                {
                    ФормУчДок.ВидУчДок = ФайлДокументСвЮЛФормУчДокВидУчДок.Item2;
                    if (csrObj.UL[0].Charter[0].CharterNum.AsInt > 0 && csrObj.UL[0].Charter[0].CharterNum.AsInt < 37)
                    {
                        ФормУчДок.НомТипУстав = csrObj.UL[0].Charter[0].CharterNum.AsString;
                        if (ФормУчДок.НомТипУстав.Length == 1) ФормУчДок.НомТипУстав = "0" + ФормУчДок.НомТипУстав;
                    }
                    else
                    {
                        errMes += "Недопустимый номер типового устава" + Environment.NewLine;
                    }
                }
            }
            else
            {
                errMes += @"Не заполнен обязательный блок Форма приведения Учедительных документов юридического лица в соответствие с законодательством Российской Федерации" + Environment.NewLine;
            }

            if (csrObj.UL[0].CharterDolgnType.Any() && csrObj.UL[0].CharterDolgnType[0].DolgnType.Value != 0)
            {
                ДокПолЮЛ = new ФайлДокументСвЮЛДокПолЮЛ();
                switch (csrObj.UL[0].CharterDolgnType[0].DolgnType.Value)
                {
                    case 2:
                        ДокПолЮЛ.ВидДейстЛиц = ФайлДокументСвЮЛДокПолЮЛВидДейстЛиц.Item2;
                        break;
                    case 1:
                    case 3:
                        ДокПолЮЛ.ВидДейстЛиц = ФайлДокументСвЮЛДокПолЮЛВидДейстЛиц.Item1;
                        break;
                    default:
                        errMes += "Недопустимое значение для полномочий выступать от имени ЮЛ" + Environment.NewLine;
                        break;
                }
            }

            if (csrObj.UL[0].CharterCorp.Any(r => r.IdStatus.Value == 1))
            {
                СвКорпДог = new ФайлДокументСвЮЛСвКорпДог();
                if (csrObj.UL[0].CharterCorp.Any(r => r.IdStatus.Value == 1 && r.IdType.Value == 1))
                {
                    СвКорпДог.ПрПравУчХОSpecified = true;
                    СвКорпДог.ПрПравУчХО = ФайлДокументСвЮЛСвКорпДогПрПравУчХО.Item1;
                }
                if (csrObj.UL[0].CharterCorp.Any(r => r.IdStatus.Value == 1 && r.IdType.Value == 2))
                {
                    СвКорпДог.ПрОгрОтчДолSpecified = true;
                    СвКорпДог.ПрОгрОтчДол = ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол.Item1;
                }
            }

            RecordOldRegUL oldRegUL = csrObj.UL[0].OldReg.FirstOrDefault();
            if (!oldRegUL.IsEmptyOrDefault())
            {
                СвНовСубРФ = new ФайлДокументСвЮЛСвНовСубРФ();
                if (!oldRegUL.NameP.IsEmpty())
                {
                    СвНовСубРФ.НаимЮЛПолнРус = oldRegUL.NameP.ToString();
                }
                else
                {
                    errMes += "Не введено Полное наименование ЮЛ" + Environment.NewLine;
                }
                СвНовСубРФ.СвПредРег = new ФайлДокументСвЮЛСвНовСубРФСвПредРег();
                if (!oldRegUL.DtReg.IsEmpty())
                {
                    СвНовСубРФ.СвПредРег.ДатаРег = oldRegUL.DtReg.ToString();
                }
                else
                {
                    errMes += "Не введена дата регистрации" + Environment.NewLine;
                }
                if (!oldRegUL.RegNum.IsEmpty())
                {
                    СвНовСубРФ.СвПредРег.РегНомер = oldRegUL.RegNum.ToString();
                }
                else
                {
                    errMes += "Не введен рег.номер" + Environment.NewLine;
                }
                if (!oldRegUL.NameRegOrg.IsEmpty())
                {
                    СвНовСубРФ.СвПредРег.НаимРегОрг = oldRegUL.NameRegOrg.ToString();
                }
                else
                {
                    errMes += "Не введено наименование рег.органа" + Environment.NewLine;
                }

                if (!oldRegUL.KodNP.IsEmpty())
                {
                    СвНовСубРФ.СвПредРег.ИдКодЮЛ = oldRegUL.KodNP.ToString();
                }
            }

            List<RecordUchrDolya> listHelpUchrDolya = new List<RecordUchrDolya>();
            List<RecordUchrDolyaPrav> listHelpUchrDolyaPrav = new List<RecordUchrDolyaPrav>();
            if (csrObj.UL[0].Uchr.Count > 0)
            {
                List<RecordUchr> listA = new List<RecordUchr>();
                listA.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 1 || r.IdVidObj.Value == 2));
                if (listA.Count() > 0)
                {
                    УчЮЛ = new ФайлДокументСвЮЛУчЮЛ[listA.Count()];
                    for (int i = 0; i < listA.Count(); i++)
                    {
                        УчЮЛ[i] = new ФайлДокументСвЮЛУчЮЛ();
                        if (listA[i].ClosedSved.Any())
                        {
                            if (listA[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                УчЮЛ[i].ОгрДосСвУчSpecified = true;
                                УчЮЛ[i].ОгрДосСвУч = ФайлДокументСвЮЛУчЮЛОгрДосСвУч.Item1;
                            }
                        }
                        if (listA[i].IdVidObj.Value == 1)
                        {
                            СвЮЛТип helpType = new СвЮЛТип();
                            helpType.Fill(ref listA[i].RULObj[0].RUL, ref errMes);
                            УчЮЛ[i].Item = helpType;
                        }
                        else
                        {
                            СвЮЛИнТип helpTypeIn = new СвЮЛИнТип();
                            helpTypeIn.Fill(ref listA[i].IULObj[0].IUL, ref errMes);
                            УчЮЛ[i].Item = helpTypeIn;
                        }
                        listHelpUchrDolya = new List<RecordUchrDolya>();
                        listHelpUchrDolya.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listA[i].Num.Value && r.IdVidObj.Value == listA[i].IdVidObj.Value));
                        if (listHelpUchrDolya.Count() > 0)
                        {
                            if (!listHelpUchrDolya[0].IsEmptyOrDefault())
                            {
                                УчЮЛ[i].ДоляУстКап = new ДоляУстКапТип();
                                УчЮЛ[i].ДоляУстКап.Fill(listHelpUchrDolya[0], ref errMes);
                            }
                        }
                        listHelpUchrDolyaPrav = new List<RecordUchrDolyaPrav>();
                        listHelpUchrDolyaPrav.AddRange(csrObj.UL[0].UchrDolyaPrav.Where(r => r.Num.Value == listA[i].Num.Value && r.IdVidObj.Value == listA[i].IdVidObj.Value));
                        if (listHelpUchrDolyaPrav.Count() > 0)
                        {
                            if (!listHelpUchrDolyaPrav[0].IsEmptyOrDefault())
                            {
                                УчЮЛ[i].ОбъемПрав = listHelpUchrDolyaPrav[0].PravDescr.Value;
                            }
                        }
                    }
                }
                List<RecordUchr> listB = new List<RecordUchr>();
                listB.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 3));
                
                if (listB.Count() > 0)
                {
                    УчФЛ = new ФайлДокументСвЮЛУчФЛ[listB.Count()];
                    for (int i = 0; i < listB.Count(); i++)
                    {
                        УчФЛ[i] = new ФайлДокументСвЮЛУчФЛ();
                        if (listB[i].ClosedSved.Any())
                        {
                            if (listB[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                УчФЛ[i].ОгрДосСвУчSpecified = true;
                                УчФЛ[i].ОгрДосСвУч = ФайлДокументСвЮЛУчФЛОгрДосСвУч.Item1;
                            }
                        }
                        if (listB[i].FLObj.Count() > 0)
                        {
                            УчФЛ[i].СвФЛ = new СвФЛИнБезТип();
                            УчФЛ[i].СвФЛ.Fill(ref listB[i].FLObj[0].FL, ref errMes);
                        }
                        List<RecordUchrDolya> listHelpUchrDolya1 = new List<RecordUchrDolya>();
                        listHelpUchrDolya1.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listB[i].Num.Value && r.IdVidObj.Value == 3));
                        if (listHelpUchrDolya1.Count() > 0 && !listHelpUchrDolya1[0].IsEmptyOrDefault())
                        {
                            УчФЛ[i].ДоляУстКап = new ДоляУстКапТип();
                            УчФЛ[i].ДоляУстКап.Fill(listHelpUchrDolya1[0], ref errMes);
                        }

                        List<RecordUchrDolyaPrav> listHelpUchrDolya1Prav = new List<RecordUchrDolyaPrav>();
                        listHelpUchrDolya1Prav.AddRange(csrObj.UL[0].UchrDolyaPrav.Where(r => r.Num.Value == listB[i].Num.Value && r.IdVidObj.Value == 3));
                        if (listHelpUchrDolya1Prav.Count() > 0)
                        {
                            if (!listHelpUchrDolya1Prav[0].IsEmptyOrDefault())
                            {
                                УчФЛ[i].ОбъемПрав = listHelpUchrDolya1Prav[0].PravDescr.Value;
                            }
                        }
                    }
                }
            }
            if (csrObj.UL[0].UchrRF.Count > 0)
            {
                List<RecordUchrRF> listV = new List<RecordUchrRF>();
                listV.AddRange(csrObj.UL[0].UchrRF.Where(r => r.IdVidObj.Value < 7));
                if (listV.Count() > 0)
                {
                    УчРФСубМО = new ФайлДокументСвЮЛУчРФСубМО[listV.Count];
                    for (int i = 0; i < listV.Count; i++)
                    {
                        УчРФСубМО[i] = new ФайлДокументСвЮЛУчРФСубМО();
                        switch (listV[i].IdVidObj.Value)
                        {
                            case 4:
                                УчРФСубМО[i].КодВидУч = ФайлДокументСвЮЛУчРФСубМОКодВидУч.Item1;
                                break;
                            case 5:
                                УчРФСубМО[i].КодВидУч = ФайлДокументСвЮЛУчРФСубМОКодВидУч.Item2;
                                УчРФСубМО[i].КодРегион = listV[i].SobstvRegion.Value;
                                break;
                            case 6:
                                УчРФСубМО[i].КодВидУч = ФайлДокументСвЮЛУчРФСубМОКодВидУч.Item3;
                                УчРФСубМО[i].КодРегион = listV[i].SobstvRegion.Value;
                                if (listV[i].SobstvName.Value.Trim() != "")
                                {
                                    УчРФСубМО[i].НаимМО = listV[i].SobstvName.Value;
                                }
                                else
                                {
                                    errMes += "Не указано наименование муниципального образования." + Environment.NewLine;
                                }
                                break;
                            default:
                                errMes += "Программная ошибка (УчРФСубМО). Выгрузка невозможна." + Environment.NewLine;
                                break;
                        }
                        if (listV[i].ClosedSved.Any())
                        {
                            if (listV[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                УчРФСубМО[i].ОгрДосСвУчSpecified = true;
                                УчРФСубМО[i].ОгрДосСвУч = ФайлДокументСвЮЛУчРФСубМООгрДосСвУч.Item1;
                            }
                        }
                        List<RecordUchrDolya> listHelpUchrDolya2 = new List<RecordUchrDolya>();
                        listHelpUchrDolya2.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listV[i].Num.Value && r.IdVidObj.Value == listV[i].IdVidObj.Value));
                        if (listHelpUchrDolya2.Count() > 0 && !listHelpUchrDolya2[0].IsEmptyOrDefault())
                        {
                            УчРФСубМО[i].ДоляУстКап = new ДоляУстКапТип();
                            УчРФСубМО[i].ДоляУстКап.Fill(listHelpUchrDolya2[0], ref errMes);
                        }
                        List<RecordUchrDolyaPrav> listHelpUchrDolya2Prav = new List<RecordUchrDolyaPrav>();
                        listHelpUchrDolya2Prav.AddRange(csrObj.UL[0].UchrDolyaPrav.Where(r => r.Num.Value == listV[i].Num.Value && r.IdVidObj.Value == listV[i].IdVidObj.Value));
                        if (listHelpUchrDolya2Prav.Count() > 0)
                        {
                            if (!listHelpUchrDolya2Prav[0].IsEmptyOrDefault())
                            {
                                УчРФСубМО[i].ОбъемПрав = listHelpUchrDolya2Prav[0].PravDescr.Value;
                            }
                        }

                        List<RecordUchr> listUchr = new List<RecordUchr>();
                        listUchr.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 21 && r.NUchrRF.Value == listV[i].Num.Value));
                        int listCount = listUchr.Count();
                        if (listCount > 0)
                        {
                            УчРФСубМО[i].СвОргОсущПр = new ФайлДокументСвЮЛУчРФСубМОСвОргОсущПр[listCount];
                            for (int j = 0; j < listCount; j++)
                            {
                                if (listUchr[j].RULObj.Count() > 0 && !listUchr[j].RULObj[0].IsEmptyOrDefault())
                                {
                                    УчРФСубМО[i].СвОргОсущПр[j] = new ФайлДокументСвЮЛУчРФСубМОСвОргОсущПр();
                                    УчРФСубМО[i].СвОргОсущПр[j].Fill(ref listUchr[j].RULObj[0].RUL, ref errMes);
                                }
                            }
                        }
                        listUchr = new List<RecordUchr>();
                        listUchr.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 23 && r.NUchrRF.Value == listV[i].Num.Value));
                        listCount = listUchr.Count();
                        if (listCount > 0)
                        {
                            УчРФСубМО[i].СвФЛОсущПр = new ФайлДокументСвЮЛУчРФСубМОСвФЛОсущПр[listCount];
                            for (int j = 0; j < listCount; j++)
                            {
                                if (listUchr[j].FLObj.Count() > 0 && !listUchr[j].FLObj[0].IsEmptyOrDefault())
                                {
                                    УчРФСубМО[i].СвФЛОсущПр[j] = new ФайлДокументСвЮЛУчРФСубМОСвФЛОсущПр();
                                    if (!listUchr[j].FLObj[0].FL.INN.IsEmpty())
                                    {
                                        УчРФСубМО[i].СвФЛОсущПр[j].ИННФЛ = listUchr[j].FLObj[0].FL.INN.ToString();
                                    }
                                    УчРФСубМО[i].СвФЛОсущПр[j].ФИО = new ФИОПрТип();
                                    УчРФСубМО[i].СвФЛОсущПр[j].ФИО.Fill(ref listUchr[j].FLObj[0].FL, ref errMes, true);
                                    УчРФСубМО[i].СвФЛОсущПр[j].СвРожд = new СведРождТип();
                                    УчРФСубМО[i].СвФЛОсущПр[j].СвРожд.Fill(ref listUchr[j].FLObj[0].FL, ref errMes);
                                    УчРФСубМО[i].СвФЛОсущПр[j].УдЛичнФЛ = new УдЛичнФЛТип();
                                    УчРФСубМО[i].СвФЛОсущПр[j].УдЛичнФЛ.Fill(ref listUchr[j].FLObj[0].FL, ref errMes);
                                }
                            }
                        }
                    }
                }
            }
            if (csrObj.UL[0].Dolgn.Count > 0)
            {
                List<int> helpIndex = new List<int>();
                helpIndex = csrObj.UL[0].Dolgn.Select(r => r.Num.Value).Distinct().ToList();
                СвЛицБезДов = new ФайлДокументСвЮЛСвЛицБезДов[helpIndex.Count];
                for (int i = 0; i < helpIndex.Count; i++)
                {
                    СвЛицБезДов[i] = new ФайлДокументСвЮЛСвЛицБезДов();
                }
                List<RecordDolgn> listD1 = new List<RecordDolgn>();
                List<RecordDolgn> listD2 = new List<RecordDolgn>();
                List<RecordDolgn> listD3 = new List<RecordDolgn>();
                listD1.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 101 && !r.IsEmptyOrDefault()));
                listD2.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 102 && !r.IsEmptyOrDefault()));
                listD3.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 103 && !r.IsEmptyOrDefault()));
                for (int i = 0; i < listD1.Count(); i++)
                {
                    int helpIdx = helpIndex.FindIndex(r => r == listD1[i].Num.Value);
                    СвЛицБезДов[helpIdx].СвЮЛ = new ФайлДокументСвЮЛСвЛицБезДовСвЮЛ();
                    if (listD1[i].RULObj.Any() && listD1[i].RULObj[0].RUL != null)
                    {
                        СвЛицБезДов[helpIdx].СвЮЛ.Fill(ref listD1[i].RULObj[0].RUL, ref errMes);
                        if (listD1[i].ClosedSved.Any())
                        {
                            if (listD1[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                СвЛицБезДов[helpIdx].СвЮЛ.ОгрДосСвSpecified = true;
                                СвЛицБезДов[helpIdx].СвЮЛ.ОгрДосСв = ФайлДокументСвЮЛСвЛицБезДовСвЮЛОгрДосСв.Item1;
                            }
                        }
                    }
                    else
                    {
                        errMes += "Сбой при работе с российским ЮЛ, имеющем право действовать от имени ЮЛ без доверенности" + Environment.NewLine;
                    }
                }
                for (int i = 0; i < listD2.Count(); i++)
                {
                    int helpIdx = helpIndex.FindIndex(r => r == listD2[i].Num.Value);
                    СвЛицБезДов[helpIdx].СвЮЛИн = new ФайлДокументСвЮЛСвЛицБезДовСвЮЛИн();
                    if (listD2[i].IULObj.Any() && listD2[i].IULObj[0].IUL != null)
                    {
                        СвЛицБезДов[helpIdx].СвЮЛИн.Fill(ref listD2[i].IULObj[0].IUL, ref errMes);
                        if (listD2[i].ClosedSved.Any())
                        {
                            if (listD2[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                СвЛицБезДов[helpIdx].СвЮЛИн.ОгрДосСвSpecified = true;
                                СвЛицБезДов[helpIdx].СвЮЛИн.ОгрДосСв = ФайлДокументСвЮЛСвЛицБезДовСвЮЛИнОгрДосСв.Item1;
                            }
                        }
                    }
                    else
                    {
                        errMes += "Сбой при работе с иностранным ЮЛ, имеющем право действовать от имени ЮЛ без доверенности" + Environment.NewLine;
                    }
                }
                for (int i = 0; i < listD3.Count(); i++)
                {
                    int helpIdx = helpIndex.FindIndex(r => r == listD3[i].Num.Value);
                    СвЛицБезДов[helpIdx].СвФЛ = new ФайлДокументСвЮЛСвЛицБезДовСвФЛ();
                    if (listD3[i].FLObj.Any() && listD3[i].FLObj[0].FL != null)
                    {
                        СвЛицБезДов[helpIdx].СвФЛ.Fill(ref listD3[i].FLObj[0].FL, ref errMes);
                        if (!listD3[i].Dolgn.IsEmpty())
                        {
                            СвЛицБезДов[helpIdx].СвФЛ.Должн = listD3[i].Dolgn.Value;
                        }
                        if (listD3[i].ClosedSved.Any())
                        {
                            if (listD3[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                СвЛицБезДов[helpIdx].СвФЛ.ОгрДосСвSpecified = true;
                                СвЛицБезДов[helpIdx].СвФЛ.ОгрДосСв = ФайлДокументСвЮЛСвЛицБезДовСвФЛОгрДосСв.Item1;
                            }
                        }
                    }
                    else
                    {
                        errMes += "Сбой при работе с ФЛ, имеющем право действовать от имени ЮЛ без доверенности" + Environment.NewLine;
                    }
                }
            }
            КодОКВЭД = new СвОКВЭДТип();
            КодОКВЭД.Fill(csrObj, ref errMes, 2);

            if (csrObj.UL[0].Fil.Count() > 0)
            {
                СвФилПред = new ФайлДокументСвЮЛСвФилПред[csrObj.UL[0].Fil.Count()];
                for (int i = 0; i < csrObj.UL[0].Fil.Count(); i++)
                {
                    СвФилПред[i] = new ФайлДокументСвЮЛСвФилПред();
                    switch (csrObj.UL[0].Fil[i].IdVidObj.Value)
                    {
                        case 100080:
                            СвФилПред[i].ПрФилПред = ФайлДокументСвЮЛСвФилПредПрФилПред.Item1;
                            break;
                        case 100081:
                            СвФилПред[i].ПрФилПред = ФайлДокументСвЮЛСвФилПредПрФилПред.Item2;
                            break;
                        default:
                            errMes += "Не указан тип филиала/представительства" + Environment.NewLine;
                            break;
                    }

                    if (csrObj.UL[0].Fil[i].ClosedSved.Any())
                    {
                        if (csrObj.UL[0].Fil[i].ClosedSved[0].IdStatus.Value == 1)
                        {
                            СвФилПред[i].ОгрДосСвSpecified = true;
                            СвФилПред[i].ОгрДосСв = ФайлДокументСвЮЛСвФилПредОгрДосСв.Item1;
                        }
                    }
                    if (!csrObj.UL[0].Fil[i].NameP.IsEmpty())
                    {
                        СвФилПред[i].НаимФилПред = csrObj.UL[0].Fil[i].NameP.Value;
                    }
                    if (csrObj.UL[0].Fil[i].AdrObj.Count() > 0)
                    {
                        if (csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsDefault() || csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsEmpty())
                        {
                            АдрФИАСТип helpFIAS = new АдрФИАСТип();
                            helpFIAS.Fill(ref csrObj.UL[0].Fil[i].AdrObj[0].Adr, ref errMes, true);
                            СвФилПред[i].Item = helpFIAS;
                        }
                        else
                        {
                            string helpStr = csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.AsString;
                            while (helpStr.Length < 3)
                            {
                                helpStr = "0" + helpStr;
                            }
                            СвФилПред[i].Item = helpStr;
                        }
                    }
                }
            }

            if (!csrObj.Оbjection38001.Text.IsEmpty())
            {
                List<string> mes = new List<string>();
                int counter = FillSmth.MakePages(ref mes, csrObj.Оbjection38001.Text.Value);
                ОгрДосСвЮЛ = new ФайлДокументСвЮЛОгрДосСвЮЛ[counter];
                for (int i = 0; i < counter; i++)
                {
                    ОгрДосСвЮЛ[i] = new ФайлДокументСвЮЛОгрДосСвЮЛ();
                    ОгрДосСвЮЛ[i].ОбОснОгрСв = mes[i];
                }
            }
        }
    }
}
