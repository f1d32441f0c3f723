using System;
using System.Collections.Generic;
using System.Linq;

namespace Export15016_502
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокумент
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип СвЮЛ;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ФайлДокументСвПрПредЗаяв СвПрПредЗаяв;
        
        [System.Xml.Serialization.XmlElementAttribute("СвЛицБезДов", Order=2)]
        public ФайлДокументСвЛицБезДов[] СвЛицБезДов;
        
        [System.Xml.Serialization.XmlElementAttribute("ОгрДосСвЮЛ", Order=3)]
        public ФайлДокументОгрДосСвЮЛ[] ОгрДосСвЮЛ;
        
        [System.Xml.Serialization.XmlElementAttribute("Заявитель", Order=4)]
        public ФайлДокументЗаявитель[] Заявитель;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКНД КНД;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКодСФРД КодСФРД;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДок;

        public ФайлДокумент()
        {
            this.ДатаДок = System.DateTime.Now.ToString("dd.MM.yyyy");
        }

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            СвЮЛ = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
            СвЮЛ.Fill(csrObj.UL[0], ref errMes);
            СвПрПредЗаяв = new ФайлДокументСвПрПредЗаяв();
            switch (csrObj.IdVidReg.Value)
            {
                case 141011: 
                    СвПрПредЗаяв.ПрПредЗаяв = ФайлДокументСвПрПредЗаявПрПредЗаяв.Item1;
                    if (csrObj.UL[0].SvedReshDok.Any())
                    {
                        СвПрПредЗаяв.ДатаПринРеш = csrObj.UL[0].SvedReshDok[0].DtReshDok.AsString;
                        СвПрПредЗаяв.НомерРеш = csrObj.UL[0].SvedReshDok[0].NumReshDok.AsString;
                    }
                    break; 
                case 141241: 
                    СвПрПредЗаяв.ПрПредЗаяв = ФайлДокументСвПрПредЗаявПрПредЗаяв.Item2;
                    break; 
                case 141251: 
                    СвПрПредЗаяв.ПрПредЗаяв = ФайлДокументСвПрПредЗаявПрПредЗаяв.Item3;
                    if (csrObj.UL[0].SvedReshDok.Any())
                    {
                        СвПрПредЗаяв.ДатаПринРеш = csrObj.UL[0].SvedReshDok[0].DtReshDok.AsString;
                        СвПрПредЗаяв.НомерРеш = csrObj.UL[0].SvedReshDok[0].NumReshDok.AsString;
                    }
                    break; 
                case 141052: 
                    СвПрПредЗаяв.ПрПредЗаяв = ФайлДокументСвПрПредЗаявПрПредЗаяв.Item4;
                    break; 
                case 141231: 
                    СвПрПредЗаяв.ПрПредЗаяв = ФайлДокументСвПрПредЗаявПрПредЗаяв.Item5;
                    break; 
                case 141062:
                    СвПрПредЗаяв.ПрПредЗаяв = ФайлДокументСвПрПредЗаявПрПредЗаяв.Item6;
                    break; 
                case 142011: 
                    СвПрПредЗаяв.ПрПредЗаяв = ФайлДокументСвПрПредЗаявПрПредЗаяв.Item7;
                    break;
                 default: 
                    errMes += "Основание прекращения не указано. Выгрузка невозможна." + Environment.NewLine;
                    break;
            }
            if (csrObj.UL[0].Status.Any() && csrObj.UL[0].Status[0].DtEndLikv.Value.HasValue)
                СвПрПредЗаяв.СрокЛиквООО = csrObj.UL[0].Status[0].DtEndLikv.AsString;
            // ОгрДосСвЮЛ 
            List<Ixrivo.Lorrara.Csr.CsrObjects.RecordClosedSved> Closed = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordClosedSved>();
            Closed.AddRange(csrObj.UL[0].ClosedSved.Where(r => r.IdVidObj.Value == 100998 && r.IdStatus.Value == 1));
            if (Closed.Any())
            {
                СвПрПредЗаяв.ОгрДосСвSpecified = true;
                СвПрПредЗаяв.ОгрДосСв = ФайлДокументСвПрПредЗаявОгрДосСв.Item1;
            }
            if (csrObj.UL[0].Dolgn.Count > 0) //  СвЛицБезДов
            {
                List<int> listNum = new List<int>();
                listNum = csrObj.UL[0].Dolgn.Select(r => r.Num.Value).Distinct().ToList();
                СвЛицБезДов = new ФайлДокументСвЛицБезДов[listNum.Count];
                for (int i = 0; i < listNum.Count; i++)
                {
                    СвЛицБезДов[i] = new ФайлДокументСвЛицБезДов();
                }
                List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolgn> listE1FL = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolgn>();
                List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolgn> listE2FL = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolgn>();
                List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolgn> listE3FL = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolgn>();
                // элемент 1 - российское ЮЛ
                listE1FL.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 101 && !r.IsEmptyOrDefault()));
                // элемент 2 - иностранное ЮЛ
                listE2FL.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 102 && !r.IsEmptyOrDefault()));
                // элемент 3 - ФЛ
                listE3FL.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 103 && !r.IsEmptyOrDefault()));
                for (int i = 0; i < listE1FL.Count(); i++)
                {
                    int pos1 = listNum.FindIndex(r => r == listE1FL[i].Num.Value);
                    СвЛицБезДов[pos1].СвЮЛ = new ФайлДокументСвЛицБезДовСвЮЛ();
                    if (listE1FL[i].RULObj.Any() && listE1FL[i].RULObj[0].RUL != null)
                    {
                        СвЛицБезДов[pos1].СвЮЛ.Fill(ref listE1FL[i].RULObj[0].RUL, ref errMes);
                        if (listE1FL[i].ClosedSved.Any())
                        {
                            if (listE1FL[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                СвЛицБезДов[pos1].СвЮЛ.ОгрДосСвSpecified = true;
                                СвЛицБезДов[pos1].СвЮЛ.ОгрДосСв = ФайлДокументСвЛицБезДовСвЮЛОгрДосСв.Item1;
                            }
                        }
                    }
                    else
                        errMes += "Сбой при работе с российским ЮЛ, имеющем право действовать от имени ЮЛ без доверенности" + Environment.NewLine;
                }
                for (int i = 0; i < listE2FL.Count(); i++)
                {
                    int pos2 = listNum.FindIndex(r => r == listE2FL[i].Num.Value);
                    СвЛицБезДов[pos2].СвЮЛИн = new ФайлДокументСвЛицБезДовСвЮЛИн();
                    if (listE2FL[i].IULObj.Any() && listE2FL[i].IULObj[0].IUL != null)
                    {
                        СвЛицБезДов[pos2].СвЮЛИн.Fill(ref listE2FL[i].IULObj[0].IUL, ref errMes);
                        if (listE2FL[i].ClosedSved.Any())
                        {
                            if (listE2FL[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                СвЛицБезДов[pos2].СвЮЛИн.ОгрДосСвSpecified = true;
                                СвЛицБезДов[pos2].СвЮЛИн.ОгрДосСв = ФайлДокументСвЛицБезДовСвЮЛИнОгрДосСв.Item1;
                            }
                        }
                    }
                    else
                        errMes += "Сбой при работе с иностранным ЮЛ, имеющем право действовать от имени ЮЛ без доверенности" + Environment.NewLine;
                }
                for (int i = 0; i < listE3FL.Count(); i++)
                {
                    int pos3 = listNum.FindIndex(r => r == listE3FL[i].Num.Value);
                    СвЛицБезДов[pos3].СвФЛ = new ФайлДокументСвЛицБезДовСвФЛ();
                    if (listE3FL[i].FLObj.Any() && listE3FL[i].FLObj[0].FL != null)
                    {
                        СвЛицБезДов[pos3].СвФЛ.Fill(ref listE3FL[i].FLObj[0].FL, ref errMes);
                        if (!listE3FL[i].Dolgn.IsEmpty()) 
                            СвЛицБезДов[pos3].СвФЛ.Должн = listE3FL[i].Dolgn.Value; 
                        if (listE3FL[i].ClosedSved.Any())
                        {
                            if (listE3FL[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                СвЛицБезДов[pos3].СвФЛ.ОгрДосСвSpecified = true;
                                СвЛицБезДов[pos3].СвФЛ.ОгрДосСв = ФайлДокументСвЛицБезДовСвФЛОгрДосСв.Item1;
                            }
                        }
                    }
                    else
                        errMes += "Сбой при работе с ФЛ, имеющем право действовать от имени ЮЛ без доверенности" + Environment.NewLine;
                }
            }
            // частное объяснение
            if (!csrObj.Оbjection38001.Text.IsEmpty())
            {
                List<string> overflowMessage = new List<string>();
                int pages = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.FillSmth.MakePages(ref overflowMessage, csrObj.Оbjection38001.Text.Value);
                ОгрДосСвЮЛ = new ФайлДокументОгрДосСвЮЛ[pages];
                for (int i = 0; i < pages; i++)
                {
                    ОгрДосСвЮЛ[i] = new ФайлДокументОгрДосСвЮЛ();
                    ОгрДосСвЮЛ[i].ОбОснОгрСв = overflowMessage[i];
                }
            }
            // данные о заявителе
            if (csrObj.UL[0].GOtpr.Count > 0)
            {
                Заявитель = new ФайлДокументЗаявитель[csrObj.UL[0].GOtpr.Count];
                for (int i = 0; i < csrObj.UL[0].GOtpr.Count; i++)
                {
                    Заявитель[i] = new ФайлДокументЗаявитель();
                    switch (csrObj.UL[0].GOtpr[i].IdVidOtpr.Value)
                    {
                        case 6: 
                            Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1;
                            break; 
                        case 22: 
                            Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2;
                            break; 
                        default: 
                            errMes += "Не выбран вид заявителя" + Environment.NewLine;
                            break;
                    }
                    if (csrObj.UL[0].GOtpr[i].FLObj.Count() > 0)
                    {
                        Заявитель[i].СвЗаяв = new ФайлДокументЗаявительСвЗаяв();
                        if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChINN(csrObj.UL[0].GOtpr[i].FLObj[0].FL))
                        {
                            Заявитель[i].СвЗаяв.ИННФЛ = csrObj.UL[0].GOtpr[i].FLObj[0].FL.INN.Value;
                        }
                        if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChFIO(csrObj.UL[0].GOtpr[i].FLObj[0].FL))
                        {
                            Заявитель[i].СвЗаяв.ФИО = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
                            Заявитель[i].СвЗаяв.ФИО.Fill(ref csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes, true);
                        }
                        else
                        {
                            errMes += "Нет данных о ФИО заявителя" + Environment.NewLine;
                        }
                        if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChMR(csrObj.UL[0].GOtpr[i].FLObj[0].FL))
                        {
                            Заявитель[i].СвЗаяв.СвРожд = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СведРождТип();
                            Заявитель[i].СвЗаяв.СвРожд.Fill(ref csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes);
                        }
                        if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChDUL(csrObj.UL[0].GOtpr[i].FLObj[0].FL))
                        {
                            Заявитель[i].СвЗаяв.УдЛичнФЛ = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип();
                            Заявитель[i].СвЗаяв.УдЛичнФЛ.Fill(ref csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes);
                        }
                    }
                    else
                        errMes += "Нет данных о заявителе" + Environment.NewLine;
                    if (csrObj.UL[0].GOtpr[i].ContactObj.Any())
                    {
                        if (!csrObj.UL[0].GOtpr[i].ContactObj[0].Contact.EMail.IsEmpty())
                            Заявитель[i].Email = csrObj.UL[0].GOtpr[i].ContactObj[0].Contact.EMail.AsString;
                        if (!csrObj.UL[0].GOtpr[i].ContactObj[0].Contact.Telefon.IsEmpty())
                            Заявитель[i].Тлф = csrObj.UL[0].GOtpr[i].ContactObj[0].Contact.Telefon.AsString;
                    }
                    // только для первого заявителя
                    if (i == 0)
                    {
                        if (i == 0 && csrObj.IdVidIssue.Value > 0)
                        {
                            Заявитель[i].ВидВыдач = ФайлДокументЗаявительВидВыдач.Item1;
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
                    // подпись
                    int PodNum = csrObj.UL[0].GOtpr[i].Num.Value;
                    Ixrivo.Lorrara.Csr.CsrObjects.RecordNotary rec = csrObj.Notary.Where(r => r.Num.Value == PodNum).FirstOrDefault();
                    if (rec != null)
                    {
                        Заявитель[i].Подпис = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ПодписТип();
                        Заявитель[i].Подпис.Fill(rec, ref errMes);
                    }
                }
            }
            else
            {
                errMes += "Нет данных о заявителях" + Environment.NewLine;
            }
        }
    }

}
