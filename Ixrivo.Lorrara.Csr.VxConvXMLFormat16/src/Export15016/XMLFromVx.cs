namespace Export15016
{
   
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
    using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    
    using Ixrivo.Lorrara.Csr.FrameworkCut;
    using System.Linq;
    

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокумент {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public СвЮЛТип СвЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ФайлДокументПрПредЗаяв ПрПредЗаяв;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвЛицБезДов", Order=2)]
        public ФайлДокументСвЛицБезДов[] СвЛицБезДов;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ОгрДосСвЮЛ", Order = 3)]
        public ФайлДокументОгрДосСвЮЛ[] ОгрДосСвЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Заявитель", Order=4)]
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
        
        public ФайлДокумент() {
            this.ДатаДок = System.DateTime.Now.ToString("dd.MM.yyyy");
        }

        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            this.СвЮЛ = new СвЮЛТип();
            this.СвЮЛ.Fill(csrObj.UL[0], ref errMes);
            this.ПрПредЗаяв = new ФайлДокументПрПредЗаяв();

            switch (csrObj.IdVidReg.Value)
            {
                case 141011: ПрПредЗаяв.ВидПрПредЗаяв = ФайлДокументПрПредЗаявВидПрПредЗаяв.Item1; break;
                case 141241: ПрПредЗаяв.ВидПрПредЗаяв = ФайлДокументПрПредЗаявВидПрПредЗаяв.Item2; break;
                case 141251: ПрПредЗаяв.ВидПрПредЗаяв = ФайлДокументПрПредЗаявВидПрПредЗаяв.Item3; break;
                case 141052: ПрПредЗаяв.ВидПрПредЗаяв = ФайлДокументПрПредЗаявВидПрПредЗаяв.Item4; break;
                case 141231: ПрПредЗаяв.ВидПрПредЗаяв = ФайлДокументПрПредЗаявВидПрПредЗаяв.Item5; break;
                case 141062: ПрПредЗаяв.ВидПрПредЗаяв = ФайлДокументПрПредЗаявВидПрПредЗаяв.Item6; break;
                case 142011: ПрПредЗаяв.ВидПрПредЗаяв = ФайлДокументПрПредЗаявВидПрПредЗаяв.Item7; break;
                default:
                    errMes += "Основание прекращения не указано. Выгрузка невозможна." + System.Environment.NewLine;
                    break;
            }

            if (csrObj.UL[0].Status.Any())
                if (csrObj.UL[0].Status[0].DtEndLikv.Value.HasValue)
                    this.ПрПредЗаяв.СрокЛиквООО = csrObj.UL[0].Status[0].DtEndLikv.AsString;

            if (csrObj.UL[0].Dolgn.Count > 0)
            {
                var indeces = new List<int>();
                indeces = csrObj.UL[0].Dolgn.Select(r => r.Num.Value).Distinct().ToList();

                this.СвЛицБезДов = new ФайлДокументСвЛицБезДов[indeces.Count];
                for (int j = 0; j < indeces.Count; j++)
                {
                    this.СвЛицБезДов[j] = new ФайлДокументСвЛицБезДов();
                }

                var DolgnUL = new List<RecordDolgn>();
                var DolgnIUL = new List<RecordDolgn>();
                var DolgnFL = new List<RecordDolgn>();

                DolgnUL.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 101 && !r.IsEmptyOrDefault()));
                DolgnIUL.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 102 && !r.IsEmptyOrDefault()));
                DolgnFL.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 103 && !r.IsEmptyOrDefault()));

                for (int i = 0; i < DolgnUL.Count(); i++)
                {
                    var ind1 = indeces.FindIndex(r => r == DolgnUL[i].Num.Value);
                    this.СвЛицБезДов[ind1].СвЮЛ = new ФайлДокументСвЛицБезДовСвЮЛ();
                    if ((DolgnUL[i].RULObj.Any()) && (DolgnUL[i].RULObj[0].RUL != null))
                    {
                        this.СвЛицБезДов[ind1].СвЮЛ.Fill(ref DolgnUL[i].RULObj[0].RUL, ref errMes);

                        if (DolgnUL[i].ClosedSved.Any())
                        {
                            if (DolgnUL[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                this.СвЛицБезДов[ind1].СвЮЛ.ОгрДосСвSpecified = true;
                                this.СвЛицБезДов[ind1].СвЮЛ.ОгрДосСв = ФайлДокументСвЛицБезДовСвЮЛОгрДосСв.Item1;
                            }
                        }
                    }
                    else
                    {
                        errMes += "Сбой при работе с российским ЮЛ, имеющем право действовать от имени ЮЛ без доверенности" + System.Environment.NewLine;
                    }
                }

                for (int i = 0; i < DolgnIUL.Count(); i++)
                {
                    var ind2 = indeces.FindIndex(r => r == DolgnIUL[i].Num.Value);
                    this.СвЛицБезДов[ind2].СвЮЛИн = new ФайлДокументСвЛицБезДовСвЮЛИн();
                    if ((DolgnIUL[i].IULObj.Any()) && (DolgnIUL[i].IULObj[0].IUL != null))
                    {
                        this.СвЛицБезДов[ind2].СвЮЛИн.Fill(ref DolgnIUL[i].IULObj[0].IUL, ref errMes);

                        if (DolgnIUL[i].ClosedSved.Any())
                        {
                            if (DolgnIUL[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                this.СвЛицБезДов[ind2].СвЮЛИн.ОгрДосСвSpecified = true;
                                this.СвЛицБезДов[ind2].СвЮЛИн.ОгрДосСв = ФайлДокументСвЛицБезДовСвЮЛИнОгрДосСв.Item1;
                            }
                        }
                    }
                    else
                    {
                        errMes += "Сбой при работе с иностранным ЮЛ, имеющем право действовать от имени ЮЛ без доверенности" + System.Environment.NewLine;
                    }
                }

                for (int i = 0; i < DolgnFL.Count(); i++)
                {
                    var ind3 = indeces.FindIndex(r => r == DolgnFL[i].Num.Value);
                    this.СвЛицБезДов[ind3].СвФЛ = new ФайлДокументСвЛицБезДовСвФЛ();
                    if ((DolgnFL[i].FLObj.Any()) && (DolgnFL[i].FLObj[0].FL != null))
                    {
                        this.СвЛицБезДов[ind3].СвФЛ.Fill(ref DolgnFL[i].FLObj[0].FL, ref errMes);
                        if (!DolgnFL[i].Dolgn.IsEmpty())
                        {
                            this.СвЛицБезДов[ind3].СвФЛ.Должн = DolgnFL[i].Dolgn.Value;
                        }
                        if (DolgnFL[i].ClosedSved.Any())
                        {
                            if (DolgnFL[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                this.СвЛицБезДов[ind3].СвФЛ.ОгрДосСвSpecified = true;
                                this.СвЛицБезДов[ind3].СвФЛ.ОгрДосСв = ФайлДокументСвЛицБезДовСвФЛОгрДосСв.Item1;
                            }
                        }
                    }
                    else
                    {
                        errMes += "Сбой при работе с ФЛ, имеющем право действовать от имени ЮЛ без доверенности" + System.Environment.NewLine;
                    }
                }
            }

            if (!csrObj.Оbjection38001.Text.IsEmpty())
            {
                var pages = new List<string>();
                var k = FillSmth.MakePages(ref pages, csrObj.Оbjection38001.Text.Value);
                this.ОгрДосСвЮЛ = new ФайлДокументОгрДосСвЮЛ[k];
                for(int i = 0; i < k; i++)
                {
                    this.ОгрДосСвЮЛ[i] = new ФайлДокументОгрДосСвЮЛ();
                    this.ОгрДосСвЮЛ[i].ОбОснОгрСв = pages[i];
                }
            }

            if (csrObj.UL[0].GOtpr.Count > 0)
            {
                this.Заявитель = new ФайлДокументЗаявитель[csrObj.UL[0].GOtpr.Count];

                for (int j = 0; j < csrObj.UL[0].GOtpr.Count; j++)
                {
                    this.Заявитель[j] = new ФайлДокументЗаявитель();

                    //определим вид заявителя
                    switch (csrObj.UL[0].GOtpr[j].IdVidOtpr.Value)
                    {
                        case 6: this.Заявитель[j].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1; break;
                        case 22: this.Заявитель[j].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2; break;
                        default:
                            errMes += "Не выбран вид заявителя" + System.Environment.NewLine;
                            break;
                    }

                    //свЗаяв
                    if (csrObj.UL[0].GOtpr[j].FLObj.Count() > 0)
                    {
                        this.Заявитель[j].СвЗаяв = new ФайлДокументЗаявительСвЗаяв();

                        //инн
                        if (ChFL.ChINN(csrObj.UL[0].GOtpr[j].FLObj[0].FL))
                        {
                            this.Заявитель[j].СвЗаяв.ИННФЛ = csrObj.UL[0].GOtpr[j].FLObj[0].FL.INN.Value;
                        }
                        //блок фио
                        if (ChFL.ChFIO(csrObj.UL[0].GOtpr[j].FLObj[0].FL))
                        {
                            this.Заявитель[j].СвЗаяв.ФИО = new ФИОПрТип();
                            this.Заявитель[j].СвЗаяв.ФИО.Fill(ref csrObj.UL[0].GOtpr[j].FLObj[0].FL, ref errMes, true);
                        }
                        else
                        {
                            errMes += "Нет данных о ФИО заявителя" + System.Environment.NewLine;
                        }

                        if (ChFL.ChMR(csrObj.UL[0].GOtpr[j].FLObj[0].FL))
                        {
                            this.Заявитель[j].СвЗаяв.СвРожд = new СведРождТип();
                            this.Заявитель[j].СвЗаяв.СвРожд.Fill(ref csrObj.UL[0].GOtpr[j].FLObj[0].FL, ref errMes);
                        }

                        if (ChFL.ChDUL(csrObj.UL[0].GOtpr[j].FLObj[0].FL))
                        {
                            this.Заявитель[j].СвЗаяв.УдЛичнФЛ = new УдЛичнФЛТип();
                            this.Заявитель[j].СвЗаяв.УдЛичнФЛ.Fill(ref csrObj.UL[0].GOtpr[j].FLObj[0].FL, ref errMes);
                        }
                    }
                    else
                    {
                        errMes += "Нет данных о заявителе" + System.Environment.NewLine;
                    }

                    //контакты
                    if (csrObj.UL[0].GOtpr[j].ContactObj.Any())
                    {
                        if (!csrObj.UL[0].GOtpr[j].ContactObj[0].Contact.EMail.IsEmpty())
                        {
                            this.Заявитель[j].Email = csrObj.UL[0].GOtpr[j].ContactObj[0].Contact.EMail.AsString;
                        }

                        if (!csrObj.UL[0].GOtpr[j].ContactObj[0].Contact.Telefon.IsEmpty())
                        {
                            this.Заявитель[j].Тлф = csrObj.UL[0].GOtpr[j].ContactObj[0].Contact.Telefon.AsString;
                        }
                    }

                    //вид выдачи документов
                    if (j == 0)
                    {
                        if (j == 0 && csrObj.IdVidIssue.Value > 0)
                        {
                            var l = 0;
                            this.Заявитель[l].ВидВыдач = ФайлДокументЗаявительВидВыдач.Item1;
                            this.Заявитель[j].ВидВыдач = ФайлДокументЗаявительВидВыдач.Item1;
                            this.Заявитель[j].ВидВыдачSpecified = true;
                        }
                        else
                        {
                            this.Заявитель[j].ВидВыдачSpecified = false;
                        }
                    }
                    else
                    {
                        this.Заявитель[j].ВидВыдачSpecified = false;
                    }

                    //подписи
                    var n = csrObj.UL[0].GOtpr[j].Num.Value;
                    var n1 = csrObj.Notary.Where(r => r.Num.Value == n).FirstOrDefault();
                    if (n1 != null)
                    {
                        this.Заявитель[j].Подпис = new ПодписТип();
                        this.Заявитель[j].Подпис.Fill(n1, ref errMes);
                    }
                }
            }
            else
            {
                errMes += "Нет данных о заявителях" + System.Environment.NewLine;
            }
        }


    }
}
