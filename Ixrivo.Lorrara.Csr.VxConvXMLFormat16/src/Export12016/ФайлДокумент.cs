namespace Export12016 {
    using System.Linq;
    using System.Xml.Serialization;
    using Common_11 = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
    using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокумент {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвРеоргЮЛПрод", Order=0)]
        public ФайлДокументСвРеоргЮЛПрод[] СвРеоргЮЛПрод;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвРеоргЮЛПрис", Order=1)]
        public ФайлДокументСвРеоргЮЛПрис[] СвРеоргЮЛПрис;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ОгрДосСвЮЛ", Order=2)]
        public ФайлДокументОгрДосСвЮЛ[] ОгрДосСвЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Заявитель", Order=3)]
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
        public ФайлДокументКодФормРеорг КодФормРеорг;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КолРеоргЮЛПрод;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КолРеоргЮЛПрис;

        public ФайлДокумент() {
            this.ДатаДок = System.DateTime.Now.ToString("dd.MM.yyyy");
        }

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes) {
            //Код формы реорганизации
            switch (csrObj.IdVidReg.Value){
                    case 113011: this.КодФормРеорг = ФайлДокументКодФормРеорг.Item1; break;
                    case 113021: this.КодФормРеорг = ФайлДокументКодФормРеорг.Item2; break;
                    case 113031: this.КодФормРеорг = ФайлДокументКодФормРеорг.Item3; break;
                    case 113041: this.КодФормРеорг = ФайлДокументКодФормРеорг.Item4; break;
                    case 100048:
                    case 122031: this.КодФормРеорг = ФайлДокументКодФормРеорг.Item5; break;
                    case 113121: this.КодФормРеорг = ФайлДокументКодФормРеорг.Item6; break;
                    default:
                        errMes += "Форма реорганизации не определена. Выгрузка невозможна." + System.Environment.NewLine;
                        break;
                }
            ;

            //количество записей
            if (csrObj.CountRazd1.AsInt > 0)
            {
                this.КолРеоргЮЛПрод = csrObj.CountRazd1.AsString;
                if (this.КолРеоргЮЛПрод.Length == 1) this.КолРеоргЮЛПрод = "0" + this.КолРеоргЮЛПрод;
            };
            if (csrObj.CountRazd2.AsInt > 0)
            {
                this.КолРеоргЮЛПрис = csrObj.CountRazd2.AsString;
                if (this.КолРеоргЮЛПрис.Length == 1) this.КолРеоргЮЛПрис = "0" + this.КолРеоргЮЛПрис;
            };
            Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectUL tUL = null;
            //R12
            var rULsR12 = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectUL>();
            rULsR12.AddRange(csrObj.UL.Where(r => r.NameC.Value.StartsWith("#R12_")));
            int cRazd1 = System.Math.Min(rULsR12.Count(), csrObj.CountRazd1.Value);
            if (cRazd1 > 0)
            {
                this.СвРеоргЮЛПрод = new ФайлДокументСвРеоргЮЛПрод[cRazd1];
                for (int i1 = 0; i1 < cRazd1; i1++)
                {
                    this.СвРеоргЮЛПрод[i1] = new ФайлДокументСвРеоргЮЛПрод();
                    tUL = rULsR12.ElementAt(i1);
                    string s = (i1 + 1).ToString();
                    if (s.Length < 2) s = "0" + s;
                    this.СвРеоргЮЛПрод[i1].НомЧаст = s;
                    this.СвРеоргЮЛПрод[i1].Fill(tUL, ref errMes);
                };
                
            }
            var rULsR16 = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectUL>();
            rULsR16.AddRange(csrObj.UL.Where(r => r.NameC.Value.StartsWith("#R16_")));
            int cRazd2 = System.Math.Min(rULsR16.Count(), csrObj.CountRazd2.Value);
            if (cRazd2 > 0)
            {
                int cPreem = 0;
                for (int i2 = 0; i2 < cRazd2; i2++)
                {
                    tUL = rULsR16.ElementAt(i2);
                    int cPreemCorp = tUL.Preem.Where(r => r.IdVidObj.Value == 100046).Count();
                    int cPreemMFO = tUL.Preem.Where(r => r.IdVidObj.Value == 100121).Count();
                    cPreem += System.Math.Max(cPreemCorp, cPreemMFO);
                }
                this.СвРеоргЮЛПрис = new ФайлДокументСвРеоргЮЛПрис[cPreem];
                int iTag3 = 0;
                for (int i2 = 0; i2 < cRazd2; i2++)
                {
                    tUL = rULsR16.ElementAt(i2);
                    string sn = (i2 + 1).ToString();
                    if (sn.Length < 2) sn = "0" + sn;
                    int cPreemCorp = tUL.Preem.Where(r => r.IdVidObj.Value == 100046).Count();
                    int cPreemMFO = tUL.Preem.Where(r => r.IdVidObj.Value == 100121).Count();
                    cPreem = System.Math.Max(cPreemCorp, cPreemMFO);
                    for (int i3 = 0; i3 < cPreem; i3++)
                    {
                        this.СвРеоргЮЛПрис[iTag3] = new ФайлДокументСвРеоргЮЛПрис();
                        this.СвРеоргЮЛПрис[iTag3].НомЧаст = sn;
                        this.СвРеоргЮЛПрис[iTag3].Fill(tUL, i3, ref errMes);
                        iTag3++;
                    }
                }
            }
            //огр
            if (!csrObj.Оbjection38001.Text.IsEmpty())
            {
                var rULOgr = new System.Collections.Generic.List<string>();
                var c1 = Common_RO_R.FillSmth.MakePages(ref rULOgr, csrObj.Оbjection38001.Text.Value);
                this.ОгрДосСвЮЛ = new ФайлДокументОгрДосСвЮЛ[c1];
                for (int i3 = 0; i3 < c1; i3++)
                {
                    this.ОгрДосСвЮЛ[i3] = new ФайлДокументОгрДосСвЮЛ();
                    this.ОгрДосСвЮЛ[i3].ОбОснОгрСв = rULOgr[i3];
                };

            }
            //заявитель
            tUL = csrObj.UL.FirstOrDefault(r => r.NameC.Value == "#R12016");
            if (tUL != null) {
                this.Заявитель = new ФайлДокументЗаявитель[tUL.GOtpr.Count];
                for (int i3a = 0; i3a < tUL.GOtpr.Count; i3a++)
                {
                    this.Заявитель[i3a] = new ФайлДокументЗаявитель();
                    switch (tUL.GOtpr[i3a].IdVidOtpr.Value)
                    {
                        case 6: this.Заявитель[i3a].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1; break;
                        case 22: this.Заявитель[i3a].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2; break;
                        default: errMes += "Не выбран вид заявителя" + System.Environment.NewLine; break;
                    }
                    ;
                    this.Заявитель[i3a].СвРеорЮЛУп = new Common_11.СвЮЛТип();
                    this.Заявитель[i3a].СвРеорЮЛУп.Fill(tUL.GOtpr[i3a], ref errMes);

                    if (tUL.GOtpr[i3a].FLObj.Count() > 0)
                    {
                        var rFL = tUL.GOtpr[i3a].FLObj[0].FL;
                        this.Заявитель[i3a].СвЗаяв = new ФайлДокументЗаявительСвЗаяв();
                        if (Common_RO_R.ChFL.ChINN(rFL)) this.Заявитель[i3a].СвЗаяв.ИННФЛ = rFL.INN.AsString;
                        if (Common_RO_R.ChFL.ChFIO(rFL))
                        {
                            this.Заявитель[i3a].СвЗаяв.ФИО = new Common_RO_R.ФИОПрТип();
                            this.Заявитель[i3a].СвЗаяв.ФИО.Fill(ref rFL, ref errMes, true);
                        }
                        else
                        {
                            errMes += "Отсутствуют ФИО Заявителя № " + (i3a + 1).ToString() + System.Environment.NewLine;
                        }
                        if (Common_RO_R.ChFL.ChMR(rFL))
                        {
                            this.Заявитель[i3a].СвЗаяв.СвРожд = new Common_RO_R.СведРождТип();
                            this.Заявитель[i3a].СвЗаяв.СвРожд.Fill(ref rFL, ref errMes);
                        };
                        if (Common_RO_R.ChFL.ChDUL(rFL))
                        {
                            this.Заявитель[i3a].СвЗаяв.УдЛичнФЛ = new Common_RO_R.УдЛичнФЛТип();
                            this.Заявитель[i3a].СвЗаяв.УдЛичнФЛ.Fill(ref rFL, ref errMes);
                        };
                    }
                    if(tUL.GOtpr[i3a].ContactObj.Any()) {
                        if (!tUL.GOtpr[i3a].ContactObj[0].Contact.EMail.IsEmpty()) this.Заявитель[i3a].Email = tUL.GOtpr[i3a].ContactObj[0].Contact.EMail.AsString;
                        if (!tUL.GOtpr[i3a].ContactObj[0].Contact.Telefon.IsEmpty()) this.Заявитель[i3a].Тлф = tUL.GOtpr[i3a].ContactObj[0].Contact.Telefon.AsString;
                    };
//способ получения результата услуги
                    if(i3a == 0 && csrObj.IdVidIssue.Value > 0 )
                    {
                        this.Заявитель[i3a].ВидВыдач = ФайлДокументЗаявительВидВыдач.Item1;
                        this.Заявитель[i3a].ВидВыдач =ФайлДокументЗаявительВидВыдач.Item1;
                        this.Заявитель[i3a].ВидВыдачSpecified = true;
                    }
                    else
                    {
                        this.Заявитель[i3a].ВидВыдачSpecified =false;
                    };

                }
            }
            else
            {
                errMes += "Нет данных о заявителях" + System.Environment.NewLine;
            }
        }

    }

}
