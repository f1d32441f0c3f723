using System;
using System.Linq;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using CsrObjects = Ixrivo.Lorrara.Csr.CsrObjects;

namespace Export19001_502
{
    // Этот исходный код был создан с помощью xsd, версия=2.0.50727.3038.


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class Файл : IxmlF
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ФайлДокумент Документ;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИдФайл;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ВерсПрог;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлВерсФорм ВерсФорм;

        public void Fill(string filename, string versprog, ref CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            if (csrObj.UL.Count > 0)
            {
                Документ = new ФайлДокумент();
                Документ.Fill(ref csrObj, ref errMes);
            }
            else
            {
                errMes += "Программная ошибка. Выгрузка невозможна." + Environment.NewLine;
            }
            ИдФайл = filename;
            ВерсПрог = versprog;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокумент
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаПринРеш;

        public ФайлДокумент()
        {
            ДатаДок = DateTime.Now.ToString("dd.MM.yyyy");
        }


        public void Fill(ref CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            СвЮЛ = new ФайлДокументСвЮЛ();
            CsrObjects.CSRObjectUL ul = csrObj.UL[0];
            if (ChRUL.ChINN(ul))
            {
                СвЮЛ.ИННЮЛ = ul.INN.AsString;
            }
            else
            {
                errMes += "Не указан ИНН" + Environment.NewLine;
            }
            if (ChRUL.ChOGRN(ul))
            {
                СвЮЛ.ОГРН = ul.OGRN.AsString;
            }
            else
            {
                errMes += "Не указан ОГРН" + Environment.NewLine;
            }
            if (ul.Status.Count > 0 && !ul.Status[0].IsEmptyOrDefault())
            {
                ДатаПринРеш = ul.Status[0].DtReshLikv.AsString;
            }
            else
            {
                errMes += "Нет даты решения о ликвидации" + Environment.NewLine;
            }



            if (ul.GOtpr.Count > 0)
            {
                Заявитель = new ФайлДокументЗаявитель[ul.GOtpr.Count];
                for (int i = 0; i < ul.GOtpr.Count; i++)
                {
                    Заявитель[i] = new ФайлДокументЗаявитель();
                    switch (ul.GOtpr[i].IdVidOtpr.Value)
                    {
                        case 3:
                            Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1;
                            break;
                        case 4:
                            Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2;
                            break;
                        default:
                            errMes += "Не выбран вид заявителя" + Environment.NewLine;
                            break;
                    }

                    if (!(ul.GOtpr[i].OGRN.IsEmpty() && ul.GOtpr[i].INN.IsEmpty()) || !ul.GOtpr[i].NameP.IsEmpty())
                    {
                        Заявитель[i].СвЮЛ = new ФайлДокументЗаявительСвЮЛ();
                        if (!ul.GOtpr[i].OGRN.IsEmpty())
                        {
                            Заявитель[i].СвЮЛ.ОГРН = ul.GOtpr[i].OGRN.Value;
                        }
                        if (!ul.GOtpr[i].INN.IsEmpty())
                        {
                            Заявитель[i].СвЮЛ.ИННЮЛ = ul.GOtpr[i].INN.Value;
                        }
                        if (!ul.GOtpr[i].NameP.IsEmpty())
                        {
                            Заявитель[i].СвЮЛ.НаимЮЛПолн = ul.GOtpr[i].NameP.Value;
                        }

                    }

                    if (ul.GOtpr[i].FLObj.Count() > 0)
                    {
                        Заявитель[i].СвЗаяв = new ФайлДокументЗаявительСвЗаяв();
                        if (!ul.GOtpr[i].FLObj[0].FL.INN.IsEmpty())
                        {
                            Заявитель[i].СвЗаяв.ИННФЛ = ul.GOtpr[i].FLObj[0].FL.INN.AsString;
                        }
                        if (ChFL.ChFIO(ul.GOtpr[i].FLObj[0].FL))
                        {
                            Заявитель[i].СвЗаяв.ФИО = new ФИОПрТип();
                            Заявитель[i].СвЗаяв.ФИО.Fill(ref ul.GOtpr[i].FLObj[0].FL, ref errMes, IsRus: true);
                        }
                        else
                        {
                            errMes += "ФИО заявителя ??" + Environment.NewLine;
                        }
                        if (ChFL.ChMR(ul.GOtpr[i].FLObj[0].FL))
                        {
                            Заявитель[i].СвЗаяв.СвРожд = new СведРождТип();
                            Заявитель[i].СвЗаяв.СвРожд.Fill(ref ul.GOtpr[i].FLObj[0].FL, ref errMes);
                        }
                        if (ChFL.ChDUL(ul.GOtpr[i].FLObj[0].FL))
                        {
                            Заявитель[i].СвЗаяв.УдЛичнФЛ = new УдЛичнФЛТип();
                            Заявитель[i].СвЗаяв.УдЛичнФЛ.Fill(ref ul.GOtpr[i].FLObj[0].FL, ref errMes);
                        }
                    }

                    if (ul.GOtpr[i].ContactObj.Any())
                    {
                        if (!ul.GOtpr[i].ContactObj[0].Contact.EMail.IsEmpty())
                        {
                            Заявитель[i].Email = ul.GOtpr[i].ContactObj[0].Contact.EMail.AsString;
                        }
                    }

                    int applicantNum = ul.GOtpr[i].Num.Value;
                    var n = csrObj.Notary.Where(r => r.Num.Value == applicantNum).FirstOrDefault();
                    if (n != null)
                    {
                        Заявитель[i].Подпис = new ПодписТип();
                        Заявитель[i].Подпис.Fill(n, ref errMes);
                    }
                }
            }
            else
            {
                errMes += "Нет данных о заявителях" + Environment.NewLine;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвЮЛ
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРН;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;

        public ФайлДокументСвЮЛ()
        {
        }
    }
}
