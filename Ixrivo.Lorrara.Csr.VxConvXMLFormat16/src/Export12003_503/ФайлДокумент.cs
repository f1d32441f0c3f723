using System.Xml.Serialization;
using System.Collections.Generic;
using Ixrivo.Lorrara.Csr.CsrObjects;
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;

//
// Исходный код создан с помощью средства "Xsd2Code"
// Версия исполнения:2.0.50727.3038
// 
namespace Export12003_503
{
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокумент {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвРеоргЮЛ", Order=0)]
        public ФайлДокументСвРеоргЮЛ[] СвРеоргЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ОгрДосСвЮЛ", Order=1)]
        public ФайлДокументОгрДосСвЮЛ[] ОгрДосСвЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Заявитель", Order=2)]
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
        public ФайлДокументПричПред ПричПред;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаПринРеш;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомерРеш;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументФормРеорг ФормРеорг;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ФормРеоргSpecified;

        public ФайлДокумент()
        {
            this.ДатаДок = System.DateTime.Now.ToString("dd.MM.yyyy");
        }


        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            ПричПред = ФайлДокументПричПред.Item1;
            switch (csrObj.IdVidReg.Value)
            {
                case 124011:
                    ФормРеоргSpecified = false;
                    ПричПред = ФайлДокументПричПред.Item2; break;
                case 124031:
                    ФормРеоргSpecified = false;
                    ПричПред = ФайлДокументПричПред.Item3;
                    break;
                case 123011:
                    ФормРеоргSpecified = true;
                    ФормРеорг = ФайлДокументФормРеорг.Item1;
                    ФормРеорг = ФайлДокументФормРеорг.Item1;
                    break;
                case 123021:
                    ФормРеоргSpecified = true;
                    ФормРеорг = ФайлДокументФормРеорг.Item1;
                    ФормРеорг = ФайлДокументФормРеорг.Item2; 
                    break;
                case 123031:
                    ФормРеоргSpecified = true;
                    ФормРеорг = ФайлДокументФормРеорг.Item1;
                    ФормРеорг = ФайлДокументФормРеорг.Item3; 
                    break;
                case 123041:
                    ФормРеоргSpecified = true;
                    ФормРеорг = ФайлДокументФормРеорг.Item1;
                    ФормРеорг = ФайлДокументФормРеорг.Item4; 
                    break;
                case 123051:
                case 123052:
                    ФормРеоргSpecified = true;
                    ФормРеорг = ФайлДокументФормРеорг.Item1;
                    ФормРеорг = ФайлДокументФормРеорг.Item5; 
                    break;
                case 123101:
                case 123102:
                    ФормРеоргSpecified = true;
                    ФормРеорг = ФайлДокументФормРеорг.Item1;
                    ФормРеорг = ФайлДокументФормРеорг.Item6; 
                    break;
                default:
                    errMes += "Программная ошибка. (IdVidReg) Выгрузка невозможна." + Environment.NewLine;
                    break;
            }

            if ((ПричПред != ФайлДокументПричПред.Item3) && (csrObj.UL[0].SvedReshDok.Any()))
            {
                ДатаПринРеш = csrObj.UL[0].SvedReshDok[0].DtReshDok.AsString;
                НомерРеш = csrObj.UL[0].SvedReshDok[0].NumReshDok.AsString;
            }

            if (csrObj.UL[0].Preem.Any())
            {
                СвРеоргЮЛ = new ФайлДокументСвРеоргЮЛ[csrObj.UL[0].Preem.Count];

                for (int I = 0; I < csrObj.UL[0].Preem.Count; I++)
                {
                    СвРеоргЮЛ[I] = new ФайлДокументСвРеоргЮЛ();
                    if (ФормРеоргSpecified)
                    {
                        switch (csrObj.UL[0].Preem[I].IdVidObj.Value)
                        {
                            case 100020:
                            case 100024:
                            case 100025:
                            case 100027:
                            case 100028:
                            case 100046:
                                СвРеоргЮЛ[I].СвЮЛЗавРеоргSpecified = true;
                                СвРеоргЮЛ[I].СвЮЛЗавРеорг = ФайлДокументСвРеоргЮЛСвЮЛЗавРеорг.Item1;
                                СвРеоргЮЛ[I].СвЮЛЗавРеорг = ФайлДокументСвРеоргЮЛСвЮЛЗавРеорг.Item1;
                                break;
                            case 100050:
                            case 100051:
                            case 100052:
                            case 100053:
                            case 100055:
                            case 100056:
                                СвРеоргЮЛ[I].СвЮЛЗавРеоргSpecified = true;
                                СвРеоргЮЛ[I].СвЮЛЗавРеорг = ФайлДокументСвРеоргЮЛСвЮЛЗавРеорг.Item1;
                                СвРеоргЮЛ[I].СвЮЛЗавРеорг = ФайлДокументСвРеоргЮЛСвЮЛЗавРеорг.Item2;
                                break;
                            default:
                                СвРеоргЮЛ[I].СвЮЛЗавРеоргSpecified = false;
                                break;
                        }
                    }
                    else
                    {
                        СвРеоргЮЛ[I].СвЮЛЗавРеоргSpecified = false;
                    }

                    if ((csrObj.UL[0].Preem[I].RULObj.Any()) && (!csrObj.UL[0].Preem[I].RULObj[0].IsEmptyOrDefault()))

                    {
                        СвРеоргЮЛ[I].СвЮЛСод = new СвЮЛТип();
                        СвРеоргЮЛ[I].СвЮЛСод.Fill(ref csrObj.UL[0].Preem[I].RULObj[0].RUL, ref errMes);
                    }
                    else
                    {
                        errMes += "Программная ошибка. (Preem.RULObj) Выгрузка невозможна." + Environment.NewLine;
                    }
                
                
                    if (((ПричПред == ФайлДокументПричПред.Item2) || (ПричПред == ФайлДокументПричПред.Item3))
                        && (!csrObj.UL[0].Preem[I].Grn12003.IsEmpty()))
                    {
                        СвРеоргЮЛ[I].СвЮЛФормПр = new ФайлДокументСвРеоргЮЛСвЮЛФормПр();
                        СвРеоргЮЛ[I].СвЮЛФормПр.ГРН = csrObj.UL[0].Preem[I].Grn12003.Value;
                    }

                    var RegObjNumber = csrObj.UL[0].Preem[I].Num.Value;
                    var RegObjType = csrObj.UL[0].Preem[I].IdVidObj.Value;

                    var closedSved = new List<RecordClosedSved>();
                    closedSved.AddRange(((List<RecordClosedSved>)csrObj.UL[0].ClosedSved).Where(r => r.IdVidObj.Value == RegObjType && r.Num.Value == RegObjNumber));
                    if (closedSved.Count > 0)
                    {
                        if (!closedSved[0].IsEmptyOrDefault())
                        {
                            СвРеоргЮЛ[I].ДосСвSpecified = true;
                            if (closedSved[0].IdStatus.Value == 1) СвРеоргЮЛ[I].ДосСв = ФайлДокументСвРеоргЮЛДосСв.Item1;
                            else if (closedSved[0].IdStatus.Value == 2) СвРеоргЮЛ[I].ДосСв = ФайлДокументСвРеоргЮЛДосСв.Item2;
                        }

                    }
                }
            }
            else
            {
                errMes += "Программная ошибка. (Preem) Выгрузка невозможна." + Environment.NewLine;
            }
            
            if (!csrObj.Оbjection38001.Text.IsEmpty())
            {
                List<string> pages = new List<string>();
                int count = FillSmth.MakePages(ref pages, csrObj.Оbjection38001.Text.Value);
                ОгрДосСвЮЛ = new ФайлДокументОгрДосСвЮЛ[count];
                for (int i = 0; i < count; i++)
                {
                    ОгрДосСвЮЛ[i] = new ФайлДокументОгрДосСвЮЛ();
                    ОгрДосСвЮЛ[i].ОбОснОгрСв = pages[i];
                }
            }

            //Заявитель
            if (csrObj.UL[0].GOtpr.Count > 0)
            {
                Заявитель = new ФайлДокументЗаявитель[((List<RecordGOtpr>)csrObj.UL[0].GOtpr).Count];
                for (int I = 0; I < ((List<RecordGOtpr>)csrObj.UL[0].GOtpr).Count; I++)
                {
                    Заявитель[I] = new ФайлДокументЗаявитель();
                    Заявитель[I].СвЮЛПредУв = new СвЮЛТип();
                    Заявитель[I].СвЮЛПредУв.Fill(((List<RecordGOtpr>)csrObj.UL[0].GOtpr)[I], ref errMes);
                    switch (((List<RecordGOtpr>)csrObj.UL[0].GOtpr)[I].IdVidOtpr.Value)
                    {
                        case 6:
                            Заявитель[I].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1;
                            break;
                        case 22:
                            Заявитель[I].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2;
                            break;
                        default:
                            errMes += "Не выбран вид заявителя" + Environment.NewLine;
                            break;
                    }

                    Заявитель[I].СвЗаяв = new ФайлДокументЗаявительСвЗаяв();
                    if (((List<RecordGOtpr>)csrObj.UL[0].GOtpr)[I].FLObj.Count() > 0)
                    {
                        Заявитель[I].СвЗаяв = new ФайлДокументЗаявительСвЗаяв();
                        if (!(((List<RecordGOtpr>)csrObj.UL[0].GOtpr)[I].FLObj[0].FL.INN.IsEmpty()))
                        {
                            Заявитель[I].СвЗаяв.ИННФЛ = ((List<RecordGOtpr>)csrObj.UL[0].GOtpr)[I].FLObj[0].FL.INN.AsString;
                        }

                        if (ChFL.ChFIO(((List<RecordGOtpr>)csrObj.UL[0].GOtpr)[I].FLObj[0].FL))
                        {
                            Заявитель[I].СвЗаяв.ФИО = new ФИОПрТип();
                            Заявитель[I].СвЗаяв.ФИО.Fill(ref ((List<RecordGOtpr>)csrObj.UL[0].GOtpr)[I].FLObj[0].FL, ref errMes, true);
                        }
                        else errMes += "ФИО заявителя ??" + Environment.NewLine;

                        if (ChFL.ChMR(((List<RecordGOtpr>)csrObj.UL[0].GOtpr)[I].FLObj[0].FL))
                        {
                            Заявитель[I].СвЗаяв.СвРожд = new СведРождТип();
                            Заявитель[I].СвЗаяв.СвРожд.Fill(ref ((List<RecordGOtpr>)csrObj.UL[0].GOtpr)[I].FLObj[0].FL, ref errMes);
                        }

                        if (ChFL.ChDUL(((List<RecordGOtpr>)csrObj.UL[0].GOtpr)[I].FLObj[0].FL))
                        {
                            Заявитель[I].СвЗаяв.УдЛичнФЛ = new УдЛичнФЛТип();
                            Заявитель[I].СвЗаяв.УдЛичнФЛ.Fill(ref ((List<RecordGOtpr>)csrObj.UL[0].GOtpr)[I].FLObj[0].FL, ref errMes);
                        }
                    }

                    if (((List<RecordGOtpr>)csrObj.UL[0].GOtpr)[I].ContactObj.Any())
                    {
                        if (!((List<RecordGOtpr>)csrObj.UL[0].GOtpr)[I].ContactObj[0].Contact.EMail.IsEmpty())
                        {
                            Заявитель[I].Email = ((List<RecordGOtpr>)csrObj.UL[0].GOtpr)[I].ContactObj[0].Contact.EMail.AsString;
                        }

                        if (!((List<RecordGOtpr>)csrObj.UL[0].GOtpr)[I].ContactObj[0].Contact.Telefon.IsEmpty())
                        {
                            Заявитель[I].Тлф = ((List<RecordGOtpr>)csrObj.UL[0].GOtpr)[I].ContactObj[0].Contact.Telefon.AsString;
                        }
                    }

                    if ((I == 0) && (csrObj.IdVidIssue.Value > 0))
                    {
                        Заявитель[I].ВидВыдач = ФайлДокументЗаявительВидВыдач.Item1;
                        Заявитель[I].ВидВыдач = ФайлДокументЗаявительВидВыдач.Item1;
                        Заявитель[I].ВидВыдачSpecified = true;
                    }
                    else Заявитель[I].ВидВыдачSpecified = false;

                    var RecNotary = ((List<RecordGOtpr>)csrObj.UL[0].GOtpr)[I].Num.Value;
                    var notary = csrObj.Notary.Where(r => r.Num.Value == RecNotary).FirstOrDefault();
                    if ((notary != null) && (!notary.IsEmptyOrDefault()))
                    {
                        Заявитель[I].Подпис = new ПодписТип();
                        Заявитель[I].Подпис.Fill(notary, ref errMes);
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
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвРеоргЮЛ {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип СвЮЛСод;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ФайлДокументСвРеоргЮЛСвЮЛФормПр СвЮЛФормПр;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвРеоргЮЛСвЮЛЗавРеорг СвЮЛЗавРеорг;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool СвЮЛЗавРеоргSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвРеоргЮЛДосСв ДосСв;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ДосСвSpecified;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвРеоргЮЛСвЮЛФормПр {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ГРН;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументОгрДосСвЮЛ {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОбОснОгрСв;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументЗаявитель {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип СвЮЛПредУв;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ФайлДокументЗаявительСвЗаяв СвЗаяв;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("E-mail", Order=2)]
        public string Email;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Тлф;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ФайлДокументЗаявительВидВыдач ВидВыдач;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ВидВыдачSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ПодписТип Подпис;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявительВидЗаявит ВидЗаявит;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументЗаявительСвЗаяв {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СведРождТип СвРожд;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;
    }
}
