using System;
using System.Collections.Generic;
using System.Linq;

namespace Export34002 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокумент {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип СвЮЛ;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ФайлДокументЗаявНеСвед ЗаявНеСвед;

        [System.Xml.Serialization.XmlElementAttribute("СвФЛНед", Order=2)]
        public ФайлДокументСвФЛНед[] СвФЛНед;

        [System.Xml.Serialization.XmlElementAttribute("СвЮЛНед", Order=3)]
        public ФайлДокументСвЮЛНед[] СвЮЛНед;

        [System.Xml.Serialization.XmlElementAttribute("СвУчрРФСубМОНед", Order=4)]
        public ФайлДокументСвУчрРФСубМОНед[] СвУчрРФСубМОНед;

        [System.Xml.Serialization.XmlElementAttribute("СвПИФНед", Order=5)]
        public ФайлДокументСвПИФНед[] СвПИФНед;

        [System.Xml.Serialization.XmlElementAttribute("СвИнТовДолУКНед", Order=6)]
        public ФайлДокументСвИнТовДолУКНед[] СвИнТовДолУКНед;

        [System.Xml.Serialization.XmlElementAttribute("ОбстВозрТекст", Order=7)]
        public string[] ОбстВозрТекст;

        [System.Xml.Serialization.XmlElementAttribute("Заявитель", Order=8)]
        public ФайлДокументЗаявитель[] Заявитель;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКНД КНД;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКодСФРД КодСФРД;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДок;

        public ФайлДокумент() {
            this.ДатаДок = System.DateTime.Now.ToString("dd.MM.yyyy");
        }


        /// <summary>
        /// Метод заполнения файла выгрузки
        /// </summary>
        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            СвЮЛ = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
            СвЮЛ.Fill(csrObj.UL[0], ref errMes);

            ЗаявНеСвед = new ФайлДокументЗаявНеСвед();
            if (csrObj.United.Value == 1) ЗаявНеСвед.ПризнУчрЮЛ = ФайлДокументЗаявНеСведПризнУчрЮЛ.Item1;
            else ЗаявНеСвед.ПризнУчрЮЛ = ФайлДокументЗаявНеСведПризнУчрЮЛ.Item0;
            if (csrObj.InbringingOrder.Value == 1) ЗаявНеСвед.ПризнЛицБезДов = ФайлДокументЗаявНеСведПризнЛицБезДов.Item1;
            else ЗаявНеСвед.ПризнЛицБезДов = ФайлДокументЗаявНеСведПризнЛицБезДов.Item0;
            if (csrObj.UL[0].Invalidity.Any(i => i.IdVidObj.Value == 101111)) ЗаявНеСвед.ПризнАдрЮЛ = ФайлДокументЗаявНеСведПризнАдрЮЛ.Item1;
            else ЗаявНеСвед.ПризнАдрЮЛ = ФайлДокументЗаявНеСведПризнАдрЮЛ.Item0;

            if (csrObj.UL[0].Uchr.Any()) {
                List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr> uchrFL = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr>();
                uchrFL.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 3 | r.IdVidObj.Value == 23));
                if (uchrFL.Count() > 0) {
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
                            СвФЛНед[i].ФИО = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
                            СвФЛНед[i].ФИО.Fill(ref uchrFL[i].FLObj[0].FL, ref errMes, true);
                            if (!uchrFL[i].FLObj[0].FL.INN.IsEmpty()) СвФЛНед[i].ИННФЛ = uchrFL[i].FLObj[0].FL.INN.Value;
                        }
                        else
                        {
                            errMes += "Ошибка выгрузки - отсутствуют данные ФЛ." + Environment.NewLine;
                        }
                    }
                }
                List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr> uchrUL = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr>();
                uchrUL.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 1 | r.IdVidObj.Value == 2 | r.IdVidObj.Value == 12));
                if (uchrUL.Count() > 0) {
                    СвЮЛНед = new ФайлДокументСвЮЛНед[uchrUL.Count()];
                    for (int i = 0; i < uchrUL.Count(); i++)
                    {
                        if (uchrUL[i].IULObj.Count() > 0)
                        {
                            СвЮЛНед[i] = new ФайлДокументСвЮЛНед();
                            switch (uchrUL[i].IdVidObj.Value)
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
                            if (!uchrUL[i].IULObj[0].IUL.RegNum.IsEmpty()) СвЮЛНед[i].ОГРН = uchrUL[i].IULObj[0].IUL.RegNum.Value;
                            if (!uchrUL[i].IULObj[0].IUL.INN.IsEmpty()) СвЮЛНед[i].ИННЮЛ = uchrUL[i].IULObj[0].IUL.INN.Value;
                            if (!uchrUL[i].IULObj[0].IUL.NameP.IsEmpty()) СвЮЛНед[i].НаимЮЛПолн = uchrUL[i].IULObj[0].IUL.NameP.Value;
                            if (!uchrUL[i].IULObj[0].IUL.IdOKSM.IsEmpty())
                            {
                                Ixrivo.Lorrara.Csr.CsrObjects.RecordSpOKSM rec = (Ixrivo.Lorrara.Csr.CsrObjects.RecordSpOKSM)Ixrivo.Lorrara.Csr.CsrObjects.CSRDict.SpOKSM.GetRecordByKey(uchrUL[i].IULObj[0].IUL.IdOKSM.Value);
                                if (rec != null) СвЮЛНед[i].ОКСМ = rec.Kod.ToString(); else errMes += "Rод Страны отсутствует в справочнике" + Environment.NewLine;
                            }
                        }
                        else
                        {
                            errMes += "Ошибка выгрузки - отсутствуют данные ЮЛ." + Environment.NewLine;
                        }
                    }
                }
            }

            if(csrObj.UL[0].UchrRF.Any()){
                List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrRF> uchrRF_Reg_Mo = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrRF>();
                uchrRF_Reg_Mo.AddRange(csrObj.UL[0].UchrRF.Where(r => r.IdVidObj.Value == 4 | r.IdVidObj.Value == 5 | r.IdVidObj.Value == 6));
                if (uchrRF_Reg_Mo.Count() > 0) {
                    СвУчрРФСубМОНед = new ФайлДокументСвУчрРФСубМОНед[uchrRF_Reg_Mo.Count()];
                    for (int i = 0; i < uchrRF_Reg_Mo.Count(); i++)
                    {
                        СвУчрРФСубМОНед[i] = new ФайлДокументСвУчрРФСубМОНед();
                        switch (uchrRF_Reg_Mo[i].IdVidObj.Value)
                        {
                            case 4:
                                СвУчрРФСубМОНед[i].ПризнУчр = ФайлДокументСвУчрРФСубМОНедПризнУчр.Item1;
                                break;
                            case 5:
                                СвУчрРФСубМОНед[i].ПризнУчр = ФайлДокументСвУчрРФСубМОНедПризнУчр.Item2;
                                СвУчрРФСубМОНед[i].КодРегион = uchrRF_Reg_Mo[i].SobstvRegion.Value;
                                break;
                            case 6:
                                СвУчрРФСубМОНед[i].ПризнУчр = ФайлДокументСвУчрРФСубМОНедПризнУчр.Item3;
                                СвУчрРФСубМОНед[i].КодРегион = uchrRF_Reg_Mo[i].SobstvRegion.Value;
                                СвУчрРФСубМОНед[i].НаимМО = uchrRF_Reg_Mo[i].SobstvName.Value;
                                break;
                            default:
                                errMes += "Не указан вид участия ЮЛ в листе В" + Environment.NewLine;
                                break;
                        }
                    }
                }
                List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrRF> uchrRF_PIF = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrRF>();
                uchrRF_PIF.AddRange(csrObj.UL[0].UchrRF.Where(r => r.IdVidObj.Value == 7));
                if (uchrRF_PIF.Count() > 0) { 
                    СвПИФНед = new ФайлДокументСвПИФНед[uchrRF_PIF.Count()];
                    for (int i = 0; i < uchrRF_PIF.Count(); i++)
                    {
                        if (!uchrRF_PIF[i].SobstvName.IsEmpty())
                        {
                            СвПИФНед[i] = new ФайлДокументСвПИФНед();
                            СвПИФНед[i].НаимПИФ = uchrRF_PIF[i].SobstvName.Value;
                        }
                        else
                        {
                            errMes += "Не указано наименование ПИФ" + Environment.NewLine;
                        }

                        if (СвПИФНед[i] != null && uchrRF_PIF[i].Uchr.Any() && uchrRF_PIF[i].Uchr[0].RULObj.Any())
                        {
                            СвПИФНед[i].СвУпрКомп = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                            СвПИФНед[i].СвУпрКомп.Fill(ref uchrRF_PIF[i].Uchr[0].RULObj[0].RUL, ref errMes);
                        }
                        else
                        {
                            errMes += "Нет данных об управляющей компании ПИФ" + Environment.NewLine;
                        }
                    }
                }
                List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrRF> uchrRF_TIZD = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrRF>();
                uchrRF_TIZD.AddRange(csrObj.UL[0].UchrRF.Where(r => r.IdVidObj.Value == 8));
                if (uchrRF_TIZD.Count() > 0)
                {
                    СвИнТовДолУКНед = new ФайлДокументСвИнТовДолУКНед[uchrRF_TIZD.Count()];
                    for (int i = 0; i < uchrRF_TIZD.Count(); i++)
                    {
                        if (!uchrRF_TIZD[i].SobstvName.IsEmpty())
                        {
                            СвИнТовДолУКНед[i] = new ФайлДокументСвИнТовДолУКНед();
                            СвИнТовДолУКНед[i].НаимДог = uchrRF_TIZD[i].NameDogovor.Value;
                            СвИнТовДолУКНед[i].РегНомерДог = uchrRF_TIZD[i].SobstvName.Value;
                            СвИнТовДолУКНед[i].ДатаДог = uchrRF_TIZD[i].DateDogovor.AsString;
                        }
                        else
                        {
                            errMes += "Не указано наименование договора инвестиционного товарищества" + Environment.NewLine;
                        }
                    }
                }
            }
            if (!csrObj.Оbjection38001.Text.IsEmpty())
            {
                List<string> Список = new List<string>();
                int Страниц = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.FillSmth.MakePages(ref Список, csrObj.Оbjection38001.Text.Value);
                ОбстВозрТекст = new string[Страниц];
                for (int i = 0; i < Страниц; i++)
                {
                    ОбстВозрТекст[i] = Список[i];
                }
            }
            else
                errMes += "Не заполнен лист Е" + Environment.NewLine;

            if (csrObj.UL[0].GOtpr.Any())
            {
                Заявитель = new ФайлДокументЗаявитель[csrObj.UL[0].GOtpr.Count];
                for (int i = 0; i < csrObj.UL[0].GOtpr.Count; i++)
                {
                    Заявитель[i] = new ФайлДокументЗаявитель();
                    switch (csrObj.UL[0].GOtpr[i].IdVidOtpr.Value)
                    {
                        case 99:
                            Заявитель[i].ПредЗаяв = ФайлДокументЗаявительПредЗаяв.Item1;
                            break;
                        case 6:
                            Заявитель[i].ПредЗаяв = ФайлДокументЗаявительПредЗаяв.Item2;
                            break;
                        case 5:
                            Заявитель[i].ПредЗаяв = ФайлДокументЗаявительПредЗаяв.Item3;
                            break;
                        default:
                            errMes += "Не выбран признак лица, представившего заявление" + Environment.NewLine;
                            break;
                    }

                    if (!csrObj.UL[0].GOtpr[i].NameP.IsEmpty() || !csrObj.UL[0].GOtpr[i].INN.IsEmpty() || !csrObj.UL[0].GOtpr[i].OGRN.IsEmpty())
                    {
                        Заявитель[i].СвЗаинтЮЛ = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНТип();
                        if (!csrObj.UL[0].GOtpr[i].INN.IsEmpty()) Заявитель[i].СвЗаинтЮЛ.ИННЮЛ = csrObj.UL[0].GOtpr[i].INN.AsString;
                        if (!csrObj.UL[0].GOtpr[i].NameP.IsEmpty()) Заявитель[i].СвЗаинтЮЛ.НаимЮЛПолн = csrObj.UL[0].GOtpr[i].NameP.Value;
                        if (!csrObj.UL[0].GOtpr[i].OGRN.IsEmpty()) Заявитель[i].СвЗаинтЮЛ.ОГРН = csrObj.UL[0].GOtpr[i].OGRN.AsString;
                    }

                    if (csrObj.UL[0].GOtpr[i].FLObj.Any())
                    {
                        Заявитель[i].СвПредЗаяв = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвПредДокТип();
                        Заявитель[i].СвПредЗаяв.Fill(csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes);
                    }
                    else
                    {
                        errMes += "Нет данных о ФЛ - заявителе" + Environment.NewLine;
                    }

                    if (csrObj.UL[0].GOtpr[i].ContactObj.Any())
                    {
                        Заявитель[i].Контакт = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.КонтактТип();
                        Заявитель[i].Контакт.Fill(csrObj.UL[0].GOtpr[i].ContactObj[0].Contact, ref errMes);
                    }

                    if (!csrObj.IdVidIssue.IsEmpty())
                    {
                        Заявитель[i].СпВыдДок = ФайлДокументЗаявительСпВыдДок.Item1;
                        switch (csrObj.IdVidIssue.Value)
                        {
                            case 34:
                                Заявитель[i].СпВыдДокSpecified = true;
                                Заявитель[i].СпВыдДок = ФайлДокументЗаявительСпВыдДок.Item1;
                                break;
                            case 21:
                                Заявитель[i].СпВыдДокSpecified = true;
                                Заявитель[i].СпВыдДок = ФайлДокументЗаявительСпВыдДок.Item2;
                                break;
                            default:
                                Заявитель[i].СпВыдДокSpecified = false;
                                break;
                        }
                    }
                }
            }
            else
                errMes += "Не заполнен лист Ж" + Environment.NewLine;
        }
    }
}
