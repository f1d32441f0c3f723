using System.Linq;

namespace Export18002_502
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвЮЛ
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("НалНаимИн", Order = 0)]
        public string[] НалНаимИн;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.МестоФИАСТип МНЮЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСТип АдрМНЮЛ;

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
        public ФайлДокументСвЮЛСвИнЮЛПрин СвИнЮЛПрин;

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
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СвОКВЭДТип КодОКВЭД;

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
        public ФайлДокументСвЮЛПрКомФонд ПрКомФонд;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ПрКомФондSpecified;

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
        /// Заполялет все параметры для тега ФайлДокументСвЮЛ
        /// </summary>
        /// <param name="csrObj">Объект-источник данных</param>
        /// <param name="errMes">Лог ошибок</param>
        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            // заполнение блока параметров
            ПричПред = ФайлДокументСвЮЛПричПред.Item1;
            switch (csrObj.IdVidReg.Value)
            {
                case 111041:
                    ПричПред = ФайлДокументСвЮЛПричПред.Item1;
                    ПрКомФонд = csrObj.UL[0].Status[0].PrzMO.Value == 1 ? ФайлДокументСвЮЛПрКомФонд.Item0 : ФайлДокументСвЮЛПрКомФонд.Item1;
                    ПрКомФондSpecified = true;
                    break;
                case 125011:
                    ПричПред = ФайлДокументСвЮЛПричПред.Item2;
                    if (!csrObj.UL[0].INN.IsEmpty()) ИННЮЛ = csrObj.UL[0].INN.AsString;
                    if (!csrObj.UL[0].OGRN.IsEmpty()) ОГРН = csrObj.UL[0].OGRN.AsString;
                    return;
                case 141501:
                    ПричПред = ФайлДокументСвЮЛПричПред.Item3;
                    if (!csrObj.UL[0].INN.IsEmpty()) ИННЮЛ = csrObj.UL[0].INN.AsString;
                    if (!csrObj.UL[0].OGRN.IsEmpty()) ОГРН = csrObj.UL[0].OGRN.AsString;
                    return;
                case 145001:
                    ПричПред = ФайлДокументСвЮЛПричПред.Item4;
                    if (!csrObj.UL[0].INN.IsEmpty()) ИННЮЛ = csrObj.UL[0].INN.AsString;
                    if (!csrObj.UL[0].OGRN.IsEmpty()) ОГРН = csrObj.UL[0].OGRN.AsString;
                    return;
                case 112021:
                    ПричПред = ФайлДокументСвЮЛПричПред.Item5;
                    ПрКомФонд = csrObj.UL[0].Status[0].PrzMO.Value == 1 ? ФайлДокументСвЮЛПрКомФонд.Item0 : ФайлДокументСвЮЛПрКомФонд.Item1;
                    ПрКомФондSpecified = true;
                    break;
                case 112031:
                    ПричПред = ФайлДокументСвЮЛПричПред.Item6;
                    break;
                default:
                    errMes = errMes + "Основание прекращения не указано. Выгрузка невозможна." + System.Environment.NewLine;
                    break;
            }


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

                var listNames = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordNameCE>();
                listNames.AddRange(csrObj.UL[0].NameCE.Where(r => r.IdType.Value == 3 && r.Name.Value.Trim() != ""));

                if (listNames.Any())
                {
                    if (listNames[0].Name.Value.Trim() != "") НаимЮЛАнПолн = listNames[0].Name.Value;
                }

                listNames.Clear();
                listNames.AddRange(csrObj.UL[0].NameCE.Where(r => r.IdType.Value == 4 && r.Name.Value.Trim() != ""));
                if (listNames.Any())
                {
                    if (listNames[0].Name.Value.Trim() != "") НаимЮЛАнСокр = listNames[0].Name.Value;
                }
            }
            //для ЮЛ только не пустые наименования
            int listNameIcount = csrObj.UL[0].NameI.Where(o => o.OKIN.AsString != "").Count();
            if (listNameIcount > 0)
            {
                НалНаимИн = new string[listNameIcount];
                int j = 0;
                foreach (var nameI in csrObj.UL[0].NameI)
                    if (nameI.OKIN.AsString != "")
                    {
                        НалНаимИн[j] = nameI.OKIN.Value;
                        j++;
                    }
            }

            // Местонахождение
            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChAdr.ChAdrRf(csrObj.UL[0].AdrMN[0].Adr))
            {
                МНЮЛ = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.МестоФИАСТип();
                МНЮЛ.Fill(ref csrObj.UL[0].AdrMN[0].Adr, ref errMes, true);
            }
            else
            {
                errMes = errMes + "Ошибка преобразования адреса. Код #000. Свяжитесь с разработчиками." + System.Environment.NewLine;
            }

            // Адрес
            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChAdr.ChAdrRf(csrObj.UL[0].Adr[0].Adr))
            {
                АдрМНЮЛ = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСТип();
                АдрМНЮЛ.Fill(ref csrObj.UL[0].Adr[0].Adr, ref errMes, true);
            }
            else
            {
                errMes = errMes + "Ошибка преобразования адреса. Код #000. Свяжитесь с разработчиками." + System.Environment.NewLine;
            }

            var listC = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordContactObj>();
            listC.AddRange(csrObj.UL[0].ContactObj.Where(r => r.IdVidObj.Value == 703));
            if (listC.Count() > 0 && !listC[0].Contact.EMail.IsEmpty())
            {
                Email = listC[0].Contact.EMail.AsString;
            }

            // Сведения УстКап
            if (csrObj.UL[0].Capital.Count > 0 && !csrObj.UL[0].Capital[0].IsEmptyOrDefault())
            {
                СвУстКап = new ФайлДокументСвЮЛСвУстКап();
                СвУстКап.РазмерРуб = System.Math.Truncate(csrObj.UL[0].Capital[0].Summa.AsFloat).ToString();
                if (csrObj.UL[0].Capital[0].SummaChisl.Value + csrObj.UL[0].Capital[0].SummaZnam.Value > 0) СвУстКап.РазмерРуб += " " + csrObj.UL[0].Capital[0].SummaChisl + "/" + csrObj.UL[0].Capital[0].SummaZnam;
                decimal ost = csrObj.UL[0].Capital[0].Summa.AsFloat % 1;
                if (ost != 0)
                {
                    string kop = (System.Math.Truncate(ost * 100) / 100).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    if (kop.Length > 2) kop = kop.Substring(2);
                    СвУстКап.РазмерКоп = kop;
                }
            }

            // Сведения ДержРстрАО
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
                        errMes = errMes + "Не указан ИНН RDA" + System.Environment.NewLine;
                    }
                    if (!csrObj.UL[0].RDA[0].RULObj[0].RUL.OGRN.IsEmpty())
                    {
                        ДержРстрАО.ОГРН = csrObj.UL[0].RDA[0].RULObj[0].RUL.OGRN.AsString;
                    }
                    else
                    {
                        errMes = errMes + "Не указан ОГРН RDA" + System.Environment.NewLine;
                    }


                    var list = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordClosedSved>();
                    list.AddRange(csrObj.UL[0].ClosedSved.Where(r => r.IdVidObj.Value == 202 && r.IdStatus.Value == 1));
                    if (list.Count() > 0)
                    {
                        if (!list[0].IsEmptyOrDefault())
                        {
                            ДержРстрАО.ОгрДосСвSpecified = true;
                            ДержРстрАО.ОгрДосСв = ФайлДокументСвЮЛДержРстрАООгрДосСв.Item1;
                        }
                    }

                }

            }

            //сведения ДокПолУчрЮЛ
            if (csrObj.UL[0].CharterDolgnType.Any())
            {
                if (csrObj.UL[0].CharterDolgnType[0].DolgnType.Value != 0)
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
                            errMes = errMes + "Недопустимое значение для полномочий выступать от имени ЮЛ" + System.Environment.NewLine;
                            break;
                    }
                }
            }


            //сведения СвКорпДог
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

            //сведения ИЮЛ
            var listIUL = csrObj.UL[0].IULObj.Where(r => r.IdVidObj.Value == 450).FirstOrDefault();
            if (!listIUL.IsEmptyOrDefault())
            {
                СвИнЮЛПрин = new ФайлДокументСвЮЛСвИнЮЛПрин();
                if (!listIUL.IUL.INN.IsEmpty())
                {
                    СвИнЮЛПрин.ИННЮЛ = listIUL.IUL.INN.AsString;
                }

                if (!listIUL.IUL.NameP.IsEmpty())
                {
                    СвИнЮЛПрин.НаимЮЛПолнРус = listIUL.IUL.NameP.ToString();
                }
                else
                {
                    errMes = errMes + "Не введено Полное наименование иностранного ЮЛ" + System.Environment.NewLine;
                }
                if (!listIUL.IUL.NameLat.IsEmpty())
                {
                    СвИнЮЛПрин.НаимЮЛПолнЛат = listIUL.IUL.NameLat.ToString();
                }
                СвИнЮЛПрин.СвРегИн = new ФайлДокументСвЮЛСвИнЮЛПринСвРегИн();
                var s = (Ixrivo.Lorrara.Csr.CsrObjects.RecordSpOKSM)Ixrivo.Lorrara.Csr.CsrObjects.CSRDict.SpOKSM.GetRecordByKey(listIUL.IUL.IdOKSM.Value);
                if (s != null)
                {
                    СвИнЮЛПрин.СвРегИн.ОКСМ = s.Kod.ToString();
                }
                else
                {
                    errMes = errMes + "Не введен код Страны" + System.Environment.NewLine;
                }
                if (!listIUL.IUL.DtReg.IsEmpty())
                {
                    СвИнЮЛПрин.СвРегИн.ДатаРег = listIUL.IUL.DtReg.ToString();
                }
                else
                {
                    errMes = errMes + "Не введена дата регистрации" + System.Environment.NewLine;
                }
                if (!listIUL.IUL.RegNum.IsEmpty())
                {
                    СвИнЮЛПрин.СвРегИн.РегНомер = listIUL.IUL.RegNum.ToString();
                }
                else
                {
                    errMes = errMes + "Не введен рег.номер" + System.Environment.NewLine;
                }

                if (!listIUL.IUL.KodNP.IsEmpty())
                {
                    СвИнЮЛПрин.СвРегИн.КодИОСтрРег = listIUL.IUL.KodNP.ToString();
                }
            }

            //сведения УчЮЛ
            if (csrObj.UL[0].Uchr.Count > 0)
            {
                var listUchr2 = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr>();
                listUchr2.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 1 || r.IdVidObj.Value == 2));
                if (listUchr2.Count() > 0)
                {
                    УчЮЛ = new ФайлДокументСвЮЛУчЮЛ[listUchr2.Count()];
                    for (int i = 0; i < listUchr2.Count(); i++)
                    {
                        УчЮЛ[i] = new ФайлДокументСвЮЛУчЮЛ();
                        if (listUchr2[i].ClosedSved.Any())
                        {
                            if (listUchr2[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                УчЮЛ[i].ОгрДосСвУчSpecified = true;
                                УчЮЛ[i].ОгрДосСвУч = ФайлДокументСвЮЛУчЮЛОгрДосСвУч.Item1;
                            }
                        }
                        if (listUchr2[i].IdVidObj.Value == 1)
                        {
                            var t = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                            t.Fill(ref listUchr2[i].RULObj[0].RUL, ref errMes);
                            УчЮЛ[i].Item = t;
                        }
                        else
                        {
                            var t = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛИнТип();
                            t.Fill(ref listUchr2[i].IULObj[0].IUL, ref errMes);
                            УчЮЛ[i].Item = t;
                        }



                        var listUD2 = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya>();
                        listUD2.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listUchr2[i].Num.Value && r.IdVidObj.Value == listUchr2[i].IdVidObj.Value));
                        if (listUD2.Count() > 0)
                        {
                            if (!listUD2[0].IsEmptyOrDefault())
                            {
                                УчЮЛ[i].ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип();
                                УчЮЛ[i].ДоляУстКап.Fill(listUD2[0], ref errMes);
                            }
                        }
                        var listUDP2 = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolyaPrav>();
                        listUDP2.AddRange(csrObj.UL[0].UchrDolyaPrav.Where(r => r.Num.Value == listUchr2[i].Num.Value && r.IdVidObj.Value == listUchr2[i].IdVidObj.Value));
                        if (listUDP2.Count() > 0)
                        {
                            if (!listUDP2[0].IsEmptyOrDefault())
                            {
                                УчЮЛ[i].ОбъемПрав = listUDP2[0].PravDescr.Value;
                            }
                        }
                    }
                }


                //сведения УчФЛ
                var listUchr3 = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr>();
                listUchr3.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 3));
                if (listUchr3.Count() > 0)
                {
                    УчФЛ = new ФайлДокументСвЮЛУчФЛ[listUchr3.Count()];
                    for (int i = 0; i < listUchr3.Count(); i++)
                    {
                        УчФЛ[i] = new ФайлДокументСвЮЛУчФЛ();
                        if (listUchr3[i].ClosedSved.Any())
                        {
                            if (listUchr3[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                УчФЛ[i].ОгрДосСвУчSpecified = true;
                                УчФЛ[i].ОгрДосСвУч = ФайлДокументСвЮЛУчФЛОгрДосСвУч.Item1;
                            }
                        }
                        if (listUchr3[i].FLObj.Count() > 0)
                        {
                            УчФЛ[i].СвФЛ = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвФЛИнБезТип();
                            УчФЛ[i].СвФЛ.Fill(ref listUchr3[i].FLObj[0].FL, ref errMes);
                        }
                        var listUD3 = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya>();
                        listUD3.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listUchr3[i].Num.Value && r.IdVidObj.Value == 3));
                        if (listUD3.Count() > 0)
                        {
                            if (!listUD3[0].IsEmptyOrDefault())
                            {
                                УчФЛ[i].ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип();
                                УчФЛ[i].ДоляУстКап.Fill(listUD3[0], ref errMes);
                            }
                        }
                        var listUDP3 = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolyaPrav>();
                        listUDP3.AddRange(csrObj.UL[0].UchrDolyaPrav.Where(r => r.Num.Value == listUchr3[i].Num.Value && r.IdVidObj.Value == 3));
                        if (listUDP3.Count() > 0)
                        {
                            if (!listUDP3[0].IsEmptyOrDefault())
                            {
                                УчФЛ[i].ОбъемПрав = listUDP3[0].PravDescr.Value;
                            }
                        }
                    }
                }
            }


            //сведения СвЛицБезДов
            if (csrObj.UL[0].Dolgn.Count > 0)
            {
                System.Collections.Generic.List<int> listDn = new System.Collections.Generic.List<int>();
                listDn = csrObj.UL[0].Dolgn.Select(r => r.Num.Value).Distinct().ToList();
                СвЛицБезДов = new ФайлДокументСвЮЛСвЛицБезДов[listDn.Count];
                for (int p = 0; p < listDn.Count; p++) СвЛицБезДов[p] = new ФайлДокументСвЮЛСвЛицБезДов();

                var listE1 = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolgn>();
                listE1.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 101 && !r.IsEmptyOrDefault()));
                var listE2 = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolgn>();
                listE2.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 102 && !r.IsEmptyOrDefault()));
                var listE3 = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolgn>();
                listE3.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 103 && !r.IsEmptyOrDefault()));

                // рос юл
                for (int i = 0; i < listE1.Count(); i++)
                {
                    int n = listDn.FindIndex(r => r == listE1[i].Num.Value);
                    СвЛицБезДов[n].СвЮЛ = new ФайлДокументСвЮЛСвЛицБезДовСвЮЛ();
                    if (listE1[i].RULObj.Any() && listE1[i].RULObj[0].RUL != null)
                    {
                        СвЛицБезДов[n].СвЮЛ.Fill(ref listE1[i].RULObj[0].RUL, ref errMes);
                        if (listE1[i].ClosedSved.Any())
                        {
                            if (listE1[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                СвЛицБезДов[n].СвЮЛ.ОгрДосСвSpecified = true;
                                СвЛицБезДов[n].СвЮЛ.ОгрДосСв = ФайлДокументСвЮЛСвЛицБезДовСвЮЛОгрДосСв.Item1;
                            }
                        }
                    }
                    else
                    {
                        errMes = errMes + "Сбой при работе с российским ЮЛ, имеющем право действовать от имени ЮЛ без доверенности" + System.Environment.NewLine;
                    }

                }
                // ино юл
                for (int i = 0; i < listE2.Count(); i++)
                {
                    int n = listDn.FindIndex(r => r == listE2[i].Num.Value);
                    СвЛицБезДов[n].СвЮЛИн = new ФайлДокументСвЮЛСвЛицБезДовСвЮЛИн();
                    if (listE2[i].IULObj.Any() && listE2[i].IULObj[0].IUL != null)
                    {
                        СвЛицБезДов[n].СвЮЛИн.Fill(ref listE2[i].IULObj[0].IUL, ref errMes);
                        if (listE2[i].ClosedSved.Any())
                        {
                            if (listE2[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                СвЛицБезДов[n].СвЮЛИн.ОгрДосСвSpecified = true;
                                СвЛицБезДов[n].СвЮЛИн.ОгрДосСв = ФайлДокументСвЮЛСвЛицБезДовСвЮЛИнОгрДосСв.Item1;
                            }
                        }
                    }
                    else
                    {
                        errMes = errMes + "Сбой при работе с иностранным ЮЛ, имеющем право действовать от имени ЮЛ без доверенности" + System.Environment.NewLine;
                    }

                }
                // фл
                for (int i = 0; i < listE3.Count(); i++)
                {
                    int n = listDn.FindIndex(r => r == listE3[i].Num.Value);
                    СвЛицБезДов[n].СвФЛ = new ФайлДокументСвЮЛСвЛицБезДовСвФЛ();
                    if (listE3[i].FLObj.Any() && listE3[i].FLObj[0].FL != null)
                    {
                        СвЛицБезДов[n].СвФЛ.Fill(ref listE3[i].FLObj[0].FL, ref errMes);
                        if (!listE3[i].Dolgn.IsEmpty()) СвЛицБезДов[n].СвФЛ.Должн = listE3[i].Dolgn.Value;
                        if (listE3[i].ClosedSved.Any())
                        {
                            if (listE3[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                СвЛицБезДов[n].СвФЛ.ОгрДосСвSpecified = true;
                                СвЛицБезДов[n].СвФЛ.ОгрДосСв = ФайлДокументСвЮЛСвЛицБезДовСвФЛОгрДосСв.Item1;
                            }
                        }
                    }
                    else
                    {
                        errMes = errMes + "Сбой при работе с ФЛ, имеющем право действовать от имени ЮЛ без доверенности" + System.Environment.NewLine;
                    }
                }
            }



            //коды ОКВЭД, признаки ОКВЭД
            КодОКВЭД = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СвОКВЭДТип();
            КодОКВЭД.Fill(csrObj, ref errMes, 2);

            //сведения СвФилПред 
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
                            errMes = errMes + "Не указан тип филиала/представительства" + System.Environment.NewLine;
                            break;
                    }

                    switch (csrObj.UL[0].Fil[i].IdStatus.Value)
                    {
                        case 0:
                            СвФилПред[i].ПричВнСв = ФайлДокументСвЮЛСвФилПредПричВнСв.Item1;
                            break;
                        case 6:
                            СвФилПред[i].ПричВнСв = ФайлДокументСвЮЛСвФилПредПричВнСв.Item2;
                            break;
                        default:
                            errMes = errMes + "Не указана причина внесения сведений о филиале/представительстве" + System.Environment.NewLine;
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
                    if (!csrObj.UL[0].Fil[i].INNNZA.IsEmpty() || !csrObj.UL[0].Fil[i].NZA.IsEmpty() || !csrObj.UL[0].Fil[i].DtNZA.IsEmpty() || !csrObj.UL[0].Fil[i].KPPNZA.IsEmpty())
                    {
                        СвФилПред[i].СвАккФилПред = new ФайлДокументСвЮЛСвФилПредСвАккФилПред();
                        if (!csrObj.UL[0].Fil[i].INNNZA.IsEmpty())
                        {
                            СвФилПред[i].СвАккФилПред.ИННЮЛ = csrObj.UL[0].Fil[i].INNNZA.AsString;
                        }
                        else
                        {
                            errMes = errMes + "Не введен ИНН юр.лица" + System.Environment.NewLine;
                        }

                        if (!csrObj.UL[0].Fil[i].KPPNZA.IsEmpty())
                        {
                            СвФилПред[i].СвАккФилПред.КПП = csrObj.UL[0].Fil[i].KPPNZA.AsString;
                        }
                        else
                        {
                            errMes = errMes + "Не введен КПП" + System.Environment.NewLine;
                        }

                        if (!csrObj.UL[0].Fil[i].NZA.IsEmpty())
                        {
                            СвФилПред[i].СвАккФилПред.НомерРАФП = csrObj.UL[0].Fil[i].NZA.AsString;
                        }
                        else
                        {
                            errMes = errMes + "Не введен номер записи в РАФП" + System.Environment.NewLine;
                        }
                        if (!csrObj.UL[0].Fil[i].DtNZA.IsEmpty())
                        {
                            СвФилПред[i].СвАккФилПред.ДатаАккр = csrObj.UL[0].Fil[i].DtNZA.AsString;
                        }
                        else
                        {
                            errMes = errMes + "Не введена дата регистрации филиала" + System.Environment.NewLine;
                        }
                    }

                    if (csrObj.UL[0].Fil[i].AdrObj.Count() > 0)
                    {
                        if (csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsDefault() || csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsEmpty())
                        {
                            Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСТип адрФИАС = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСТип();
                            адрФИАС.Fill(ref csrObj.UL[0].Fil[i].AdrObj[0].Adr, ref errMes, true);
                            СвФилПред[i].Item = адрФИАС;
                        }
                        else
                        {
                            string КодОКСМ = csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.AsString;
                            while (КодОКСМ.Length < 3) КодОКСМ = "0" + КодОКСМ;

                            СвФилПред[i].Item = КодОКСМ;
                        }
                    }
                }
            }



            //формируем блок "ОгрДосСвЮЛ" - "Ограничительные признаки 'отсутствующее юридическое лицо'"

            if (!csrObj.Оbjection38001.Text.IsEmpty())
            {
                System.Collections.Generic.List<string> pgs = new System.Collections.Generic.List<string>();
                int n1 = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.FillSmth.MakePages(ref pgs, csrObj.Оbjection38001.Text.Value);
                ОгрДосСвЮЛ = new ФайлДокументСвЮЛОгрДосСвЮЛ[n1];
                for (int ip = 0; ip < n1; ip++)
                {
                    ОгрДосСвЮЛ[ip] = new ФайлДокументСвЮЛОгрДосСвЮЛ();
                    ОгрДосСвЮЛ[ip].ОбОснОгрСв = pgs[ip];
                }
            }
        }
    }
}
