namespace Export12003 {
    using System.Linq;
    using System.Xml.Serialization;
    using CsrObjects = Ixrivo.Lorrara.Csr.CsrObjects;
    using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокумент {
        
        private ФайлДокументСвРеоргЮЛ[] свРеоргЮЛField;
        
        private ФайлДокументЗаявитель[] заявительField;
        
        private ФайлДокументКНД кНДField;
        
        private ФайлДокументКодСФРД кодСФРДField;
        
        private string датаДокField;
        
        private ФайлДокументПричУвед причУведField;
        
        private ФайлДокументКодФормРеорг кодФормРеоргField;
        
        private bool кодФормРеоргFieldSpecified;
        
        private string колСоздЮЛField;
        
        public ФайлДокумент() {
            this.датаДокField = System.DateTime.Now.ToShortDateString();
        }

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes) {

            this.ПричУвед = ФайлДокументПричУвед.Item1;
            this.ПричУвед = (csrObj.IdVidReg.Value == 124011) ? ФайлДокументПричУвед.Item2 : ФайлДокументПричУвед.Item1;

            switch(csrObj.IdVidReg.Value){
                case 124011:
                    this.кодФормРеоргFieldSpecified = false;

                    break;
                case 123011:
                    this.кодФормРеоргFieldSpecified = true;
                    this.КодФормРеорг = ФайлДокументКодФормРеорг.Item1;
                    this.КодФормРеорг = ФайлДокументКодФормРеорг.Item1;    

                    break;
                case 123021:
                    this.кодФормРеоргFieldSpecified = true;
                    this.КодФормРеорг = ФайлДокументКодФормРеорг.Item1;
                    this.КодФормРеорг = ФайлДокументКодФормРеорг.Item2;

                    if (csrObj.UL[0].Status.Any())
                        this.КолСоздЮЛ = csrObj.UL[0].Status[0].CountReorg.AsString;
                    else
                        errMes += "Программная ошибка. (Status) Выгрузка невозможна." + System.Environment.NewLine;

                    break;
                case 123031:
                    this.кодФормРеоргFieldSpecified = true;
                    this.КодФормРеорг = ФайлДокументКодФормРеорг.Item1;
                    this.КодФормРеорг = ФайлДокументКодФормРеорг.Item3;

                    if (csrObj.UL[0].Status.Any())
                        this.КолСоздЮЛ = csrObj.UL[0].Status[0].CountReorg.AsString;
                    else
                        errMes += "Программная ошибка. (Status) Выгрузка невозможна." + System.Environment.NewLine;

                    break;
                case 123041:
                    this.кодФормРеоргFieldSpecified = true;
                    this.КодФормРеорг = ФайлДокументКодФормРеорг.Item1;
                    this.КодФормРеорг = ФайлДокументКодФормРеорг.Item4;

                    if (csrObj.UL[0].Status.Any())
                        this.КолСоздЮЛ = csrObj.UL[0].Status[0].CountReorg.AsString;
                    else
                        errMes += "Программная ошибка. (Status) Выгрузка невозможна." + System.Environment.NewLine;

                    break;
                case 123051:
                    this.кодФормРеоргFieldSpecified = true;
                    this.КодФормРеорг = ФайлДокументКодФормРеорг.Item1;
                    this.КодФормРеорг = ФайлДокументКодФормРеорг.Item5;

                    break;
                case 123111:
                    this.кодФормРеоргFieldSpecified = true;
                    this.КодФормРеорг = ФайлДокументКодФормРеорг.Item1;
                    this.КодФормРеорг = ФайлДокументКодФормРеорг.Item6;

                    if(csrObj.UL[0].Status.Any())
                        this.КолСоздЮЛ = csrObj.UL[0].Status[0].CountReorg.AsString;
                    else
                        errMes += "Программная ошибка. (Status) Выгрузка невозможна." + System.Environment.NewLine;

                    break;
                case 123211:
                    this.кодФормРеоргFieldSpecified = true;
                    this.КодФормРеорг = ФайлДокументКодФормРеорг.Item1;
                    this.КодФормРеорг = ФайлДокументКодФормРеорг.Item7;

                    if (csrObj.UL[0].Status.Any())
                        this.КолСоздЮЛ = csrObj.UL[0].Status[0].CountReorg.AsString;
                    else
                        errMes += "Программная ошибка. (Status) Выгрузка невозможна." + System.Environment.NewLine;

                    break;
                case 123311:
                    this.кодФормРеоргFieldSpecified = true;
                    this.КодФормРеорг = ФайлДокументКодФормРеорг.Item1;
                    this.КодФормРеорг = ФайлДокументКодФормРеорг.Item8;

                    if (csrObj.UL[0].Status.Any())
                        this.КолСоздЮЛ = csrObj.UL[0].Status[0].CountReorg.AsString;
                    else
                        errMes += "Программная ошибка. (Status) Выгрузка невозможна." + System.Environment.NewLine;

                    break;
                case 123411:
                    this.кодФормРеоргFieldSpecified = true;
                    this.КодФормРеорг = ФайлДокументКодФормРеорг.Item1;
                    this.КодФормРеорг = ФайлДокументКодФормРеорг.Item9;

                    if (csrObj.UL[0].Status.Any())
                        this.КолСоздЮЛ = csrObj.UL[0].Status[0].CountReorg.AsString;
                    else
                        errMes += "Программная ошибка. (Status) Выгрузка невозможна." + System.Environment.NewLine;

                    break;
                default:
                    errMes += "Программная ошибка. (IdVidReg) Выгрузка невозможна." + System.Environment.NewLine;
                    break;
            }

            //СвРеоргЮЛ [1..N]
            if (csrObj.UL[0].Preem.Any())
            {
                this.СвРеоргЮЛ = new ФайлДокументСвРеоргЮЛ[csrObj.UL[0].Preem.Count()];

                for (int i = 0; i < csrObj.UL[0].Preem.Count(); i++)
                {
                    this.СвРеоргЮЛ[i] = new ФайлДокументСвРеоргЮЛ();

                    if (this.КодФормРеорг != ФайлДокументКодФормРеорг.Item1 && this.КодФормРеорг != ФайлДокументКодФормРеорг.Item2 && this.КодФормРеорг != ФайлДокументКодФормРеорг.Item3 && this.КодФормРеорг != ФайлДокументКодФормРеорг.Item4)
                    {
                        //СостЮЛЗавРеорг [0..1]

                        switch (((Ixrivo.Lorrara.Csr.CsrObjects.RecordRegObj)csrObj.UL[0].Preem[i]).IdVidObj.Value)
                        {
                            case 100025:
                                this.СвРеоргЮЛ[i].СостЮЛЗавРеоргSpecified = true;
                                this.СвРеоргЮЛ[i].СостЮЛЗавРеорг = ФайлДокументСвРеоргЮЛСостЮЛЗавРеорг.Item1;
                                this.СвРеоргЮЛ[i].СостЮЛЗавРеорг = ФайлДокументСвРеоргЮЛСостЮЛЗавРеорг.Item1;
                                break;
                            case 100024:
                                this.СвРеоргЮЛ[i].СостЮЛЗавРеоргSpecified = true;
                                this.СвРеоргЮЛ[i].СостЮЛЗавРеорг = ФайлДокументСвРеоргЮЛСостЮЛЗавРеорг.Item1;
                                this.СвРеоргЮЛ[i].СостЮЛЗавРеорг = ФайлДокументСвРеоргЮЛСостЮЛЗавРеорг.Item2;
                                break;
                            case 100055:
                                this.СвРеоргЮЛ[i].СостЮЛЗавРеоргSpecified = true;
                                this.СвРеоргЮЛ[i].СостЮЛЗавРеорг = ФайлДокументСвРеоргЮЛСостЮЛЗавРеорг.Item1;
                                this.СвРеоргЮЛ[i].СостЮЛЗавРеорг = ФайлДокументСвРеоргЮЛСостЮЛЗавРеорг.Item3;
                                break;
                            case 100052:
                                this.СвРеоргЮЛ[i].СостЮЛЗавРеоргSpecified = true;
                                this.СвРеоргЮЛ[i].СостЮЛЗавРеорг = ФайлДокументСвРеоргЮЛСостЮЛЗавРеорг.Item1;
                                this.СвРеоргЮЛ[i].СостЮЛЗавРеорг = ФайлДокументСвРеоргЮЛСостЮЛЗавРеорг.Item4;
                                break;
                            case 100053:
                                this.СвРеоргЮЛ[i].СостЮЛЗавРеоргSpecified = true;
                                this.СвРеоргЮЛ[i].СостЮЛЗавРеорг = ФайлДокументСвРеоргЮЛСостЮЛЗавРеорг.Item1;
                                this.СвРеоргЮЛ[i].СостЮЛЗавРеорг = ФайлДокументСвРеоргЮЛСостЮЛЗавРеорг.Item5;
                                break;
                            default:
                                this.СвРеоргЮЛ[i].СостЮЛЗавРеоргSpecified = false;
                                break;
                        }
                    } else {
                        this.СвРеоргЮЛ[i].СостЮЛЗавРеоргSpecified = false;
                    }

                    //СвЮЛ

                    if (csrObj.UL[0].Preem[i].RULObj.Any() && !((CsrObjects.RecordRULObj)csrObj.UL[0].Preem[i].RULObj[0]).IsEmptyOrDefault())
                    {
                        this.СвРеоргЮЛ[i].СвЮЛ = new Common_RO_R.СвЮЛТип();
                        this.СвРеоргЮЛ[i].СвЮЛ.Fill(ref csrObj.UL[0].Preem[i].RULObj[0].RUL, ref errMes);
                    }
                    else
                        errMes += "Программная ошибка. (Preem.RULObj) Выгрузка невозможна." + System.Environment.NewLine;
                        

                    //СвЗапЕГРЮЛ

                    if(this.ПричУвед == ФайлДокументПричУвед.Item2 && !csrObj.UL[0].Preem[i].Grn12003.IsEmpty() && !csrObj.UL[0].Preem[i].DtGrn12003.IsEmpty())
                    {
                        this.СвРеоргЮЛ[i].СвЗапНачРеорг = new СвЗапЕГРЮЛ();
                        this.СвРеоргЮЛ[i].СвЗапНачРеорг.ГРН = csrObj.UL[0].Preem[i].Grn12003.Value;
                        this.СвРеоргЮЛ[i].СвЗапНачРеорг.ДатаВнЗап = csrObj.UL[0].Preem[i].DtGrn12003.ToString();
                    }
                }
            }
            else
                errMes += "Программная ошибка. (Preem) Выгрузка невозможна." + System.Environment.NewLine;

            //Заявитель [1..N]

            if (csrObj.UL[0].GOtpr.Count > 0)
            {
                this.Заявитель = new ФайлДокументЗаявитель[csrObj.UL[0].GOtpr.Count];

                for (int i = 0; i < csrObj.UL[0].GOtpr.Count; i++ )
                {
                    this.Заявитель[i] = new ФайлДокументЗаявитель();

                    switch (csrObj.UL[0].GOtpr[i].IdVidOtpr.Value)
                    {
                        case 2:
                            this.Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1;
                            break;
                        case 6:
                            this.Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2;
                            break;
                        case 22:
                            this.Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item3;
                            break;
                        default:
                            errMes += "Не выбран вид заявителя" + System.Environment.NewLine;
                            break;
                    }

                    if (!csrObj.UL[0].GOtpr[i].NameP.IsEmpty())
                    {
                        this.Заявитель[i].СвЮЛПредУв = new Common_RO_R.СвЮЛТип();
                        this.Заявитель[i].СвЮЛПредУв.Fill(csrObj.UL[0].GOtpr[i], ref errMes);
                    }

                    if ((!csrObj.UL[0].GOtpr[i].UprUL.OGRN.IsEmpty() || !csrObj.UL[0].GOtpr[i].UprUL.INN.IsEmpty() || !csrObj.UL[0].GOtpr[i].UprUL.NameP.IsEmpty()))
                    {
                        this.Заявитель[i].СвУпрОрг = new Common_RO_R.СвЮЛНТип();
                        this.Заявитель[i].СвУпрОрг.Fill(ref csrObj.UL[0].GOtpr[i].UprUL, ref errMes);
                    }

                    this.Заявитель[i].СведЗаяв = new ФайлДокументЗаявительСведЗаяв();

                    this.Заявитель[i].СведЗаяв.СвФЛЗаяв = new Common_RO_R.СвФЛТип();

                    if (csrObj.UL[0].GOtpr[i].FLObj.Count() > 0)
                    {
                        if (csrObj.UL[0].GOtpr[i].FLObj[0].AdrObj.Count() > 0)
                        {
                            if (!csrObj.UL[0].GOtpr[i].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                            {
                                this.Заявитель[i].СведЗаяв.СвФЛЗаяв.Fill(ref csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes, csrObj.UL[0].GOtpr[i].FLObj[0].AdrObj[0]);
                            }
                            else
                                errMes += "Ошибка выгрузки - отсутствует адрес ФЛ заявителя." + System.Environment.NewLine;
                        }
                        else
                            errMes += "Ошибка выгрузки - отсутствует адрес ФЛ заявителя." + System.Environment.NewLine;

                        if (csrObj.UL[0].GOtpr[i].FLObj[0].ContactObj.Count() > 0 && !csrObj.UL[0].GOtpr[i].FLObj[0].ContactObj[0].Contact.IsEmptyOrDefault())
                        {
                            this.Заявитель[i].СведЗаяв.Контакт = new Common_RO_R.КонтактТип();
                            this.Заявитель[i].СведЗаяв.Контакт.Fill(csrObj.UL[0].GOtpr[i].FLObj[0].ContactObj[0].Contact, ref errMes);
                        }

                        if (csrObj.IdVidIssue.Value == 1 || csrObj.IdVidIssue.Value == 2 || csrObj.IdVidIssue.Value == 4)
                        {
                            if (i == 0)
                            {
                                this.Заявитель[i].СпВыдДок = Common_RO_R.ФайлДокументЗаявительСпВыдДок.Item1;
                                this.Заявитель[i].СпВыдДок = Common_RO_R.FillSmth.FillIss(csrObj.IdVidIssue.Value, ref errMes);
                                this.Заявитель[i].СпВыдДокSpecified = true;
                            }
                            else
                                this.Заявитель[i].СпВыдДокSpecified = false;
                        }
                        else
                            this.Заявитель[i].СпВыдДокSpecified = false;

                        int applicantNum = csrObj.UL[0].GOtpr[i].Num.Value;
                        Ixrivo.Lorrara.Csr.CsrObjects.RecordNotary rNot = csrObj.Notary.Where(r => r.Num.Value == applicantNum).FirstOrDefault();

                        if (rNot != null)
                        {
                            this.Заявитель[i].Подпис = new Common_RO_R.ПодписТип();
                            this.Заявитель[i].Подпис.Fill(rNot, ref errMes);
                        }
                    }
                }
            }
            else
                errMes += "Нет данных о заявителях" + System.Environment.NewLine;
        }

        [System.Xml.Serialization.XmlElementAttribute("СвРеоргЮЛ")]
        public ФайлДокументСвРеоргЮЛ[] СвРеоргЮЛ {
            get {
                return this.свРеоргЮЛField;
            }
            set {
                this.свРеоргЮЛField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Заявитель")]
        public ФайлДокументЗаявитель[] Заявитель {
            get {
                return this.заявительField;
            }
            set {
                this.заявительField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКНД КНД {
            get {
                return this.кНДField;
            }
            set {
                this.кНДField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКодСФРД КодСФРД {
            get {
                return this.кодСФРДField;
            }
            set {
                this.кодСФРДField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДок {
            get {
                return this.датаДокField;
            }
            set {
                this.датаДокField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументПричУвед ПричУвед {
            get {
                return this.причУведField;
            }
            set {
                this.причУведField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКодФормРеорг КодФормРеорг {
            get {
                return this.кодФормРеоргField;
            }
            set {
                this.кодФормРеоргField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool КодФормРеоргSpecified {
            get {
                return this.кодФормРеоргFieldSpecified;
            }
            set {
                this.кодФормРеоргFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string КолСоздЮЛ {
            get {
                return this.колСоздЮЛField;
            }
            set {
                this.колСоздЮЛField = value;
            }
        }
    }
}
