using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using System.Collections.Generic;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using Common_11 = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;

namespace Export38001
{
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
        public ФайлДокументСвЮЛПредДок СвЮЛПредДок;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("АдрРФВозр", Order = 1)]
        public Common_RO_R.АдрФИАСТип[] АдрРФВозр;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ОбстВозрТекст", Order = 2)]
        public string[] ОбстВозрТекст;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Заявитель", Order = 3)]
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
        public ФайлДокументПредмВозр ПредмВозр;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументПрСведВозр ПрСведВозр;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ПрСведВозрSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументПрПричВозр ПрПричВозр;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ПрПричВозрSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументПрЛицВозр ПрЛицВозр;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ПрЛицВозрSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументПрСвФЛВозр ПрСвФЛВозр;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ПрСвФЛВозрSpecified;

        /// <remarks/>
        public ФайлДокумент()
        {
            ДатаДок = DateTime.Now.ToString("dd.MM.yyyy");
        }

        public void Fill(ref CSRObjectGVxod csrObj, ref String errMes)
        {
            if (csrObj.Оbjection38001 != null)
            {
                if (csrObj.Оbjection38001.Object.Value != 0)
                {
                    ПредмВозр = (csrObj.Оbjection38001.Object.Value == 1) ? ФайлДокументПредмВозр.Item1
                                                                        : ФайлДокументПредмВозр.Item2;

                    if (csrObj.Оbjection38001.Sved.Value != 0)
                    {
                        ПрСведВозрSpecified = true;
                        switch (csrObj.Оbjection38001.Sved.Value)
                        {
                            case 1: ПрСведВозр = ФайлДокументПрСведВозр.Item1;
                                break;
                            case 2: ПрСведВозр = ФайлДокументПрСведВозр.Item2;
                                break;
                            case 3: ПрСведВозр = ФайлДокументПрСведВозр.Item3;
                                break;
                        }
                    }
                    if (csrObj.Оbjection38001.Reason.Value != 0)
                    {
                        ПрПричВозрSpecified = true;
                        ПрПричВозр = (csrObj.Оbjection38001.Reason.Value == 1) ? ФайлДокументПрПричВозр.Item1
                                                                              : ФайлДокументПрПричВозр.Item2;
                    }
                    if (csrObj.Оbjection38001.DistinctUL.Value != 0)
                    {
                        ПрЛицВозрSpecified = true;
                        ПрЛицВозр = (csrObj.Оbjection38001.DistinctUL.Value == 1) ? ФайлДокументПрЛицВозр.Item1
                                                                               : ФайлДокументПрЛицВозр.Item2;
                    }
                    if (csrObj.Оbjection38001.VidFL.Value != 0)
                    {
                        ПрСвФЛВозрSpecified = true;
                        switch (csrObj.Оbjection38001.VidFL.Value)
                        {
                            case 1: ПрСвФЛВозр = ФайлДокументПрСвФЛВозр.Item1;
                                break;
                            case 2: ПрСвФЛВозр = ФайлДокументПрСвФЛВозр.Item2;
                                break;
                            case 3: ПрСвФЛВозр = ФайлДокументПрСвФЛВозр.Item3;
                                break;
                        }
                    }

                    if (csrObj.UL[0].Uchr.Any() || !csrObj.Оbjection38001.DtVx.IsEmpty() && !csrObj.Оbjection38001.NumVx.IsEmpty())
                    {
                        СвЮЛПредДок = new ФайлДокументСвЮЛПредДок();

                        if (csrObj.UL[0].Uchr.Any())
                        {
                            if (csrObj.UL[0].Uchr[0].RULObj.Any())
                            {
                                СвЮЛПредДок.СвЮЛ = new Common_11.СвЮЛТип();
                                СвЮЛПредДок.СвЮЛ.ИННЮЛ = csrObj.UL[0].Uchr[0].RULObj[0].RUL.INN.Value;
                                СвЮЛПредДок.СвЮЛ.ОГРН = csrObj.UL[0].Uchr[0].RULObj[0].RUL.OGRN.Value;
                            }
                            else
                            {
                                errMes += "Программная ошибка (#3). Выгрузка невозможна." + Environment.NewLine;
                            }
                        }
                       
                        if (!csrObj.Оbjection38001.DtVx.IsEmpty() && !csrObj.Оbjection38001.NumVx.IsEmpty())
                        {
                            СвЮЛПредДок.СвДокЮЛ = new ФайлДокументСвЮЛПредДокСвДокЮЛ();
                            СвЮЛПредДок.СвДокЮЛ.ДатаПредст = csrObj.Оbjection38001.DtVx.AsString;
                            СвЮЛПредДок.СвДокЮЛ.НомерВх = csrObj.Оbjection38001.NumVx.Value;
                        }
                    }

                    if (csrObj.UL[0].Adr.Any())
                    {
                        АдрРФВозр = new Common_RO_R.АдрФИАСТип[csrObj.UL[0].Adr.Count];
                        for (int i = 0; i < csrObj.UL[0].Adr.Count; i++)
                        {
                            АдрРФВозр[i] = new Common_RO_R.АдрФИАСТип();
                            АдрРФВозр[i].Fill(ref csrObj.UL[0].Adr[i].Adr, ref errMes, true);
                        }
                    }

                    if (!csrObj.Оbjection38001.Text.IsEmpty())
                    {
                        List<String> pages = new List<string>();
                        int textCount = FillSmth.MakePages(ref pages, csrObj.Оbjection38001.Text.Value);
                        ОбстВозрТекст = new string[textCount];
                        for (int i = 0; i < textCount; i++)
                        {
                            ОбстВозрТекст[i] = pages[i];
                        }
                    }

                    if (csrObj.UL[0].GOtpr.Any())
                    {
                        Заявитель = new ФайлДокументЗаявитель[csrObj.UL[0].GOtpr.Count];
                        for (int i = 0; i < csrObj.UL[0].GOtpr.Count; i++)
                        {

                            Заявитель[i] = new ФайлДокументЗаявитель();
                            switch (csrObj.UL[0].GOtpr[i].IdVidOtpr.Value)
                            {
                                case 99:
                                    Заявитель[i].ПредВозр = ФайлДокументЗаявительПредВозр.Item1;
                                    break;
                                case 6:
                                    Заявитель[i].ПредВозр = ФайлДокументЗаявительПредВозр.Item2;
                                    break;
                                case 5:
                                    Заявитель[i].ПредВозр = ФайлДокументЗаявительПредВозр.Item3;
                                    break;
                                default:
                                    errMes += "Не выбран признак лица, представившего возражение" + Environment.NewLine;
                                    break;
                            }
                            if (!(csrObj.UL[0].GOtpr[i].NameP.IsEmpty() && csrObj.UL[0].GOtpr[i].INN.IsEmpty()) || 
                                !csrObj.UL[0].GOtpr[i].OGRN.IsEmpty())
                            {

                                Заявитель[i].СвЗаинтЮЛ = new Common_11.СвЮЛНТип();
                                if (!csrObj.UL[0].GOtpr[i].INN.IsEmpty()) Заявитель[i].СвЗаинтЮЛ.ИННЮЛ = csrObj.UL[0].GOtpr[i].INN.AsString;
                                if (!csrObj.UL[0].GOtpr[i].NameP.IsEmpty()) Заявитель[i].СвЗаинтЮЛ.НаимЮЛПолн = csrObj.UL[0].GOtpr[i].NameP.Value;
                                if (!csrObj.UL[0].GOtpr[i].OGRN.IsEmpty()) Заявитель[i].СвЗаинтЮЛ.ОГРН = csrObj.UL[0].GOtpr[i].OGRN.AsString;
                            }
                            if (csrObj.UL[0].GOtpr[i].FLObj.Any())
                            {
                                Заявитель[i].СвПредВозр = new Common_11.СвПредДокТип();
                                Заявитель[i].СвПредВозр.Fill(csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes);
                            }
                            else errMes += "Нет данных о ФЛ - заявителе" + Environment.NewLine;
                            if (csrObj.UL[0].GOtpr[i].ContactObj.Any())
                            {
                                Заявитель[i].Контакт = new Common_RO_R.КонтактТип();
                                Заявитель[i].Контакт.Fill(csrObj.UL[0].GOtpr[i].ContactObj[0].Contact, ref errMes); ;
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

                            int n = csrObj.UL[0].GOtpr[i].Num.Value;
                            var rec = csrObj.Notary.Where(r => r.Num.Value == n).FirstOrDefault();
                            if (rec != null)
                            {
                                Заявитель[i].Подпис = new Common_RO_R.ПодписТип();
                                Заявитель[i].Подпис.Fill(rec, ref errMes);
                            }
                        }
                    }
                    else errMes += "Не заполнен лист Г" + Environment.NewLine;
                }
                else errMes += "Не заполнено поле Предмет возражений." + Environment.NewLine;
            }
            else errMes += "Программная ошибка. Выгрузка невозможна." + Environment.NewLine;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвЮЛПредДок
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Common_11.СвЮЛТип СвЮЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ФайлДокументСвЮЛПредДокСвДокЮЛ СвДокЮЛ;

    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвЮЛПредДокСвДокЮЛ
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаПредст;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомерВх;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументЗаявитель
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Common_11.СвЮЛНТип СвЗаинтЮЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public Common_11.СвПредДокТип СвПредВозр;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Common_RO_R.КонтактТип Контакт;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public ФайлДокументЗаявительСпВыдДок СпВыдДок;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool СпВыдДокSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public Common_RO_R.ПодписТип Подпис;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявительПредВозр ПредВозр;
    }
}
