using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

using Ixrivo.Lorrara.Csr.CsrObjects;

using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;

namespace Export13014
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокумент : object
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ФайлДокументСвЮЛ СвЮЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Заявитель", Order = 1)]
        public ФайлДокументЗаявитель[] Заявитель;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКНД КНД;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКодСФРД КодСФРД;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДок;

        /// <remarks/>
        public ФайлДокумент()
        {
            ДатаДок = System.DateTime.Now.ToString("dd.MM.yyyy");
        }

        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            // СвЮЛ
            СвЮЛ = new ФайлДокументСвЮЛ();
            СвЮЛ.Fill(ref csrObj, ref errMes);

            CSRObjectUL ul = csrObj.UL[0];

            // Заявитель
            if (ul.GOtpr.Count > 0)
            {
                Заявитель = new ФайлДокументЗаявитель[ul.GOtpr.Count];

                for (int i = 0; i < ul.GOtpr.Count; i++)
                {
                    Заявитель[i] = new ФайлДокументЗаявитель();

                    #region ВидЗаявит
                    switch (ul.GOtpr[i].IdVidOtpr.Value)
                    {
                        case 6:
                            Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1;
                            break;
                        case 22:
                            Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2;
                            break;
                        case 32:
                            Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item3;
                            break;
                        case 64:
                            Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item4;
                            break;
                        case 31:
                            Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item5;
                            break;
                        case 65:
                            Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item6;
                            break;
                        default:
                            errMes += "Не выбран вид заявителя" + Environment.NewLine;
                            break;
                    }
                    #endregion

                    #region СведЗаяв
                    // Физическое лицо заявителя
                    if (ul.GOtpr[i].FLObj.Count() > 0)
                    {
                        Заявитель[i].СведЗаяв = new Common_RO_R.СвФЛТип();
                        Заявитель[i].СведЗаяв.Fill(ref ul.GOtpr[i].FLObj[0].FL, ref errMes);
                    }

                    #endregion

                    #region Email
                    if (ul.GOtpr[i].ContactObj.Any())
                    {
                        if (!ul.GOtpr[i].ContactObj[0].Contact.EMail.IsEmpty())
                            Заявитель[i].Email = ul.GOtpr[i].ContactObj[0].Contact.EMail.AsString;
                    }
                    #endregion

                    #region Тлф
                    if (ul.GOtpr[i].ContactObj.Any())
                    {
                        if (!ul.GOtpr[i].ContactObj[0].Contact.Telefon.IsEmpty())
                        {
                            Заявитель[i].Тлф = ul.GOtpr[i].ContactObj[0].Contact.Telefon.AsString;
                        }
                    }
                    #endregion

                    #region ВидВыдач
                    if ((i == 0) && (csrObj.IdVidIssue.Value > 0))
                    {
                        Заявитель[i].ВидВыдач = ФайлДокументЗаявительВидВыдач.Item1;
                        Заявитель[i].ВидВыдачSpecified = true;
                    } // if (i == 0)
                    else { Заявитель[i].ВидВыдачSpecified = false; }; // if (i > 0)
                    #endregion

                    #region Подпись
                    int applicantNum = ul.GOtpr[i].Num.Value; // Номер строки с данными о заявителе
                    RecordNotary notary = csrObj.Notary.Where(r => r.Num.Value == applicantNum).FirstOrDefault();
                    if (notary != null)
                    {
                        Заявитель[i].Подпис = new Common_RO_R.ПодписТип();
                        Заявитель[i].Подпис.Fill(notary, ref errMes);
                    };
                    #endregion
                } // for (int i = 0
            } // if (ul.GOtpr.Count > 0)
            else
            {
                errMes += "Нет данных о заявителях" + Environment.NewLine;
            }
        } // Fill

    }

}
