using Common_11 = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System.Xml;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Export18002
{
    /// <summary>
    /// Файл документа в формате ФНС
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвЮЛ
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("НалНаимИн", Order = 0)]
        public string[] НалНаимИн;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public Common_11.МестоФИАСТип МНЮЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Common_RO_R.АдрФИАСТип АдрМНЮЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("E-mail", Order = 3)]
        public string Email;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public ФайлДокументСвЮЛСвУстКап СвУстКап;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public ФайлДокументСвЮЛДержРстрАО ДержРстрАО;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public ФайлДокументСвЮЛДокПолУчрЮЛ ДокПолУчрЮЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public ФайлДокументСвЮЛСвКорпДог СвКорпДог;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public Common_11.СвЮЛИнТип СвИнЮЛПрин;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчЮЛ", Order = 9)]
        public ФайлДокументСвЮЛУчЮЛ[] УчЮЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчФЛ", Order = 10)]
        public ФайлДокументСвЮЛУчФЛ[] УчФЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвЛицБезДов", Order = 11)]
        public ФайлДокументСвЮЛСвЛицБезДов[] СвЛицБезДов;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public Common_RO_R.СвОКВЭДТип КодОКВЭД;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвФилПред", Order = 13)]
        public ФайлДокументСвЮЛСвФилПред[] СвФилПред;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ОгрДосСвЮЛ", Order = 14)]
        public ФайлДокументСвЮЛОгрДосСвЮЛ[] ОгрДосСвЮЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛПричПред ПричПред;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРН;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;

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

        /// <summary>
        /// Заполняет поля
        /// </summary>
        /// <param name="csrObj">Срез</param>
        /// <param name="errMes">Строка с ошибками</param>
        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            ПричПред = ФайлДокументСвЮЛПричПред.Item1;
            switch (csrObj.IdVidReg.Value)
            {
                case 111041: // Присоединение к другому юрлицу
                    ПричПред = ФайлДокументСвЮЛПричПред.Item1;
                    break;
                case 125011: // Реорганизация в форме слияния
                    ПричПред = ФайлДокументСвЮЛПричПред.Item2;

                    if (!(csrObj.UL[0].INN).IsEmpty()) ИННЮЛ = csrObj.UL[0].INN.AsString;
                    if (!(csrObj.UL[0].OGRN).IsEmpty()) ОГРН = csrObj.UL[0].OGRN.AsString;

                    return;
                case 141501: // Преобразование ЮЛ
                    ПричПред = ФайлДокументСвЮЛПричПред.Item3;

                    if (!(csrObj.UL[0].INN).IsEmpty()) ИННЮЛ = csrObj.UL[0].INN.AsString;
                    if (!(csrObj.UL[0].OGRN).IsEmpty()) ОГРН = csrObj.UL[0].OGRN.AsString;

                    return;
                case 145001: // Смена названия

                    ПричПред = ФайлДокументСвЮЛПричПред.Item4;

                    if (!(csrObj.UL[0].INN).IsEmpty()) ИННЮЛ = csrObj.UL[0].INN.AsString;
                    if (!(csrObj.UL[0].OGRN).IsEmpty()) ОГРН = csrObj.UL[0].OGRN.AsString;

                    return;
                case 112021: // Решение о ликвидации
                    ПричПред = ФайлДокументСвЮЛПричПред.Item5;
                    break;
                default:
                    errMes += "Основание прекращения не указано. Выгрузка невозможна." + Environment.NewLine;
                    break;
            }

            if (csrObj.UL[0].NameUL.Count > 0)
            {
                if (!(csrObj.UL[0].NameUL[0].NameP).IsEmpty())
                {
                    НаимЮЛПолн = csrObj.UL[0].NameUL[0].NameP.Value;
                }
                if (!(csrObj.UL[0].NameUL[0].NameC).IsEmpty())
                {
                    НаимЮЛСокр = csrObj.UL[0].NameUL[0].NameC.Value;
                }

                var tmpCE = new List<RecordNameCE>();
                tmpCE.AddRange(csrObj.UL[0].NameCE.Where(r => r.IdType.Value == 3 && r.Name.Value.Trim() != ""));
                if (tmpCE.Any())
                {
                    if (tmpCE[0].Name.Value.Trim() != "")
                    {
                        НаимЮЛАнПолн = tmpCE[0].Name.Value;
                    }
                }
                tmpCE.Clear();
                tmpCE.AddRange(csrObj.UL[0].NameCE.Where(r => r.IdType.Value == 4 && r.Name.Value.Trim() != ""));
                if (tmpCE.Any())
                {
                    if (tmpCE[0].Name.Value.Trim() != "")
                    {
                        НаимЮЛАнСокр = tmpCE[0].Name.Value;
                    }
                }
            }

            if (csrObj.UL[0].NameI.Where(o => o.OKIN.AsString != "").Count() > 0)
            {
                НалНаимИн = new string[csrObj.UL[0].NameI.Where(o => o.OKIN.AsString != "").Count()];
                int j = 0;

                foreach (RecordNameI rw in csrObj.UL[0].NameI)
                {
                    if (rw.OKIN.AsString != "")
                    {
                        НалНаимИн[j] = rw.OKIN.Value;
                        j++;
                    }
                }
            }
            if (ChAdr.ChAdrRf(csrObj.UL[0].AdrMN[0].Adr))
            {
                МНЮЛ = new Common_11.МестоФИАСТип();
                МНЮЛ.Fill(ref csrObj.UL[0].AdrMN[0].Adr, ref errMes, false);

            }
            //и тут ошибка если не РФ
            else
            {
                errMes += "Ошибка преобразования адреса. Код #000. Свяжитесь с разработчиками." + Environment.NewLine;
            }
            if (ChAdr.ChAdrRf(csrObj.UL[0].Adr[0].Adr))
            {
                АдрМНЮЛ = new Common_RO_R.АдрФИАСТип();
                АдрМНЮЛ.Fill(ref csrObj.UL[0].Adr[0].Adr, ref errMes, false);
            }

            //и тут ошибка если не РФ
            else
            {
                errMes += "Ошибка преобразования адреса. Код #000. Свяжитесь с разработчиками." + Environment.NewLine;
            }
            var tmpContact = new List<RecordContactObj>();
            tmpContact.AddRange(csrObj.UL[0].ContactObj.Where(r => r.IdVidObj.Value == 703));
            if (tmpContact.Count() > 0)
            {
                if (!(tmpContact[0].Contact.EMail).IsEmpty()) { Email = tmpContact[0].Contact.EMail.AsString; }
            }
            if (csrObj.UL[0].Capital.Count > 0 && !(csrObj.UL[0].Capital[0].IsEmptyOrDefault()))
            {
                СвУстКап = new ФайлДокументСвЮЛСвУстКап();
                СвУстКап.РазмерРуб = Math.Truncate(csrObj.UL[0].Capital[0].Summa.AsFloat).ToString();

                if (csrObj.UL[0].Capital[0].SummaChisl.Value + csrObj.UL[0].Capital[0].SummaZnam.Value > 0)
                {
                    СвУстКап.РазмерРуб += " " + csrObj.UL[0].Capital[0].SummaChisl + "/" + csrObj.UL[0].Capital[0].SummaZnam;

                }

                decimal kop = csrObj.UL[0].Capital[0].Summa.AsFloat % 1;
                if (kop != 0)
                {
                    string Kop = Math.Truncate(kop * 100).ToString("00");
                    if (Kop.Length > 2) Kop = Kop.Substring(2);
                    СвУстКап.РазмерКоп = Kop;
                }

            }
            if (csrObj.UL[0].RDA.Count() > 0)
            {
                if (!(csrObj.UL[0].RDA[0].IdVidObj).IsEmpty())
                {
                    if (csrObj.UL[0].RDA[0].RULObj.Count() > 0 && !(csrObj.UL[0].RDA[0].RULObj[0].RUL).IsEmpty())
                    {
                        ДержРстрАО = new ФайлДокументСвЮЛДержРстрАО();
                        if (!(csrObj.UL[0].RDA[0].RULObj[0].RUL.INN).IsEmpty())
                        {
                            ДержРстрАО.ИННЮЛ = csrObj.UL[0].RDA[0].RULObj[0].RUL.INN.AsString;
                        }
                        else
                        {
                            errMes += "Не указан ИНН RDA" + Environment.NewLine;
                        }
                        if (!(csrObj.UL[0].RDA[0].RULObj[0].RUL.OGRN).IsEmpty())
                        {
                            ДержРстрАО.ОГРН = csrObj.UL[0].RDA[0].RULObj[0].RUL.OGRN.AsString;
                        }
                        else
                        {
                            errMes += "Не указан ОГРН RDA" + Environment.NewLine;
                        }

                        var tmpClosed = new List<RecordClosedSved>();
                        tmpClosed.AddRange(csrObj.UL[0].ClosedSved.Where(r => r.IdVidObj.Value == 202 && r.IdStatus.Value == 1));
                        if (tmpClosed.Count() > 0)
                        {
                            if (!tmpClosed[0].IsEmptyOrDefault())
                            {
                                ДержРстрАО.ОгрДосСвSpecified = true;
                                ДержРстрАО.ОгрДосСв = ФайлДокументСвЮЛДержРстрАООгрДосСв.Item1;
                            }
                        }
                    }
                }
            }
            if (csrObj.UL[0].CharterDolgnType.Any() && csrObj.UL[0].CharterDolgnType[0].DolgnType.Value != 0)
            {
                ДокПолУчрЮЛ = new ФайлДокументСвЮЛДокПолУчрЮЛ();
                switch (csrObj.UL[0].CharterDolgnType[0].DolgnType.Value)
                {
                    case 2:
                        ДокПолУчрЮЛ.ВидДейстЛиц = ФайлДокументСвЮЛДокПолУчрЮЛВидДейстЛиц.Item2;
                        break;
                    case 1:
                    case 3:
                        ДокПолУчрЮЛ.ВидДейстЛиц = ФайлДокументСвЮЛДокПолУчрЮЛВидДейстЛиц.Item1;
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

            var whatsThis = (from r in csrObj.UL[0].IULObj
                             where r.IdVidObj.Value == 450
                             select r).FirstOrDefault();

            if (!whatsThis.IsEmptyOrDefault())
            {
                СвИнЮЛПрин = new Common_11.СвЮЛИнТип();
                СвИнЮЛПрин.Fill(ref whatsThis.IUL, ref errMes);
            }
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
                            var tmp = new Common_11.СвЮЛТип();
                            tmp.Fill(ref listA[i].RULObj[0].RUL, ref errMes);
                            УчЮЛ[i].Item = tmp;
                        }
                        else
                        {
                            var tmp = new Common_11.СвЮЛИнТип();
                            tmp.Fill(ref listA[i].IULObj[0].IUL, ref errMes);
                            УчЮЛ[i].Item = tmp;
                        }
                        var tmpUchrDolya = new List<RecordUchrDolya>();
                        tmpUchrDolya.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listA[i].Num.Value && r.IdVidObj.Value == listA[i].IdVidObj.Value));
                        if (tmpUchrDolya.Count() > 0)
                        {
                            if (!tmpUchrDolya[0].IsEmptyOrDefault())
                            {
                                УчЮЛ[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                                УчЮЛ[i].ДоляУстКап.Fill(tmpUchrDolya[0], ref errMes);
                            }
                        }
                        var tmpUchrDolyaPrav = new List<RecordUchrDolyaPrav>();
                        tmpUchrDolyaPrav.AddRange(csrObj.UL[0].UchrDolyaPrav.Where(r => r.Num.Value == listA[i].Num.Value && r.IdVidObj.Value == listA[i].IdVidObj.Value));
                        if (tmpUchrDolyaPrav.Count() > 0)
                        {
                            if (!tmpUchrDolyaPrav[0].IsEmptyOrDefault())
                            {
                                УчЮЛ[i].ОбъемПрав = tmpUchrDolyaPrav[0].PravDescr.Value;
                            }
                        }
                    }
                }
                var listB = new List<RecordUchr>();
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
                            УчФЛ[i].СвФЛ = new Common_11.СвФЛИнБезТип();
                            УчФЛ[i].СвФЛ.Fill(ref listB[i].FLObj[0].FL, ref errMes);
                        }
                        var tmpUchrDolya = new List<RecordUchrDolya>();
                        tmpUchrDolya.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listB[i].Num.Value && r.IdVidObj.Value == 3));
                        if (tmpUchrDolya.Count() > 0)
                        {
                            if (!tmpUchrDolya[0].IsEmptyOrDefault())
                            {
                                УчФЛ[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                                УчФЛ[i].ДоляУстКап.Fill(tmpUchrDolya[0], ref errMes);
                            }
                        }
                        var tmpUchrDolyaPrav = new List<RecordUchrDolyaPrav>();
                        tmpUchrDolyaPrav.AddRange(csrObj.UL[0].UchrDolyaPrav.Where(r => r.Num.Value == listB[i].Num.Value && r.IdVidObj.Value == 3));
                        if (tmpUchrDolyaPrav.Count() > 0)
                        {
                            if (!tmpUchrDolyaPrav[0].IsEmptyOrDefault())
                            {
                                УчФЛ[i].ОбъемПрав = tmpUchrDolyaPrav[0].PravDescr.Value;

                            }
                        }
                    }
                }
            }
            if (csrObj.UL[0].Dolgn.Count > 0)
            {
                var listOfNums = new List<int>();
                listOfNums = csrObj.UL[0].Dolgn.Select(r => r.Num.Value).Distinct().ToList();
                СвЛицБезДов = new ФайлДокументСвЮЛСвЛицБезДов[listOfNums.Count];
                for (int i = 0; i < listOfNums.Count; i++)
                {
                    СвЛицБезДов[i] = new ФайлДокументСвЮЛСвЛицБезДов();
                }

                var listE1 = new List<RecordDolgn>();
                var listE2 = new List<RecordDolgn>();
                var listE3 = new List<RecordDolgn>();
                listE1.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 101 && !r.IsEmptyOrDefault()));
                listE2.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 102 && !r.IsEmptyOrDefault()));
                listE3.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 103 && !r.IsEmptyOrDefault()));
                for (int i = 0; i < listE1.Count(); i++)
                {
                    var index = listOfNums.FindIndex(r => r == listE1[i].Num.Value);
                    СвЛицБезДов[index].СвЮЛ = new ФайлДокументСвЮЛСвЛицБезДовСвЮЛ();

                    if (listE1[i].RULObj.Any() && listE1[i].RULObj[0].RUL != null)
                    {
                        СвЛицБезДов[index].СвЮЛ.Fill(ref listE1[i].RULObj[0].RUL, ref errMes);
                        if (listE1[i].ClosedSved.Any())
                        {
                            if (listE1[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                СвЛицБезДов[index].СвЮЛ.ОгрДосСвSpecified = true;
                                СвЛицБезДов[index].СвЮЛ.ОгрДосСв = ФайлДокументСвЮЛСвЛицБезДовСвЮЛОгрДосСв.Item1;
                            }
                        }
                    }
                    else
                    {
                        errMes += "Сбой при работе с российским ЮЛ, имеющем право действовать от имени ЮЛ без доверенности" + Environment.NewLine;
                    }
                }
                for (int i = 0; i < listE2.Count(); i++)
                {
                    var index = listOfNums.FindIndex(r => r == listE2[i].Num.Value);
                    СвЛицБезДов[index].СвЮЛИн = new ФайлДокументСвЮЛСвЛицБезДовСвЮЛИн();

                    if (listE2[i].IULObj.Any() && listE2[i].IULObj[0].IUL != null)
                    {
                        СвЛицБезДов[index].СвЮЛИн.Fill(ref listE2[i].IULObj[0].IUL, ref errMes);
                        if (listE2[i].ClosedSved.Any())
                        {
                            if (listE2[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                СвЛицБезДов[index].СвЮЛИн.ОгрДосСвSpecified = true;
                                СвЛицБезДов[index].СвЮЛИн.ОгрДосСв = ФайлДокументСвЮЛСвЛицБезДовСвЮЛИнОгрДосСв.Item1;
                            }
                        }
                    }
                    else
                    {
                        errMes += "Сбой при работе с иностранным ЮЛ, имеющем право действовать от имени ЮЛ без доверенности" + Environment.NewLine;
                    }
                }
                for (int i = 0; i < listE3.Count(); i++)
                {
                    var index = listOfNums.FindIndex(r => r == listE3[i].Num.Value);
                    СвЛицБезДов[index].СвФЛ = new ФайлДокументСвЮЛСвЛицБезДовСвФЛ();

                    if (listE3[i].FLObj.Any() && listE3[i].FLObj[0].FL != null)
                    {
                        СвЛицБезДов[index].СвФЛ.Fill(ref listE3[i].FLObj[0].FL, ref errMes);
                        if (!listE3[i].Dolgn.IsEmpty())
                        {
                            СвЛицБезДов[index].СвФЛ.Должн = listE3[i].Dolgn.Value;
                        }
                        if (listE3[i].ClosedSved.Any())
                        {
                            if (listE3[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                СвЛицБезДов[index].СвФЛ.ОгрДосСвSpecified = true;
                                СвЛицБезДов[index].СвФЛ.ОгрДосСв = ФайлДокументСвЮЛСвЛицБезДовСвФЛОгрДосСв.Item1;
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
            КодОКВЭД.Fill(csrObj, ref errMes, 2);

            if (csrObj.UL[0].Fil.Count > 0)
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
                    if (!(csrObj.UL[0].Fil[i].NameP).IsEmpty())
                    {
                        СвФилПред[i].НаимФилПред = csrObj.UL[0].Fil[i].NameP.Value;
                    }

                    if (csrObj.UL[0].Fil[i].AdrObj.Count() > 0)
                    {
                        if (csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsDefault() || csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsEmpty())
                        {
                            var tmp = new Common_RO_R.АдрФИАСТип();
                            tmp.Fill(ref csrObj.UL[0].Fil[i].AdrObj[0].Adr, ref errMes, false);
                            СвФилПред[i].Item = tmp;
                        }
                        else
                        {
                            var tmp = csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.AsString;
                            while (tmp.Length < 3)
                            {
                                tmp = "0" + tmp;
                            }
                            СвФилПред[i].Item = tmp;
                        }
                    }
                }
            }

            if (!csrObj.Оbjection38001.Text.IsEmpty())
            {
                var result = new List<string>();
                int pagesCount = FillSmth.MakePages(ref result, csrObj.Оbjection38001.Text.Value);
                ОгрДосСвЮЛ = new ФайлДокументСвЮЛОгрДосСвЮЛ[pagesCount];
                for (int i = 0; i < pagesCount; i++)
                {
                    ОгрДосСвЮЛ[i] = new ФайлДокументСвЮЛОгрДосСвЮЛ();
                    ОгрДосСвЮЛ[i].ОбОснОгрСв = result[i];
                }
            }
        }
    }
}
