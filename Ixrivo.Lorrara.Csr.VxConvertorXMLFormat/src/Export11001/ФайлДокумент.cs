using System;
using System.Linq;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
using System.Windows.Forms;

namespace Export11001
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокумент
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ФайлДокументСвЮЛ СвЮЛ;

        [System.Xml.Serialization.XmlElementAttribute("Заявитель", Order = 1)]
        public ФайлДокументЗаявитель[] Заявитель;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКНД КНД;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКодСФРД КодСФРД;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДок;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЗАТО СвЗАТО;

        public ФайлДокумент()
        {
            this.ДатаДок = DateTime.Now.ToShortDateString();
        }

        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            bool mes = false;
            СвЮЛ = new ФайлДокументСвЮЛ();
            СвЮЛ.Fill(ref csrObj, ref errMes);

            if (csrObj.UL[0].GOtpr.Count > 0)
            {
                Заявитель = new ФайлДокументЗаявитель[csrObj.UL[0].GOtpr.Count];
                for (int i = 0; i < csrObj.UL[0].GOtpr.Count; ++i)
                {
                    Заявитель[i] = new ФайлДокументЗаявитель();
                    switch (csrObj.UL[0].GOtpr[i].IdVidOtpr.Value)
                    {
                        case 3:
                            Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1;
                            break;

                        case 4:
                            Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2;
                            break;

                        case 22:
                            Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item3;
                            break;

                        default:
                            errMes += "Не выбран вид заявителя" + System.Environment.NewLine;
                            break;
                    }
                    if (Заявитель[i].ВидЗаявит != ФайлДокументЗаявительВидЗаявит.Item2 || csrObj.UL[0].Uchr.Count() != 1)
                    {
                        if (!csrObj.UL[0].GOtpr[i].OGRN.IsEmpty() || !csrObj.UL[0].GOtpr[i].INN.IsEmpty() || !csrObj.UL[0].GOtpr[i].NameP.IsEmpty())
                        {
                            Заявитель[i].СвЮЛУчр = new СвЮЛНТип();
                            if (!csrObj.UL[0].GOtpr[i].OGRN.IsEmpty())
                            {
                                Заявитель[i].СвЮЛУчр.ОГРН = csrObj.UL[0].GOtpr[i].OGRN.Value;
                            }
                            if (!csrObj.UL[0].GOtpr[i].INN.IsEmpty())
                            {
                                Заявитель[i].СвЮЛУчр.ИННЮЛ = csrObj.UL[0].GOtpr[i].INN.Value;
                            }
                            if (!csrObj.UL[0].GOtpr[i].NameP.IsEmpty())
                            {
                                Заявитель[i].СвЮЛУчр.НаимЮЛПолн = csrObj.UL[0].GOtpr[i].NameP.Value;
                            }
                            else
                            {
                                errMes += "Не не введено наименование заявителя - ЮЛ" + System.Environment.NewLine;
                            }
                        }
                    }
                    else
                    {
                        mes = true;
                    }
                    if (!csrObj.UL[0].GOtpr[i].UprUL.OGRN.IsEmpty() || !csrObj.UL[0].GOtpr[i].UprUL.INN.IsEmpty() || !csrObj.UL[0].GOtpr[i].UprUL.NameP.IsEmpty())
                    {
                        Заявитель[i].СвУпрОргУчр = new СвЮЛНТип();
                        if (!csrObj.UL[0].GOtpr[i].UprUL.OGRN.IsEmpty())
                        {
                            Заявитель[i].СвУпрОргУчр.ОГРН = csrObj.UL[0].GOtpr[i].UprUL.OGRN.Value;
                        }
                        if (!csrObj.UL[0].GOtpr[i].UprUL.INN.IsEmpty())
                        {
                            Заявитель[i].СвУпрОргУчр.ИННЮЛ = csrObj.UL[0].GOtpr[i].UprUL.INN.Value;
                        }
                        if (!csrObj.UL[0].GOtpr[i].UprUL.NameP.IsEmpty())
                        {
                            Заявитель[i].СвУпрОргУчр.НаимЮЛПолн = csrObj.UL[0].GOtpr[i].UprUL.NameP.Value;
                        }
                        else
                        {
                            errMes += "Не не введено наименование заявителя - ЮЛ" + System.Environment.NewLine;
                        }
                    }
                    if (Заявитель[i].ВидЗаявит != ФайлДокументЗаявительВидЗаявит.Item1 || csrObj.UL[0].Uchr.Count() != 1)
                    {
                        Заявитель[i].СведЗаяв = new СведЗаяв2Тип();
                        Заявитель[i].СведЗаяв.СвФЛЗаяв = new СведЗаяв2ТипСвФЛЗаяв();
                        if (Заявитель[i].ВидЗаявит != ФайлДокументЗаявительВидЗаявит.Item1 || csrObj.UL[0].Uchr.Count() == 0)
                        {
                            if (csrObj.UL[0].GOtpr[i].FLObj.Count() > 0)
                            {
                                if (csrObj.UL[0].GOtpr[i].FLObj[0].AdrObj.Count() > 0)
                                {
                                    if (!csrObj.UL[0].GOtpr[i].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                                    {
                                        Заявитель[i].СведЗаяв.СвФЛЗаяв.Fill(ref csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes, csrObj.UL[0].GOtpr[i].FLObj[0].AdrObj[0]);
                                    }
                                    else
                                    {
                                        Заявитель[i].СведЗаяв.СвФЛЗаяв.Fill(ref csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes, null);
                                    }
                                }
                                else
                                {
                                    Заявитель[i].СведЗаяв.СвФЛЗаяв.Fill(ref csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes, null);
                                }
                                if (csrObj.UL[0].GOtpr[i].FLObj[0].ContactObj.Count() > 0)
                                {
                                    if (!csrObj.UL[0].GOtpr[i].FLObj[0].ContactObj[0].Contact.IsEmptyOrDefault())
                                    {
                                        Заявитель[i].СведЗаяв.Контакт = new КонтактТип();
                                        Заявитель[i].СведЗаяв.Контакт.Fill(csrObj.UL[0].GOtpr[i].FLObj[0].ContactObj[0].Contact, ref errMes);
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (csrObj.UL[0].GOtpr[i].FLObj.Count() > 0)
                            {
                                Заявитель[i].СведЗаяв.СвФЛЗаяв.ФИО = new ФИОТип();
                                Заявитель[i].СведЗаяв.СвФЛЗаяв.ФИО.Fill(ref csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes);

                                string f = csrObj.UL[0].GOtpr[i].FLObj[0].FL.FamFL.Value.Trim();
                                string im = csrObj.UL[0].GOtpr[i].FLObj[0].FL.NameFL.Value.Trim();
                                string o = csrObj.UL[0].GOtpr[i].FLObj[0].FL.OtchFL.Value.Trim();

                                if (csrObj.UL[0].GOtpr.Where(r => r.IdVidOtpr.Value == 3 && r.FLObj != null && r.FLObj.Count() > 0 &&
                                    r.FLObj[0].FL.FamFL.Value.Trim() == f &&
                                    r.FLObj[0].FL.NameFL.Value.Trim() == im &&
                                    r.FLObj[0].FL.OtchFL.Value.Trim() == o).Count() > 1)
                                {
                                    if (!(csrObj.UL[0].GOtpr[i].FLObj[0].FL.Birthday.IsEmpty() & csrObj.UL[0].GOtpr[i].FLObj[0].FL.Birthplace.IsEmpty()))
                                    {
                                        Заявитель[i].СведЗаяв.СвФЛЗаяв.СвРожд = new СведРождТип();
                                        Заявитель[i].СведЗаяв.СвФЛЗаяв.СвРожд.Fill(ref csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes);
                                    }
                                    else
                                    {
                                        errMes += "В случае, если указано два заявителя - ФЛ с одинаковыми ФИО, необходимо заполнить пункт 4.3 Листа Н" + System.Environment.NewLine;
                                    }
                                    mes = true;
                                }

                                if (csrObj.UL[0].GOtpr[i].FLObj[0].ContactObj.Count() > 0)
                                {
                                    if (!csrObj.UL[0].GOtpr[i].FLObj[0].ContactObj[0].Contact.IsEmptyOrDefault())
                                    {
                                        Заявитель[i].СведЗаяв.Контакт = new КонтактТип();
                                        Заявитель[i].СведЗаяв.Контакт.Fill(csrObj.UL[0].GOtpr[i].FLObj[0].ContactObj[0].Contact, ref errMes);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        mes = true;
                        if (csrObj.UL[0].GOtpr[i].FLObj.Count() > 0 && csrObj.UL[0].GOtpr[i].FLObj[0].ContactObj.Count() > 0 && !csrObj.UL[0].GOtpr[i].FLObj[0].ContactObj[0].Contact.IsEmptyOrDefault())
                        {
                            Заявитель[i].СведЗаяв = new СведЗаяв2Тип();
                            Заявитель[i].СведЗаяв.Контакт = new КонтактТип();
                            Заявитель[i].СведЗаяв.Контакт.Fill(csrObj.UL[0].GOtpr[i].FLObj[0].ContactObj[0].Contact, ref errMes);
                        }
                    }
                    if (csrObj.IdVidIssue.Value == 1 || csrObj.IdVidIssue.Value == 2 || csrObj.IdVidIssue.Value == 4)
                    {
                        if (i == 0)
                        {
                            Заявитель[i].СпВыдДок = ФайлДокументЗаявительСпВыдДок.Item1;
                            Заявитель[i].СпВыдДок = FillSmth.FillIss(csrObj.IdVidIssue.Value, ref errMes);
                            Заявитель[i].СпВыдДокSpecified = true;
                        }
                        else
                        {
                            Заявитель[i].СпВыдДокSpecified = false;
                        }
                    }
                    else
                    {
                        Заявитель[i].СпВыдДокSpecified = false;
                    }

                    int applicantNum = csrObj.UL[0].GOtpr[i].Num.Value;

                    RecordNotary n = csrObj.Notary.Where(r => r.Num.Value == applicantNum).FirstOrDefault();
                    if (n != null)
                    {
                        Заявитель[i].Подпис = new ПодписТип();
                        Заявитель[i].Подпис.Fill(n, ref errMes);
                    }
                }
            }
            else
            {
                errMes += "Нет данных о заявителях" + System.Environment.NewLine;
            }
            if (errMes == "")
            {
                if (mes)
                {
                    MessageBox.Show("Обратите внимание, что в ряде случаев не все данные листа Н формы 11001 попадают на печать." + System.Environment.NewLine +
                        "Подробную информацию можно найти в файле помощи в разделе Самые популярные вопросы");
                }
            }
        }
    }
}
