using System;
using System.Collections.Generic;
using System.Linq;
using Common_11 = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using Ixrivo.Lorrara.Csr.CsrObjects;


namespace Export12016
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвРеоргЮЛПрод
    {
        [System.Xml.Serialization.XmlElementAttribute("НалНаимИн", Order = 0)]
        public string[] НалНаимИн;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public Common_11.МестоФИАСТип МНЮЛ;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Common_RO_R.АдрФИАСТип АдрМНЮЛ;

        [System.Xml.Serialization.XmlElementAttribute("E-mail", Order = 3)]
        public string Email;

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public ФайлДокументСвРеоргЮЛПродСвУстКап СвУстКап;

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public ФайлДокументСвРеоргЮЛПродДержРстрАО ДержРстрАО;

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public ФайлДокументСвРеоргЮЛПродСвТипУстав СвТипУстав;

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public ФайлДокументСвРеоргЮЛПродДокПолЮЛ ДокПолЮЛ;

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public ФайлДокументСвРеоргЮЛПродСвКорпДог СвКорпДог;

        [System.Xml.Serialization.XmlElementAttribute("СвРеоргЮЛ", Order = 9)]
        public ФайлДокументСвРеоргЮЛПродСвРеоргЮЛ[] СвРеоргЮЛ;

        [System.Xml.Serialization.XmlElementAttribute("УчрЮЛ", Order = 10)]
        public ФайлДокументСвРеоргЮЛПродУчрЮЛ[] УчрЮЛ;

        [System.Xml.Serialization.XmlElementAttribute("УчрФЛ", Order = 11)]
        public ФайлДокументСвРеоргЮЛПродУчрФЛ[] УчрФЛ;

        [System.Xml.Serialization.XmlElementAttribute("УчрРФСубМО", Order = 12)]
        public ФайлДокументСвРеоргЮЛПродУчрРФСубМО[] УчрРФСубМО;

        [System.Xml.Serialization.XmlElementAttribute("СвПИФ", Order = 13)]
        public ФайлДокументСвРеоргЮЛПродСвПИФ[] СвПИФ;

        [System.Xml.Serialization.XmlElementAttribute("ДогИнвТов", Order = 14)]
        public ФайлДокументСвРеоргЮЛПродДогИнвТов[] ДогИнвТов;

        [System.Xml.Serialization.XmlElementAttribute("СвЛицБезДов", Order = 15)]
        public ФайлДокументСвРеоргЮЛПродСвЛицБезДов[] СвЛицБезДов;

        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public Common_RO_R.СвОКВЭДТип КодОКВЭД;

        [System.Xml.Serialization.XmlElementAttribute("СвФилПред", Order = 17)]
        public ФайлДокументСвРеоргЮЛПродСвФилПред[] СвФилПред;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомЧаст;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвРеоргЮЛПродКодФормРеоргСоч КодФормРеоргСоч;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool КодФормРеоргСочSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛСокр;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛАнПолн;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛАнСокр;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОКОПФ;

        public void Fill(CSRObjectUL ul, ref string errMes)
        {
            switch (ul.VidReorg.Value)
            {
                case 2:
                    КодФормРеоргСочSpecified = true;
                    КодФормРеоргСоч = ФайлДокументСвРеоргЮЛПродКодФормРеоргСоч.Item2;
                    break;
                case 3:
                    КодФормРеоргСочSpecified = true;
                    КодФормРеоргСоч = ФайлДокументСвРеоргЮЛПродКодФормРеоргСоч.Item3;
                    break;
                case 4:
                    КодФормРеоргСочSpecified = true;
                    КодФормРеоргСоч = ФайлДокументСвРеоргЮЛПродКодФормРеоргСоч.Item4;
                    break;
                default:
                    break;
            }

            if (ul.NameUL.Count > 0)
            {
                if (!ul.NameUL[0].NameP.IsEmpty())
                {
                    НаимЮЛПолн = ul.NameUL[0].NameP.Value;
                }
                else
                {
                    errMes += "Не введено полное наименование ЮЛ" + Environment.NewLine;
                }

                if (!ul.NameUL[0].NameC.IsEmpty())
                {
                    НаимЮЛСокр = ul.NameUL[0].NameC.Value;
                }

                List<RecordNameCE> listForEname = new List<RecordNameCE>();

                listForEname.AddRange(ul.NameCE.Where(r => r.IdType.Value == 3 && r.Name.Value.Trim() != ""));

                if (listForEname.Any())
                {
                    if (listForEname[0].Name.Value.Trim() != "") НаимЮЛАнПолн = listForEname[0].Name.Value;
                }

                listForEname.Clear();

                listForEname.AddRange(ul.NameCE.Where(r => r.IdType.Value == 4 && r.Name.Value.Trim() != ""));

                if (listForEname.Any())
                {
                    if (listForEname[0].Name.Value.Trim() != "") НаимЮЛАнСокр = listForEname[0].Name.Value;
                }
            }

            int cunt = ul.NameI.Where(o => o.OKIN.AsString != "").Count();
            if (cunt > 0)
            {
                НалНаимИн = new string[cunt];
                int cnt = 0;
                foreach (RecordNameI f in ul.NameI)
                {
                    if (f.OKIN.AsString != "")
                    {
                        НалНаимИн[cnt] = f.OKIN.Value;
                        cnt++;
                    }
                }
            }

            if (ul.AdrMN.Any() && Common_RO_R.ChAdr.ChAdrRf(ul.AdrMN[0].Adr))
            {
                МНЮЛ = new Common_11.МестоФИАСТип();
                МНЮЛ.Fill(ref ul.AdrMN[0].Adr, ref errMes, false);
            }
            else
            {
                errMes += "Ошибка преобразования адреса. Код #000. Свяжитесь с разработчиками." + Environment.NewLine;
            }

            if (ul.Adr.Any() && Common_RO_R.ChAdr.ChAdrRf(ul.Adr[0].Adr))
            {
                АдрМНЮЛ = new Common_RO_R.АдрФИАСТип();
                АдрМНЮЛ.Fill(ref ul.Adr[0].Adr, ref errMes, false);
            }
            else
            {
                errMes += "Ошибка преобразования адреса. Код #000. Свяжитесь с разработчиками." + Environment.NewLine;
            }

            List<RecordContactObj> con2 = new List<RecordContactObj>();

            con2.AddRange(ul.ContactObj.Where(r => r.IdVidObj.Value == 703));

            if (con2.Count() > 0 && !con2[0].Contact.EMail.IsEmpty())
            {
                Email = con2[0].Contact.EMail.AsString;
            }


            if (ul.Capital.Count > 0 && !ul.Capital[0].IsEmptyOrDefault())
            {
                СвУстКап = new ФайлДокументСвРеоргЮЛПродСвУстКап();

                switch (ul.Capital[0].IdVidKap.Value)
                {
                    case 1:
                        СвУстКап.КодВидКап = ФайлДокументСвРеоргЮЛПродСвУстКапКодВидКап.Item1;
                        break;
                    case 2:
                        СвУстКап.КодВидКап = ФайлДокументСвРеоргЮЛПродСвУстКапКодВидКап.Item2;
                        break;
                    case 3:
                        СвУстКап.КодВидКап = ФайлДокументСвРеоргЮЛПродСвУстКапКодВидКап.Item3;
                        break;
                    case 5:
                        СвУстКап.КодВидКап = ФайлДокументСвРеоргЮЛПродСвУстКапКодВидКап.Item4;
                        break;
                    default:
                        errMes += "Не выбран вид капитала" + Environment.NewLine;
                        break;
                }

                СвУстКап.РазмерРуб = Math.Truncate(ul.Capital[0].Summa.AsFloat).ToString();

                if ((ul.Capital[0].SummaChisl.Value + ul.Capital[0].SummaZnam.Value) > 0)
                {
                    СвУстКап.РазмерРуб += " " + ul.Capital[0].SummaChisl + "/" + ul.Capital[0].SummaZnam;
                }

                decimal K = ul.Capital[0].Summa.AsFloat % 1;
                if (K != 0)
                {
                    string razm = Math.Truncate(K * 100).ToString("00");
                    if (razm.Length > 2)
                        razm = razm.Substring(2);
                    СвУстКап.РазмерКоп = razm;
                }
            }

            if (ul.RDA.Count() > 0 && !ul.RDA[0].IdVidObj.IsEmpty())
            {
                if (ul.RDA[0].RULObj.Count() > 0 && !ul.RDA[0].RULObj[0].RUL.IsEmpty())
                {
                    ДержРстрАО = new ФайлДокументСвРеоргЮЛПродДержРстрАО();

                    if (!ul.RDA[0].RULObj[0].RUL.INN.IsEmpty())
                    {
                        ДержРстрАО.ИННЮЛ = ul.RDA[0].RULObj[0].RUL.INN.AsString;
                    }
                    else
                    {
                        errMes += "Не указан ИНН RDA" + Environment.NewLine;
                    }

                    if (!ul.RDA[0].RULObj[0].RUL.OGRN.IsEmpty())
                    {
                        ДержРстрАО.ОГРН = ul.RDA[0].RULObj[0].RUL.OGRN.AsString;
                    }
                    else
                    {
                        errMes += "Не указан ОГРН RDA" + Environment.NewLine;
                    }

                    List<RecordClosedSved> zu = new List<RecordClosedSved>();

                    zu.AddRange(ul.ClosedSved.Where(r => r.IdVidObj.Value == 202 && r.IdStatus.Value == 1));

                    if (zu.Count() > 0)
                    {
                        if (!zu[0].IsEmptyOrDefault())
                        {
                            ДержРстрАО.ОгрДосСвSpecified = true;
                            ДержРстрАО.ОгрДосСв = ФайлДокументСвРеоргЮЛПродДержРстрАООгрДосСв.Item1;
                        }
                    }
                }
            }

            if (ul.Charter.Any() && ul.Charter[0].CharterNum.AsInt > 0)
            {
                СвТипУстав = new ФайлДокументСвРеоргЮЛПродСвТипУстав();

                if (ul.Charter[0].CharterNum.AsInt > 0 && ul.Charter[0].CharterNum.AsInt < 37)
                {
                    СвТипУстав.НомТипУстав = ul.Charter[0].CharterNum.AsString;
                    if (СвТипУстав.НомТипУстав.Length == 1)
                        СвТипУстав.НомТипУстав = '0' + СвТипУстав.НомТипУстав;
                }
                else
                {
                    errMes += "Недопустимый номер типового устава" + Environment.NewLine;
                }
            }

            if (ul.CharterDolgnType.Any() && ul.CharterDolgnType[0].DolgnType.Value != 0)
            {
                ДокПолЮЛ = new ФайлДокументСвРеоргЮЛПродДокПолЮЛ();

                switch (ul.CharterDolgnType[0].DolgnType.Value)
                {
                    case 2:
                        ДокПолЮЛ.ВидДейстЛиц = ФайлДокументСвРеоргЮЛПродДокПолЮЛВидДейстЛиц.Item2;
                        break;
                    case 1:
                    case 3:
                        ДокПолЮЛ.ВидДейстЛиц = ФайлДокументСвРеоргЮЛПродДокПолЮЛВидДейстЛиц.Item1;
                        break;
                    default:
                        errMes += "Недопустимое значение для полномочий выступать от имени ЮЛ" + Environment.NewLine;
                        break;
                }
            }

            if (ul.CharterCorp.Any(r => r.IdStatus.Value == 1))
            {
                СвКорпДог = new ФайлДокументСвРеоргЮЛПродСвКорпДог();

                if (ul.CharterCorp.Any(r => r.IdStatus.Value == 1 && r.IdType.Value == 1))
                {
                    СвКорпДог.ПрПравУчХОSpecified = true;
                    СвКорпДог.ПрПравУчХО = ФайлДокументСвРеоргЮЛПродСвКорпДогПрПравУчХО.Item1;
                }

                if (ul.CharterCorp.Any(r => r.IdStatus.Value == 1 && r.IdType.Value == 2))
                {
                    СвКорпДог.ПрОгрОтчДолSpecified = true;
                    СвКорпДог.ПрОгрОтчДол = ФайлДокументСвРеоргЮЛПродСвКорпДогПрОгрОтчДол.Item1;
                }
            }


            if (ul.Preem.Count > 0)
            {
                СвРеоргЮЛ = new ФайлДокументСвРеоргЮЛПродСвРеоргЮЛ[ul.Preem.Count];
                for (int i = 0; i < ul.Preem.Count; i++)
                {
                    СвРеоргЮЛ[i] = new ФайлДокументСвРеоргЮЛПродСвРеоргЮЛ();

                    if (ul.Preem[i].RULObj.Any())
                    {
                        СвРеоргЮЛ[i].ИННЮЛ = ul.Preem[i].RULObj[0].RUL.INN.AsString;
                        СвРеоргЮЛ[i].ОГРН = ul.Preem[i].RULObj[0].RUL.OGRN.AsString;
                    }
                    else
                    {
                        errMes += "kjgjgg" + Environment.NewLine;
                    }

                    switch (ul.Preem[i].VidReorg.Value)
                    {
                        case 2:
                            СвРеоргЮЛ[i].КодФормРеоргСоч = ФайлДокументСвРеоргЮЛПродСвРеоргЮЛКодФормРеоргСоч.Item2;
                            СвРеоргЮЛ[i].КодФормРеоргСочSpecified = true;
                            break;
                        case 3:
                            СвРеоргЮЛ[i].КодФормРеоргСоч = ФайлДокументСвРеоргЮЛПродСвРеоргЮЛКодФормРеоргСоч.Item3;
                            СвРеоргЮЛ[i].КодФормРеоргСочSpecified = true;
                            break;
                        case 4:
                            СвРеоргЮЛ[i].КодФормРеоргСоч = ФайлДокументСвРеоргЮЛПродСвРеоргЮЛКодФормРеоргСоч.Item4;
                            СвРеоргЮЛ[i].КодФормРеоргСочSpecified = true;
                            break;
                        default:
                            СвРеоргЮЛ[i].КодФормРеоргСочSpecified = false;
                            break;
                    }

                    if (!ul.Preem[i].Grn12003.IsEmpty())
                    {
                        СвРеоргЮЛ[i].ГРН = ul.Preem[i].Grn12003.AsString;
                    }

                    if (ul.Preem[i].ClosedSved.Any())
                    {
                        if (ul.Preem[i].ClosedSved[0].IdStatus.Value == 1)
                        {
                            СвРеоргЮЛ[i].ОгрДосСвSpecified = true;
                            СвРеоргЮЛ[i].ОгрДосСв = ФайлДокументСвРеоргЮЛПродСвРеоргЮЛОгрДосСв.Item1;
                        }
                    }
                    if (!ul.Preem[i].NamePreemAO.IsEmpty())
                    {
                        СвРеоргЮЛ[i].НаимЮЛПолн = ul.Preem[i].NamePreemAO.AsString;
                    }
                }
            }

            if (ul.Uchr.Count > 0)
            {
                List<RecordUchr> listB = new List<RecordUchr>();

                listB.AddRange(ul.Uchr.Where(r => r.IdVidObj.Value == 1 || r.IdVidObj.Value == 2));

                if (listB.Count() > 0)
                {
                    УчрЮЛ = new ФайлДокументСвРеоргЮЛПродУчрЮЛ[listB.Count()];
                    for (int i = 0; i < listB.Count(); i++)
                    {
                        УчрЮЛ[i] = new ФайлДокументСвРеоргЮЛПродУчрЮЛ();

                        if (listB[i].IdVidObj.Value == 1 && listB[i].RULObj.Any())
                        {
                            Common_11.СвЮЛТип cvYul11 = new Common_11.СвЮЛТип();
                            cvYul11.Fill(ref listB[i].RULObj[0].RUL, ref errMes);
                            УчрЮЛ[i].Item = cvYul11;
                        }
                        else if (listB[i].IdVidObj.Value == 2 && listB[i].IULObj.Any())
                        {
                            Common_11.СвЮЛИнТип cvYul11 = new Common_11.СвЮЛИнТип();
                            cvYul11.Fill(ref listB[i].IULObj[0].IUL, ref errMes);
                            УчрЮЛ[i].Item = cvYul11;
                        }

                        List<RecordUchrDolya> listF = new List<RecordUchrDolya>();
                        listF.AddRange(ul.UchrDolya.Where(r => r.Num.Value == listB[i].Num.Value && r.IdVidObj.Value == listB[i].IdVidObj.Value));

                        if (listF.Count() > 0)
                        {
                            if (!listF[0].IsEmptyOrDefault())
                            {
                                УчрЮЛ[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                                УчрЮЛ[i].ДоляУстКап.Fill(listF[0], ref errMes);
                            }
                        }

                        List<RecordUchrDolyaPrav> listH = new List<RecordUchrDolyaPrav>();
                        listH.AddRange(ul.UchrDolyaPrav.Where(r => r.Num.Value == listB[i].Num.Value && r.IdVidObj.Value == listB[i].IdVidObj.Value));

                        if (listH.Count() > 0)
                        {
                            if (!listH[0].IsEmptyOrDefault())
                            {
                                УчрЮЛ[i].ОбъемПрав = listH[0].PravDescr.Value;
                            }
                        }

                        if (listB[i].ClosedSved.Any())
                        {
                            if (listB[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                УчрЮЛ[i].ОгрДосСвУчрSpecified = true;
                                УчрЮЛ[i].ОгрДосСвУчр = ФайлДокументСвРеоргЮЛПродУчрЮЛОгрДосСвУчр.Item1;
                            }
                        }
                    }
                }

                List<RecordUchr> listV = new List<RecordUchr>();
                listV.AddRange(ul.Uchr.Where(r => r.IdVidObj.Value == 3));

                if (listV.Count() > 0)
                {
                    УчрФЛ = new ФайлДокументСвРеоргЮЛПродУчрФЛ[listV.Count()];
                    for (int i = 0; i < listV.Count(); i++)
                    {
                        УчрФЛ[i] = new ФайлДокументСвРеоргЮЛПродУчрФЛ();

                        if (listV[i].FLObj.Count() > 0)
                        {
                            УчрФЛ[i].СвФЛ = new Common_11.СвФЛИнТип();
                            УчрФЛ[i].СвФЛ.Fill(ref listV[i].FLObj[0].FL, ref errMes);
                        }

                        List<RecordUchrDolya> listN = new List<RecordUchrDolya>();
                        listN.AddRange(ul.UchrDolya.Where(r => r.Num.Value == listV[i].Num.Value && r.IdVidObj.Value == 3));

                        if (listN.Count() > 0 && !listN[0].IsEmptyOrDefault())
                        {
                            УчрФЛ[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                            УчрФЛ[i].ДоляУстКап.Fill(listN[0], ref errMes);
                        }

                        List<RecordUchrDolyaPrav> listP = new List<RecordUchrDolyaPrav>();
                        listP.AddRange(ul.UchrDolyaPrav.Where(r => r.Num.Value == listV[i].Num.Value && r.IdVidObj.Value == 3));

                        if (listP.Count() > 0)
                        {
                            if (!listP[0].IsEmptyOrDefault())
                            {
                                УчрФЛ[i].ОбъемПрав = listP[0].PravDescr.Value;
                            }
                        }

                        if (listV[i].ClosedSved.Any())
                        {
                            if (listV[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                УчрФЛ[i].ОгрДосСвУчрSpecified = true;
                                УчрФЛ[i].ОгрДосСвУчр = ФайлДокументСвРеоргЮЛПродУчрФЛОгрДосСвУчр.Item1;
                            }
                        }
                    }
                }
            }

            if (ul.UchrRF.Count > 0)
            {
                List<RecordUchrRF> listG = new List<RecordUchrRF>();
                listG.AddRange(ul.UchrRF.Where(r => r.IdVidObj.Value < 7));

                if (listG.Count() > 0)
                {

                    УчрРФСубМО = new ФайлДокументСвРеоргЮЛПродУчрРФСубМО[listG.Count];
                    for (int i = 0; i < listG.Count(); i++)
                    {
                        УчрРФСубМО[i] = new ФайлДокументСвРеоргЮЛПродУчрРФСубМО();
                        switch (listG[i].IdVidObj.Value)
                        {
                            case 4:
                                УчрРФСубМО[i].КодВидУчр = ФайлДокументСвРеоргЮЛПродУчрРФСубМОКодВидУчр.Item1;
                                break;
                            case 5:
                                УчрРФСубМО[i].КодВидУчр = ФайлДокументСвРеоргЮЛПродУчрРФСубМОКодВидУчр.Item2;
                                УчрРФСубМО[i].КодРегион = listG[i].SobstvRegion.Value;
                                break;
                            case 6:
                                УчрРФСубМО[i].КодВидУчр = ФайлДокументСвРеоргЮЛПродУчрРФСубМОКодВидУчр.Item3;
                                УчрРФСубМО[i].КодРегион = listG[i].SobstvRegion.Value;
                                if (listG[i].SobstvName.Value.Trim() != "")
                                {
                                    УчрРФСубМО[i].НаимМО = listG[i].SobstvName.Value;
                                }
                                else
                                {
                                    errMes += "Не указано наименование муниципального образования." + Environment.NewLine;
                                }
                                break;
                            default:
                                errMes += "Программная ошибка (УчрРФСубМО). Выгрузка невозможна." + Environment.NewLine;
                                break;
                        }

                        if (listG[i].ClosedSved.Any())
                        {
                            if (listG[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                УчрРФСубМО[i].ОгрДосСвУчрSpecified = true;
                                УчрРФСубМО[i].ОгрДосСвУчр = ФайлДокументСвРеоргЮЛПродУчрРФСубМООгрДосСвУчр.Item1;
                            }
                        }

                        List<RecordUchrDolya> listK = new List<RecordUchrDolya>();
                        listK.AddRange(ul.UchrDolya.Where(r => r.Num.Value == listG[i].Num.Value && r.IdVidObj.Value == listG[i].IdVidObj.Value));

                        if (listK.Count() > 0)
                        {
                            if (!listK[0].IsEmptyOrDefault())
                            {
                                УчрРФСубМО[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                                УчрРФСубМО[i].ДоляУстКап.Fill(listK[0], ref errMes);
                            }
                        }

                        List<RecordUchrDolyaPrav> listL = new List<RecordUchrDolyaPrav>();
                        listL.AddRange(ul.UchrDolyaPrav.Where(r => r.Num.Value == listG[i].Num.Value && r.IdVidObj.Value == listG[i].IdVidObj.Value));

                        if (listL.Count() > 0)
                        {
                            if (!listL[0].IsEmptyOrDefault())
                            {
                                УчрРФСубМО[i].ОбъемПрав = listL[0].PravDescr.Value;
                            }
                        }

                        List<RecordUchr> listM = new List<RecordUchr>();
                        listM.AddRange(ul.Uchr.Where(r => r.IdVidObj.Value == 21 && r.NUchrRF.Value == listG[i].Num.Value));

                        int rsq = listM.Count();
                        if (rsq > 0)
                        {
                            УчрРФСубМО[i].СвОргОсущПр = new ФайлДокументСвРеоргЮЛПродУчрРФСубМОСвОргОсущПр[rsq];
                            for (int z = 0; z < rsq; z++)
                            {
                                if (listM[z].RULObj.Count() > 0)
                                {
                                    if (!listM[z].RULObj[0].IsEmptyOrDefault())
                                    {
                                        УчрРФСубМО[i].СвОргОсущПр[z] = new ФайлДокументСвРеоргЮЛПродУчрРФСубМОСвОргОсущПр();
                                        УчрРФСубМО[i].СвОргОсущПр[z].Fill(ref listM[z].RULObj[0].RUL, ref errMes);
                                    }
                                }
                            }
                        }

                        List<RecordUchr> listN = new List<RecordUchr>();
                        listN.AddRange(ul.Uchr.Where(r => r.IdVidObj.Value == 23 && r.NUchrRF.Value == listG[i].Num.Value));

                        rsq = listN.Count();
                        if (rsq > 0)
                        {
                            УчрРФСубМО[i].СвФЛОсущПр = new ФайлДокументСвРеоргЮЛПродУчрРФСубМОСвФЛОсущПр[rsq];
                            for (int z = 0; z < rsq; z++)
                            {
                                if (listN[z].FLObj.Count() > 0)
                                {
                                    if (!listN[z].FLObj[0].IsEmptyOrDefault())
                                    {
                                        УчрРФСубМО[i].СвФЛОсущПр[z] = new ФайлДокументСвРеоргЮЛПродУчрРФСубМОСвФЛОсущПр();

                                        if (!listN[z].FLObj[0].FL.INN.IsEmpty())
                                        {
                                            УчрРФСубМО[i].СвФЛОсущПр[z].ИННФЛ = listN[z].FLObj[0].FL.INN + "";
                                        }

                                        УчрРФСубМО[i].СвФЛОсущПр[z].ФИО = new Common_RO_R.ФИОПрТип();
                                        УчрРФСубМО[i].СвФЛОсущПр[z].ФИО.Fill(ref listN[z].FLObj[0].FL, ref errMes, true);

                                        УчрРФСубМО[i].СвФЛОсущПр[z].СвРожд = new Common_RO_R.СведРождТип();
                                        УчрРФСубМО[i].СвФЛОсущПр[z].СвРожд.Fill(ref listN[z].FLObj[0].FL, ref errMes);

                                        УчрРФСубМО[i].СвФЛОсущПр[z].УдЛичнФЛ = new Common_RO_R.УдЛичнФЛТип();
                                        УчрРФСубМО[i].СвФЛОсущПр[z].УдЛичнФЛ.Fill(ref listN[z].FLObj[0].FL, ref errMes);
                                    }
                                }
                            }
                        }
                    }
                }

                List<RecordUchrRF> listD = new List<RecordUchrRF>();
                listD.AddRange(ul.UchrRF.Where(r => r.IdVidObj.Value == 7));

                if (listD.Count() > 0)
                {
                    СвПИФ = new ФайлДокументСвРеоргЮЛПродСвПИФ[listD.Count];
                    for (int i = 0; i < listD.Count(); i++)
                    {
                        СвПИФ[i] = new ФайлДокументСвРеоргЮЛПродСвПИФ();

                        СвПИФ[i].НаимПИФ = listD[i].SobstvName.Value;

                        if (listD[i].ClosedSved.Any())
                        {
                            if (listD[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                СвПИФ[i].ОгрДосСвУчрSpecified = true;
                                СвПИФ[i].ОгрДосСвУчр = ФайлДокументСвРеоргЮЛПродСвПИФОгрДосСвУчр.Item1;
                            }
                        }

                        if (listD[i].Uchr.Count() > 0)
                        {
                            if (listD[i].Uchr[0].RULObj.Count() > 0)
                            {
                                if (!listD[i].Uchr[0].RULObj[0].RUL.IsEmptyOrDefault())
                                {
                                    СвПИФ[i].СвУпрКомп = new Common_11.СвЮЛТип();
                                    СвПИФ[i].СвУпрКомп.Fill(ref listD[i].Uchr[0].RULObj[0].RUL, ref errMes);
                                }
                            }

                            List<RecordUchrDolya> listV = new List<RecordUchrDolya>();
                            listV.AddRange(ul.UchrDolya.Where(r => r.Num.Value == listD[i].Num.Value && r.IdVidObj.Value == 7));

                            if (listV.Count() > 0)
                            {
                                if (!listV[0].IsEmptyOrDefault())
                                {
                                    СвПИФ[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                                    СвПИФ[i].ДоляУстКап.Fill(listV[0], ref errMes);
                                }
                            }

                            List<RecordUchrDolyaPrav> listZx = new List<RecordUchrDolyaPrav>();
                            listZx.AddRange(ul.UchrDolyaPrav.Where(r => r.Num.Value == listD[i].Num.Value && r.IdVidObj.Value == listD[i].IdVidObj.Value));

                            if (listZx.Count() > 0)
                            {
                                if (!listZx[0].IsEmptyOrDefault())
                                {
                                    СвПИФ[i].ОбъемПрав = listZx[0].PravDescr.Value;
                                }
                            }
                        }
                    }
                }

                List<RecordUchrRF> listE = new List<RecordUchrRF>();
                listE.AddRange(ul.UchrRF.Where(r => r.IdVidObj.Value == 8));

                if (listE.Count() > 0)
                {
                    ДогИнвТов = new ФайлДокументСвРеоргЮЛПродДогИнвТов[listE.Count];
                    for (int i = 0; i < listE.Count(); i++)
                    {
                        ДогИнвТов[i] = new ФайлДокументСвРеоргЮЛПродДогИнвТов();

                        if (!listE[i].NameDogovor.IsEmpty())
                        {
                            ДогИнвТов[i].НаимДог = listE[i].NameDogovor.Value;
                        }
                        else
                        {
                            errMes += "Не указано наименование договора инвестирования" + Environment.NewLine;
                        }

                        if (!listE[i].SobstvName.IsEmpty())
                        {
                            ДогИнвТов[i].РегНомерДог = listE[i].SobstvName.Value;
                        }
                        else
                        {
                            errMes += "Не указан регистрационный номер договора инвестирования" + Environment.NewLine;
                        }

                        if (!listE[i].DateDogovor.IsEmpty())
                        {
                            ДогИнвТов[i].ДатаДог = listE[i].DateDogovor + "";
                        }
                        else
                        {
                            errMes += "Не указана дата договора инвестирования" + Environment.NewLine;
                        }

                        if (listE[i].ClosedSved.Any())
                        {
                            if (listE[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                ДогИнвТов[i].ОгрДосСвУчрSpecified = true;
                                ДогИнвТов[i].ОгрДосСвУчр = ФайлДокументСвРеоргЮЛПродДогИнвТовОгрДосСвУчр.Item1;
                            }
                        }

                        if (!listE[i].Notary.IsEmptyOrDefault())
                        {
                            ДогИнвТов[i].СвНотариус = new ФайлДокументСвРеоргЮЛПродДогИнвТовСвНотариус();

                            if (!listE[i].Notary.INN.IsEmpty())
                            {
                                ДогИнвТов[i].СвНотариус.ИННФЛ = listE[i].Notary.INN.AsString;
                            }


                            ДогИнвТов[i].СвНотариус.ФИОНотариус = new Common_RO_R.ФИОТип();
                            ДогИнвТов[i].СвНотариус.ФИОНотариус.Fill(ref listE[i].Notary, ref errMes);
                        }
                        else
                        {
                            errMes += "Нет данных о Нотариальном заверении договора инвестирования" + Environment.NewLine;
                        }

                        bool iset = false;
                        List<RecordUchr> listT = new List<RecordUchr>();
                        listT.AddRange(listE[i].Uchr.Where(r => r.IdVidObj.Value == 12));

                        if (listT.Count() > 0)
                        {
                            if (listT[0].RULObj.Count() > 0)
                            {
                                if (!listT[0].RULObj[0].RUL.IsEmptyOrDefault())
                                {
                                    Common_11.СвЮЛТип cvТип = new Common_11.СвЮЛТип();
                                    cvТип.Fill(ref listT[0].RULObj[0].RUL, ref errMes);
                                    ДогИнвТов[i].Item = cvТип;
                                    iset = true;
                                }
                            }
                        }

                        if (!iset)
                        {
                            listT.Clear();
                            listT.AddRange(listE[i].Uchr.Where(r => r.IdVidObj.Value == 13));

                            if (listT.Count() > 0)
                            {
                                if (listT[0].IULObj.Count() > 0)
                                {
                                    if (!listT[0].IULObj[0].IUL.IsEmptyOrDefault())
                                    {
                                        ФайлДокументСвРеоргЮЛПродДогИнвТовСвУпТовЮЛИн cvТип = new ФайлДокументСвРеоргЮЛПродДогИнвТовСвУпТовЮЛИн();

                                        if (!listT[0].IULObj[0].IUL.INN.IsEmpty())
                                        {
                                            cvТип.ИННЮЛ = listT[0].IULObj[0].IUL.INN.Value;
                                        }
                                        else
                                        {
                                            errMes += "Не указан ИНН наименование договора инвестирования" + Environment.NewLine;
                                        }

                                        if (!listT[0].IULObj[0].IUL.NZA.IsEmpty())
                                        {
                                            cvТип.НомерРАФП = listT[0].IULObj[0].IUL.NZA.Value;
                                        }
                                        else
                                        {
                                            errMes += "Не указан номер РАФП" + Environment.NewLine;
                                        }

                                        ДогИнвТов[i].Item = cvТип;
                                    }
                                    else
                                    {
                                        errMes += "Нет данных об уполномоченном товарище" + Environment.NewLine;
                                    }

                                }
                                else
                                {
                                    errMes += "Нет данных об уполномоченном товарище" + Environment.NewLine;
                                }
                            }
                            else
                            {
                                errMes += "Нет данных об уполномоченном товарище" + Environment.NewLine;
                            }
                        }

                        List<RecordUchrDolya> listU = new List<RecordUchrDolya>();
                        listU.AddRange(ul.UchrDolya.Where(r => r.Num.Value == listE[i].Num.Value && r.IdVidObj.Value == 8));

                        if (listU.Count() > 0)
                        {
                            if (!listU[0].IsEmptyOrDefault())
                            {
                                ДогИнвТов[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                                ДогИнвТов[i].ДоляУстКап.Fill(listU[0], ref errMes);
                            }
                        }

                        List<RecordUchrDolyaPrav> listW = new List<RecordUchrDolyaPrav>();
                        listW.AddRange(ul.UchrDolyaPrav.Where(r => r.Num.Value == listE[i].Num.Value && r.IdVidObj.Value == 8));

                        if (listW.Count() > 0)
                        {
                            if (!listW[0].IsEmptyOrDefault())
                            {
                                ДогИнвТов[i].ОбъемПрав = listW[0].PravDescr.Value;
                            }
                        }
                    }
                }
            }

            if (ul.Dolgn.Count > 0)
            {
                var numLis = new List<int>();
                numLis = ul.Dolgn.Select(r => r.Num.Value).Distinct().ToList();
                СвЛицБезДов = new ФайлДокументСвРеоргЮЛПродСвЛицБезДов[numLis.Count];

                for (int i = 0; i < numLis.Count; i++)
                {
                    СвЛицБезДов[i] = new ФайлДокументСвРеоргЮЛПродСвЛицБезДов();
                }

                List<RecordDolgn> listJ1 = new List<RecordDolgn>();
                List<RecordDolgn> listJ2 = new List<RecordDolgn>();
                List<RecordDolgn> listJ3 = new List<RecordDolgn>();

                listJ1.AddRange(ul.Dolgn.Where(r => r.IdVidObj.Value == 101 && !r.IsEmptyOrDefault()));
                listJ2.AddRange(ul.Dolgn.Where(r => r.IdVidObj.Value == 102 && !r.IsEmptyOrDefault()));
                listJ3.AddRange(ul.Dolgn.Where(r => r.IdVidObj.Value == 103 && !r.IsEmptyOrDefault()));

                for (int i = 0; i < listJ1.Count(); i++)
                {
                    int poz = numLis.FindIndex(delegate(int r) { return r == listJ1[i].Num.Value; });

                    СвЛицБезДов[poz].СвЮЛ = new ФайлДокументСвРеоргЮЛПродСвЛицБезДовСвЮЛ();

                    if (listJ1[i].RULObj.Any() && listJ1[i].RULObj[0].RUL != null)
                    {
                        СвЛицБезДов[poz].СвЮЛ.Fill(ref listJ1[i].RULObj[0].RUL, ref errMes);

                        if (listJ1[i].ClosedSved.Any())
                        {
                            if (listJ1[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                СвЛицБезДов[poz].СвЮЛ.ОгрДосСвSpecified = true;
                                СвЛицБезДов[poz].СвЮЛ.ОгрДосСв = ФайлДокументСвРеоргЮЛПродСвЛицБезДовСвЮЛОгрДосСв.Item1;
                            }
                        }
                    }
                    else
                    {
                        errMes += "Сбой при работе с российским ЮЛ, имеющем право действовать от имени ЮЛ без доверенности" + Environment.NewLine;
                    }
                }

                for (int i = 0; i < listJ2.Count(); i++)
                {
                    int poz = numLis.FindIndex(delegate(int r) { return r == listJ2[i].Num.Value; });

                    СвЛицБезДов[poz].СвЮЛИн = new ФайлДокументСвРеоргЮЛПродСвЛицБезДовСвЮЛИн();

                    if (listJ2[i].IULObj.Any() && listJ2[i].IULObj[0].IUL != null)
                    {
                        СвЛицБезДов[poz].СвЮЛИн.Fill(ref listJ2[i].IULObj[0].IUL, ref errMes);

                        if (listJ2[i].ClosedSved.Any())
                        {
                            if (listJ2[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                СвЛицБезДов[poz].СвЮЛИн.ОгрДосСвSpecified = true;
                                СвЛицБезДов[poz].СвЮЛИн.ОгрДосСв = ФайлДокументСвРеоргЮЛПродСвЛицБезДовСвЮЛИнОгрДосСв.Item1;
                            }
                        }
                    }
                    else
                    {
                        errMes += "Сбой при работе с иностранным ЮЛ, имеющем право действовать от имени ЮЛ без доверенности" + Environment.NewLine;
                    }
                }

                for (int i = 0; i < listJ3.Count(); i++)
                {
                    int poz = numLis.FindIndex(delegate(int r) { return r == listJ3[i].Num.Value; });

                    СвЛицБезДов[poz].СвФЛ = new ФайлДокументСвРеоргЮЛПродСвЛицБезДовСвФЛ();

                    if (listJ3[i].FLObj.Any() && listJ3[i].FLObj[0].FL != null)
                    {
                        СвЛицБезДов[poz].СвФЛ.Fill(ref listJ3[i].FLObj[0].FL, ref errMes);

                        if (!listJ3[i].Dolgn.IsEmpty())
                        {
                            СвЛицБезДов[poz].СвФЛ.Должн = listJ3[i].Dolgn.Value;
                        }

                        if (listJ3[i].ClosedSved.Any())
                        {
                            if (listJ3[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                СвЛицБезДов[poz].СвФЛ.ОгрДосСвSpecified = true;
                                СвЛицБезДов[poz].СвФЛ.ОгрДосСв = ФайлДокументСвРеоргЮЛПродСвЛицБезДовСвФЛОгрДосСв.Item1;
                            }
                        }
                    }
                    else
                    {
                        errMes += "Сбой при работе с ФЛ, имеющем право действовать от имени ЮЛ без доверенности" + Environment.NewLine;
                    }
                }
            }

            КодОКВЭД = new Common_RO_R.СвОКВЭДТип();
            КодОКВЭД.Fill_12016(ul, ref errMes);


            if (ul.Fil.Count > 0)
            {
                СвФилПред = new ФайлДокументСвРеоргЮЛПродСвФилПред[ul.Fil.Count];

                for (int i = 0; i < ul.Fil.Count; i++)
                {
                    СвФилПред[i] = new ФайлДокументСвРеоргЮЛПродСвФилПред();

                    switch (ul.Fil[i].IdVidObj.Value)
                    {
                        case 100080:
                            СвФилПред[i].ПрФилПред = ФайлДокументСвРеоргЮЛПродСвФилПредПрФилПред.Item1;
                            break;
                        case 100081:
                            СвФилПред[i].ПрФилПред = ФайлДокументСвРеоргЮЛПродСвФилПредПрФилПред.Item2;
                            break;
                        default:
                            errMes += "Не указан тип филиала/представительства" + Environment.NewLine;
                            break;
                    }

                    if (ul.Fil[i].ClosedSved.Any())
                    {
                        switch (ul.Fil[i].ClosedSved[0].IdStatus.Value)
                        {
                            case 1:
                                СвФилПред[i].ДосСвSpecified = true;
                                СвФилПред[i].ДосСв = ФайлДокументСвРеоргЮЛПродСвФилПредДосСв.Item1;
                                break;
                            case 3:
                                СвФилПред[i].ДосСвSpecified = true;
                                СвФилПред[i].ДосСв = ФайлДокументСвРеоргЮЛПродСвФилПредДосСв.Item2;
                                break;
                        }
                    }

                    if (!ul.Fil[i].NameP.IsEmpty())
                    {
                        СвФилПред[i].Наим = ul.Fil[i].NameP.Value;
                    }

                    if (ul.Fil[i].AdrObj.Count() > 0)
                    {
                        if (ul.Fil[i].AdrObj[0].IdOKSM.IsDefault() || ul.Fil[i].AdrObj[0].IdOKSM.IsEmpty())
                        {
                            Common_RO_R.АдрФИАСТип an = new Common_RO_R.АдрФИАСТип();
                            an.Fill(ref ul.Fil[i].AdrObj[0].Adr, ref errMes, false);
                            СвФилПред[i].Item = an;
                        }
                        else
                        {
                            string countryCode = "";
                            RecordSpOKSM country = (RecordSpOKSM)CSRDict.SpOKSM.GetRecordByKey(ul.Fil[i].AdrObj[0].IdOKSM.Value);

                            if (country != null)
                            {
                                countryCode = country.Kod + "";
                            }
                            else
                            {
                                errMes += "Страна проживания не обнаружена в справочнике ОКСМ" + Environment.NewLine;
                            }

                            СвФилПред[i].Item = countryCode;
                        }
                    }
                }
            }
        }
    }
}
