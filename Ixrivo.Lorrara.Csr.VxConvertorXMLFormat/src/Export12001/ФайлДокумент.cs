using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;

namespace Export12001
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
            ДатаДок = DateTime.Now.ToShortDateString();
        }

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            СвЮЛ = new ФайлДокументСвЮЛ();
            СвЮЛ.Fill(ref csrObj, ref errMes);
            if (csrObj.UL[0].GOtpr.Count > 0)
            {
                Заявитель = new ФайлДокументЗаявитель[csrObj.UL[0].GOtpr.Count];
                for (int i = 0; i < csrObj.UL[0].GOtpr.Count; i++)
                {
                    Заявитель[i] = new ФайлДокументЗаявитель();
                    switch (csrObj.UL[0].GOtpr[i].IdVidOtpr.Value)
                    {
                        case 2://учреди
                            Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1;
                            break;
                        case 6://вышест органа
                            Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2;
                            break;
                        case 22://реестродержатель
                            Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item3;
                            break;
                        default:
                            errMes += "Не выбран вид заявителя" + Environment.NewLine;
                            break;
                    }
                    if (!csrObj.UL[0].GOtpr[i].UprUL.OGRN.IsEmpty() || !csrObj.UL[0].GOtpr[i].UprUL.INN.IsEmpty() || !csrObj.UL[0].GOtpr[i].UprUL.NameP.IsEmpty())
                    {
                        Заявитель[i].СвУпрОрг = new Common_RO_R.СвЮЛНТип();
                        Заявитель[i].СвУпрОрг.Fill(ref csrObj.UL[0].GOtpr[i].UprUL, ref errMes);
                    }
                    Заявитель[i].СведЗаяв = new Common_RO_R.СведЗаявТип();
                    Заявитель[i].СведЗаяв.СвФЛЗаяв = new Common_RO_R.СведЗаявТипСвФЛЗаяв();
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
                                errMes += "Ошибка выгрузки - отсутствует адрес ФЛ заявителя." + Environment.NewLine;
                            }
                        }
                        else
                        {
                            errMes += "Ошибка выгрузки - отсутствует адрес ФЛ заявителя." + Environment.NewLine;
                        }
                        if (csrObj.UL[0].GOtpr[i].FLObj[0].ContactObj.Count() > 0 && !csrObj.UL[0].GOtpr[i].FLObj[0].ContactObj[0].Contact.IsEmptyOrDefault())
                        {
                            Заявитель[i].СведЗаяв.Контакт = new Common_RO_R.КонтактТип();
                            Заявитель[i].СведЗаяв.Контакт.Fill(csrObj.UL[0].GOtpr[i].FLObj[0].ContactObj[0].Contact, ref errMes);
                        }
                        //Способ выдачи документа. Последний документ имеет иной вид, пишем только нужный способ вывода и в первом поле заявителя
                        if (csrObj.IdVidIssue.Value == 1 || csrObj.IdVidIssue.Value == 2 || csrObj.IdVidIssue.Value == 4)
                            if (i == 0)
                            {
                                Заявитель[i].СпВыдДок = Common_RO_R.ФайлДокументЗаявительСпВыдДок.Item1;
                                Заявитель[i].СпВыдДок = Common_RO_R.FillSmth.FillIss(csrObj.IdVidIssue.Value, ref errMes);
                                Заявитель[i].СпВыдДокSpecified = true;
                            }
                            else
                                Заявитель[i].СпВыдДокSpecified = false;
                        //Подпись - если есть подписант с соответствующим номером
                        int applicantNum = csrObj.UL[0].GOtpr[i].Num.Value;
                        var notary = csrObj.Notary.Where(r => r.Num.Value == applicantNum).FirstOrDefault();
                        if (notary != null)
                        {
                            Заявитель[i].Подпис = new Common_RO_R.ПодписТип();
                            Заявитель[i].Подпис.Fill(notary, ref errMes);
                        }
                    }
                }
            }
            else
                errMes += "Нет данных о заявителях" + Environment.NewLine;
        }
    }
}
