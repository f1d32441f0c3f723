using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;

namespace Export18003
{


    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокумент
    {
        public ФайлДокумент()
        {
            this.ДатаДок = System.DateTime.Now.ToString("dd.MM.yyyy");
        }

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


        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            СвЮЛ = new ФайлДокументСвЮЛ();
            СвЮЛ.Fill(ref csrObj, ref errMes);

            if (csrObj.UL[0].GOtpr.Count > 0)
            {
                Заявитель = new ФайлДокументЗаявитель[csrObj.UL[0].GOtpr.Count];

                for (int i = 0; i < csrObj.UL[0].GOtpr.Count; i++)
                {
                    Заявитель[i] = new ФайлДокументЗаявитель();

                    //Вид заявителя
                    switch (csrObj.UL[0].GOtpr[i].IdVidOtpr.Value)
                    {
                        case 6:
                            Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1;
                            break;
                        case 22:
                            Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2;
                            break;
                        default:
                            errMes += @"Не выбран вид заявителя" + Environment.NewLine;
                            break;
                    }

                    if (csrObj.UL[0].GOtpr[i].FLObj.Count() > 0)
                    {
                        Заявитель[i].СвЗаяв = new ФайлДокументЗаявительСвЗаяв();
                        if (!csrObj.UL[0].GOtpr[i].FLObj[0].FL.INN.IsEmpty())
                        {
                            Заявитель[i].СвЗаяв.ИННФЛ = csrObj.UL[0].GOtpr[i].FLObj[0].FL.INN.AsString;
                        }


                        if (Common_RO_R.ChFL.ChFIO(csrObj.UL[0].GOtpr[i].FLObj[0].FL))
                        {
                            Заявитель[i].СвЗаяв.ФИО = new Common_RO_R.ФИОПрТип();
                            Заявитель[i].СвЗаяв.ФИО.Fill(ref csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes, true);
                        }
                        else
                        {
                            errMes += @"ФИО заявителя ??" + Environment.NewLine;
                        }

                        if (Common_RO_R.ChFL.ChMR(csrObj.UL[0].GOtpr[i].FLObj[0].FL))
                        {
                            Заявитель[i].СвЗаяв.СвРожд = new Common_RO_R.СведРождТип();
                            Заявитель[i].СвЗаяв.СвРожд.Fill(ref csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes);
                        }

                        if (Common_RO_R.ChFL.ChDUL(csrObj.UL[0].GOtpr[i].FLObj[0].FL))
                        {
                            Заявитель[i].СвЗаяв.УдЛичнФЛ = new Common_RO_R.УдЛичнФЛТип();
                            Заявитель[i].СвЗаяв.УдЛичнФЛ.Fill(ref csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes);
                        }

                    }
                    else
                    {
                        errMes += @"Нет данных о заявителях" + Environment.NewLine;
                    }


                    if (csrObj.UL[0].GOtpr[i].ContactObj.Any())
                    {
                        if (!csrObj.UL[0].GOtpr[i].ContactObj[0].Contact.EMail.IsEmpty())
                        {
                            Заявитель[i].Email = csrObj.UL[0].GOtpr[i].ContactObj[0].Contact.EMail.AsString;
                        }

                        if (!csrObj.UL[0].GOtpr[i].ContactObj[0].Contact.Telefon.IsEmpty())
                        {
                            Заявитель[i].Тлф = csrObj.UL[0].GOtpr[i].ContactObj[0].Contact.Telefon.AsString;
                        }
                    }


                    #region "Вариант получения документов"

                    if (i == 0)
                    {
                        if (i == 0 && csrObj.IdVidIssue.Value > 0)
                        {
                            Заявитель[i].ВидВыдач = ФайлДокументЗаявительВидВыдач.Item1;
                            Заявитель[i].ВидВыдачSpecified = true;
                        }
                        else
                        {
                            Заявитель[i].ВидВыдачSpecified = false;
                        }
                    }
                    else
                    {
                        Заявитель[i].ВидВыдачSpecified = false;
                    }

                    #endregion


                    int numZayv = csrObj.UL[0].GOtpr[i].Num.Value;
                    var notaryDat = csrObj.Notary.Where(r => r.Num.Value == numZayv).FirstOrDefault();
                    if (notaryDat != null)
                    {
                        Заявитель[i].Подпис = new Common_RO_R.ПодписТип();
                        Заявитель[i].Подпис.Fill(notaryDat, ref errMes);
                    }

                }
            }
            else
            {
                errMes += @"Нет данных о заявителях" + Environment.NewLine;
            }
        }


    }
    
}
