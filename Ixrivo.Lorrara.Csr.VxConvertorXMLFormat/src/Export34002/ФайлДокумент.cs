using System;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
using System.Linq;

namespace Export34002
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокумент
    {
        [XmlElement(Order = 0)]
        public СвЮЛТип СвЮЛ;

        [XmlElement(Order = 1)]
        public ФайлДокументЗаявНеСвед ЗаявНеСвед;

        [XmlElement("СвФЛНед", Order = 2)]
        public ФайлДокументСвФЛНед[] СвФЛНед;

        [XmlElement("СвЮЛНед", Order = 3)]
        public ФайлДокументСвЮЛНед[] СвЮЛНед;

        [XmlElement("СвУчрРФСубМОНед", Order = 4)]
        public ФайлДокументСвУчрРФСубМОНед[] СвУчрРФСубМОНед;

        [XmlElement("СвПИФНед", Order = 5)]
        public ФайлДокументСвПИФНед[] СвПИФНед;

        [XmlElement("СвИнТовДолУКНед", Order = 6)]
        public ФайлДокументСвИнТовДолУКНед[] СвИнТовДолУКНед;

        [XmlElement(Order = 7)]
        public string ОбстВозрТекст;

        [XmlElement(Order = 8)]
        public ФайлДокументЗаявитель Заявитель;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКНД КНД;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКодСФРД КодСФРД;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДок;

        public ФайлДокумент()
        {
            ДатаДок = DateTime.Now.ToShortDateString();
        }


        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            СвЮЛ = new СвЮЛТип();
            СвЮЛ.ИННЮЛ = csrObj.UL[0].INN.Value;
            СвЮЛ.НаимЮЛПолн = csrObj.UL[0].NameP.Value;
            СвЮЛ.ОГРН = csrObj.UL[0].OGRN.Value;

            ЗаявНеСвед = new ФайлДокументЗаявНеСвед();
            ЗаявНеСвед.ПризнУчрЮЛ = ФайлДокументЗаявНеСведПризнУчрЮЛ.Item0;
            if (csrObj.UL[0].Uchr.Any())
            {
                if (csrObj.UL[0].Uchr.Any(r => r.IdVidObj.Value == 23 || r.IdVidObj.Value == 12))
                {
                    ЗаявНеСвед.ПризнЛицБезДов = ФайлДокументЗаявНеСведПризнЛицБезДов.Item1;
                }
                else
                {
                    ЗаявНеСвед.ПризнЛицБезДов = ФайлДокументЗаявНеСведПризнЛицБезДов.Item0;
                }
                if (csrObj.UL[0].Uchr.Any(r => r.IdVidObj.Value == 3 || r.IdVidObj.Value == 1 || r.IdVidObj.Value == 2))
                {
                    ЗаявНеСвед.ПризнУчрЮЛ = ФайлДокументЗаявНеСведПризнУчрЮЛ.Item1;
                }
            }
            if (csrObj.UL[0].UchrRF.Any())
            {
                ЗаявНеСвед.ПризнУчрЮЛ = ФайлДокументЗаявНеСведПризнУчрЮЛ.Item1;
            }
            if (csrObj.UL[0].Invalidity.Any(i => i.IdVidObj.Value == 101111))
            {
                ЗаявНеСвед.ПризнАдрЮЛ = ФайлДокументЗаявНеСведПризнАдрЮЛ.Item1;
            }
            else
            {
                ЗаявНеСвед.ПризнАдрЮЛ = ФайлДокументЗаявНеСведПризнАдрЮЛ.Item0;
            }

            if (csrObj.UL[0].Uchr.Any())
            {
                #region UchrFL
                var uchrFL = new System.Collections.Generic.List<RecordUchr>();
                uchrFL.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 3 || r.IdVidObj.Value == 23));
                if (uchrFL.Count() > 0)
                {
                    СвФЛНед = new ФайлДокументСвФЛНед[uchrFL.Count()];
                    for (int i = 0; i < uchrFL.Count(); i++)
                    {
                        if (uchrFL[i].FLObj.Count() > 0)
                        {
                            СвФЛНед[i] = new ФайлДокументСвФЛНед();
                            switch (uchrFL[i].IdVidObj.Value)
                            {
                                case 3:
                                    СвФЛНед[i].ВидУчФЛ = ФайлДокументСвФЛНедВидУчФЛ.Item1;
                                    break;
                                case 23:
                                    СвФЛНед[i].ВидУчФЛ = ФайлДокументСвФЛНедВидУчФЛ.Item2;
                                    break;
                                default:
                                    errMes += "Не указан вид участия ФЛ в листе А" + Environment.NewLine;
                                    break;
                            }
                            СвФЛНед[i].ФИО = new ФИОТип();
                            СвФЛНед[i].ФИО.Имя = uchrFL[i].FLObj[0].FL.NameFL.Value;
                            СвФЛНед[i].ФИО.Фамилия = uchrFL[i].FLObj[0].FL.FamFL.Value;
                            if (!uchrFL[i].FLObj[0].FL.OtchFL.IsEmpty())
                            {
                                СвФЛНед[i].ФИО.Отчество = uchrFL[i].FLObj[0].FL.OtchFL.Value;
                            }
                        }
                        else
                        {
                            errMes += "Ошибка выгрузки - отсутствуют данные ФЛ." + Environment.NewLine;
                        }
                    }
                }
                #endregion

                #region UchrULRU
                var uchrULRU = new System.Collections.Generic.List<RecordUchr>();
                uchrULRU.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 1 || r.IdVidObj.Value == 2 || r.IdVidObj.Value == 12));
                if (uchrULRU.Count() > 0)
                {
                    СвЮЛНед = new ФайлДокументСвЮЛНед[uchrULRU.Count()];
                    for (int i = 0; i < uchrULRU.Count(); i++)
                    {
                        if (uchrULRU[i].IULObj.Count() > 0)
                        {
                            СвЮЛНед[i] = new ФайлДокументСвЮЛНед();
                            switch (uchrULRU[i].IdVidObj.Value)
                            {
                                case 1:
                                    СвЮЛНед[i].ВидУчЮЛ = ФайлДокументСвЮЛНедВидУчЮЛ.Item1;
                                    break;
                                case 2:
                                    СвЮЛНед[i].ВидУчЮЛ = ФайлДокументСвЮЛНедВидУчЮЛ.Item2;
                                    break;
                                case 12:
                                    СвЮЛНед[i].ВидУчЮЛ = ФайлДокументСвЮЛНедВидУчЮЛ.Item3;
                                    break;
                                default:
                                    errMes += "Не указан вид участия ЮЛ в листе Б" + Environment.NewLine;
                                    break;
                            }
                            if (!uchrULRU[i].IULObj[0].IUL.RegNum.IsEmpty())
                            {
                                СвЮЛНед[i].ОГРН = uchrULRU[i].IULObj[0].IUL.RegNum.Value;
                            }
                            if (!uchrULRU[i].IULObj[0].IUL.INN.IsEmpty())
                            {
                                СвЮЛНед[i].ИННЮЛ = uchrULRU[i].IULObj[0].IUL.INN.Value;
                            }
                            СвЮЛНед[i].НаимЮЛПолн = uchrULRU[i].IULObj[0].IUL.NameP.Value;
                            if (!uchrULRU[i].IULObj[0].IUL.IdOKSM.IsEmpty())
                            {
                                var country = (RecordSpOKSM)CSRDict.SpOKSM.GetRecordByKey(uchrULRU[i].IULObj[0].IUL.IdOKSM.Value);
                                if (country != null)
                                    СвЮЛНед[i].ОКСМ = country.Kod.ToString();
                                else
                                    errMes += "Rод Страны отсутствует в справочнике" + Environment.NewLine;
                            }
                        }
                        else
                        {
                            errMes += "Ошибка выгрузки - отсутствуют данные ЮЛ." + Environment.NewLine;
                        }
                    }
                }
                #endregion
            }
            if (csrObj.UL[0].UchrRF.Any())
            {

                #region UchrRF
                var uchrRF = new System.Collections.Generic.List<RecordUchrRF>();
                uchrRF.AddRange(csrObj.UL[0].UchrRF.Where(r => r.IdVidObj.Value == 4 || r.IdVidObj.Value == 5 || r.IdVidObj.Value == 6));
                if (uchrRF.Count() > 0)
                {
                    СвУчрРФСубМОНед = new ФайлДокументСвУчрРФСубМОНед[uchrRF.Count()];
                    for (int i = 0; i < uchrRF.Count(); i++)
                    {
                        СвУчрРФСубМОНед[i] = new ФайлДокументСвУчрРФСубМОНед();
                        switch (uchrRF[i].IdVidObj.Value)
                        {
                            case 4:
                                {
                                    СвУчрРФСубМОНед[i].ПризнУчр = ФайлДокументСвУчрРФСубМОНедПризнУчр.Item1;
                                }
                                break;
                            case 5:
                                {
                                    СвУчрРФСубМОНед[i].ПризнУчр = ФайлДокументСвУчрРФСубМОНедПризнУчр.Item2;
                                    СвУчрРФСубМОНед[i].КодРегион = uchrRF[i].SobstvRegion.Value;
                                }
                                break;
                            case 6:
                                {
                                    СвУчрРФСубМОНед[i].ПризнУчр = ФайлДокументСвУчрРФСубМОНедПризнУчр.Item3;
                                    СвУчрРФСубМОНед[i].КодРегион = uchrRF[i].SobstvRegion.Value;
                                    СвУчрРФСубМОНед[i].НаимМО = uchrRF[i].SobstvName.Value;
                                }
                                break;
                            default:
                                errMes += "Не указан вид участия ЮЛ в листе В" + Environment.NewLine;
                                break;
                        }
                    }
                }
                #endregion

                #region PIF
                var uchrPIF = new System.Collections.Generic.List<RecordUchrRF>();
                uchrPIF.AddRange(csrObj.UL[0].UchrRF.Where(r => r.IdVidObj.Value == 7));
                if (uchrPIF.Count() > 0)
                {
                    СвПИФНед = new ФайлДокументСвПИФНед[uchrPIF.Count()];
                    for (int i = 0; i < uchrPIF.Count(); i++)
                    {
                        if (!uchrPIF[i].SobstvName.IsEmpty())
                        {
                            СвПИФНед[i] = new ФайлДокументСвПИФНед();
                            СвПИФНед[i].НаимПИФ = uchrPIF[i].SobstvName.Value;
                        }
                        else
                        {
                            errMes += "Не указано наименование ПИФ" + Environment.NewLine;
                        }
                    }
                }
                #endregion

                #region Inv
                var uchrInv = new System.Collections.Generic.List<RecordUchrRF>();
                uchrInv.AddRange(csrObj.UL[0].UchrRF.Where(r => r.IdVidObj.Value == 8));
                if (uchrInv.Count() > 0)
                {
                    СвИнТовДолУКНед = new ФайлДокументСвИнТовДолУКНед[uchrInv.Count()];
                    for (int i = 0; i < uchrInv.Count(); i++)
                    {
                        if (!uchrInv[i].SobstvName.IsEmpty())
                        {
                            СвИнТовДолУКНед[i] = new ФайлДокументСвИнТовДолУКНед();
                            СвИнТовДолУКНед[i].НаимДог = uchrInv[i].SobstvName.Value;
                        }
                        else
                        {
                            errMes += "Не указано наименование договора инвестиционного товарищества" + Environment.NewLine;
                        }
                    }
                }
                #endregion

            }

            if (csrObj.Comment.Any() && !csrObj.Comment[0].Text.IsEmpty())
            {
                ОбстВозрТекст = csrObj.Comment[0].Text.Value;
            }
            else
            {
                errMes += "Не заполнен лист Е" + Environment.NewLine;
            }

            if (csrObj.UL[0].GOtpr.Any())
            {
                Заявитель = new ФайлДокументЗаявитель();
                // предствитель заявителя
                switch (csrObj.UL[0].GOtpr[0].IdVidOtpr.Value)
                {
                    case 99:
                        {
                            Заявитель.ПредЗаяв = ФайлДокументЗаявительПредЗаяв.Item1;
                        }
                        break;
                    case 6:
                        {
                            Заявитель.ПредЗаяв = ФайлДокументЗаявительПредЗаяв.Item2;
                        }
                        break;
                    case 5:
                        {
                            Заявитель.ПредЗаяв = ФайлДокументЗаявительПредЗаяв.Item3;
                        }
                        break;
                    default:
                        errMes += "Не выбран признак лица, представившего возражение" + Environment.NewLine;
                        break;
                }

                if (!csrObj.UL[0].GOtpr[0].NameP.IsEmpty())
                {
                    Заявитель.СвЗаинтЮЛ = new СвЮЛНТип();
                    Заявитель.СвЗаинтЮЛ.Fill(csrObj.UL[0].GOtpr[0], ref errMes);
                }
                if (!csrObj.UL[0].GOtpr[0].UprUL.IsEmptyOrDefault())
                {
                    Заявитель.СвУпрОргИм = new СвЮЛНТип();
                    Заявитель.СвУпрОргИм.Fill(ref csrObj.UL[0].GOtpr[0].UprUL, ref errMes);
                }
                if (csrObj.UL[0].GOtpr[0].FLObj.Any())
                {
                    Заявитель.СвПредЗаяв = new ФайлДокументЗаявительСвПредЗаяв();
                    Заявитель.СвПредЗаяв.ФИО = new ФИОТип();
                    Заявитель.СвПредЗаяв.ФИО.Fill(ref csrObj.UL[0].GOtpr[0].FLObj[0].FL, ref errMes);
                    Заявитель.СвПредЗаяв.СвРожд = new СведРождТип();
                    Заявитель.СвПредЗаяв.СвРожд.Fill(ref csrObj.UL[0].GOtpr[0].FLObj[0].FL, ref errMes);
                    Заявитель.СвПредЗаяв.УдЛичнФЛ = new УдЛичнФЛТип();
                    Заявитель.СвПредЗаяв.УдЛичнФЛ.Fill(ref csrObj.UL[0].GOtpr[0].FLObj[0].FL, ref errMes);
                    if (csrObj.UL[0].GOtpr[0].FLObj[0].ContactObj.Any() && !csrObj.UL[0].GOtpr[0].FLObj[0].ContactObj[0].IsEmptyOrDefault())
                    {
                        Заявитель.Контакт = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип();
                        Заявитель.Контакт.Fill(csrObj.UL[0].GOtpr[0].FLObj[0].ContactObj[0].Contact, ref errMes);
                    }
                    if (csrObj.UL[0].GOtpr[0].FLObj[0].AdrObj.Any() && !csrObj.UL[0].GOtpr[0].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                    {
                        Заявитель.АдрРФСвяз = new АдрРФТипР();
                        Заявитель.АдрРФСвяз.Fill(ref csrObj.UL[0].GOtpr[0].FLObj[0].AdrObj[0].Adr, ref errMes);
                    }
                }
                else
                {
                    errMes += "Нет данных о ФЛ - заявителе" + Environment.NewLine;
                }

                if (!csrObj.IdVidIssue.IsEmpty())
                {
                    Заявитель.СпВыдДок = ФайлДокументЗаявительСпВыдДок.Item1;

                    switch (csrObj.IdVidIssue.Value)
                    {
                        case 34:
                            {
                                Заявитель.СпВыдДокSpecified = true;
                                Заявитель.СпВыдДок = ФайлДокументЗаявительСпВыдДок.Item1;
                            }
                            break;
                        case 22:
                            {
                                Заявитель.СпВыдДокSpecified = true;
                                Заявитель.СпВыдДок = ФайлДокументЗаявительСпВыдДок.Item2;
                            }
                            break;
                        case 21:
                            {
                                Заявитель.СпВыдДокSpecified = true;
                                Заявитель.СпВыдДок = ФайлДокументЗаявительСпВыдДок.Item3;
                            }
                            break;
                        default:
                            Заявитель.СпВыдДокSpecified = false;
                            break;
                    }
                }
            }
            else
            {
                errMes += "Не заполнен лист Ж" + Environment.NewLine;
            }
        }
    }
}
