namespace Export12003 {
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Файл : Ixrivo.Lorrara.Csr.VxConvXMLFormat16.IxmlF {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФайлДокумент Документ;
        
        [XmlAttribute()]
        public string ИдФайл;
        
        [XmlAttribute()]
        public string ВерсПрог;
        
        [XmlAttribute()]
        public ФайлВерсФорм ВерсФорм;

        public void Fill (string filename, string versprog, ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes) {
            if (csrObj.UL.Count > 0) {
                this.Документ = new ФайлДокумент ();
                this.Документ.Fill (ref csrObj, ref errMes);
            }
            else {
                errMes = errMes + "Программная ошибка. Выгрузка невозможна." + System.Environment.NewLine;
            }
            this.ИдФайл = filename;
            this.ВерсПрог = versprog;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокумент {
        
        [System.Xml.Serialization.XmlElementAttribute("СвРеоргЮЛ", Order=0)]
        public ФайлДокументСвРеоргЮЛ[] СвРеоргЮЛ;

        [System.Xml.Serialization.XmlElementAttribute("ОгрДосСвЮЛ", Order=1)]
        public ФайлДокументОгрДосСвЮЛ[] ОгрДосСвЮЛ;
        
        [System.Xml.Serialization.XmlElementAttribute("Заявитель", Order=2)]
        public ФайлДокументЗаявитель[] Заявитель;
        
        [XmlAttribute()]
        public ФайлДокументКНД КНД;
        
        [XmlAttribute()]
        public ФайлДокументКодСФРД КодСФРД;
        
        [XmlAttribute()]
        public string ДатаДок;
        
        [XmlAttribute()]
        public ФайлДокументПричПред ПричПред;
        
        [XmlAttribute()]
        public ФайлДокументФормРеорг ФормРеорг;
        
        [XmlIgnore()]
        public bool ФормРеоргSpecified;
        
        public ФайлДокумент () {
            this.ДатаДок = System.DateTime.Now.ToString ("dd.MM.yyyy");
        }

        public void Fill (ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes) {
            this.ПричПред = ФайлДокументПричПред.Item1;
            switch (csrObj.IdVidReg.Value) {
                case 124011:
                    this.ФормРеоргSpecified = false;
                    this.ПричПред = ФайлДокументПричПред.Item2;
                    break;
                case 124031:
                    this.ФормРеоргSpecified = false;
                    this.ПричПред = ФайлДокументПричПред.Item3;
                    break;
                case 123011:
                    this.ФормРеоргSpecified = true;
                    this.ФормРеорг = ФайлДокументФормРеорг.Item1;
                    this.ФормРеорг = ФайлДокументФормРеорг.Item1;
                    break;
                case 123021:
                    this.ФормРеоргSpecified = true;
                    this.ФормРеорг = ФайлДокументФормРеорг.Item1;
                    this.ФормРеорг = ФайлДокументФормРеорг.Item2;
                    break;
                case 123031:
                    this.ФормРеоргSpecified = true;
                    this.ФормРеорг = ФайлДокументФормРеорг.Item1;
                    this.ФормРеорг = ФайлДокументФормРеорг.Item3;
                    break;
                case 123041:
                    this.ФормРеоргSpecified = true;
                    this.ФормРеорг = ФайлДокументФормРеорг.Item1;
                    this.ФормРеорг = ФайлДокументФормРеорг.Item4;
                    break;
                case 123051:
                case 123052:
                    this.ФормРеоргSpecified = true;
                    this.ФормРеорг = ФайлДокументФормРеорг.Item1;
                    this.ФормРеорг = ФайлДокументФормРеорг.Item5;
                    break;
                case 123101:
                case 123102:
                    this.ФормРеоргSpecified = true;
                    this.ФормРеорг = ФайлДокументФормРеорг.Item1;
                    this.ФормРеорг = ФайлДокументФормРеорг.Item6;
                    break;
                default:
                    errMes += "Программная ошибка. (IdVidReg) Выгрузка невозможна." + System.Environment.NewLine;
                    break;
            }

            if (csrObj.UL [0].Preem.Any ()) {

                this.СвРеоргЮЛ = new ФайлДокументСвРеоргЮЛ [csrObj.UL [0].Preem.Count];
                for (int i = 0; i < csrObj.UL [0].Preem.Count; i++) {
                    this.СвРеоргЮЛ [i] = new ФайлДокументСвРеоргЮЛ ();

                    if (this.ФормРеоргSpecified) {
                        switch (csrObj.UL [0].Preem [i].IdVidObj.Value) {
                            case 100020:
                            case 100024:
                            case 100025:
                            case 100027:
                            case 100028:
                            case 100046:
                                this.СвРеоргЮЛ [i].СвЮЛЗавРеоргSpecified = true;
                                this.СвРеоргЮЛ [i].СвЮЛЗавРеорг = ФайлДокументСвРеоргЮЛСвЮЛЗавРеорг.Item1;
                                this.СвРеоргЮЛ [i].СвЮЛЗавРеорг = ФайлДокументСвРеоргЮЛСвЮЛЗавРеорг.Item1;
                                break;
                            case 100050:
                            case 100051:
                            case 100052:
                            case 100053:
                            case 100055:
                            case 100056:
                                this.СвРеоргЮЛ [i].СвЮЛЗавРеоргSpecified = true;
                                this.СвРеоргЮЛ [i].СвЮЛЗавРеорг = ФайлДокументСвРеоргЮЛСвЮЛЗавРеорг.Item1;
                                this.СвРеоргЮЛ [i].СвЮЛЗавРеорг = ФайлДокументСвРеоргЮЛСвЮЛЗавРеорг.Item2;
                                break;
                            default:
                                this.СвРеоргЮЛ [i].СвЮЛЗавРеоргSpecified = false;
                                break;
                        }
                    }
                    else {
                        this.СвРеоргЮЛ [i].СвЮЛЗавРеоргSpecified = false;
                    }

                    if (csrObj.UL [0].Preem [i].RULObj.Any () && !csrObj.UL [0].Preem [i].RULObj [0].IsEmptyOrDefault ()) {
                        this.СвРеоргЮЛ [i].СвЮЛСод = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип ();
                        this.СвРеоргЮЛ [i].СвЮЛСод.Fill (ref csrObj.UL [0].Preem [i].RULObj [0].RUL, ref errMes);
                    }
                    else {
                        errMes += "Программная ошибка. (Preem.RULObj) Выгрузка невозможна." + System.Environment.NewLine;
                    }

                    if ((this.ПричПред == ФайлДокументПричПред.Item2 || this.ПричПред == ФайлДокументПричПред.Item3) && !csrObj.UL [0].Preem [i].Grn12003.IsEmpty ()) {
                        this.СвРеоргЮЛ [i].СвЮЛФормПр = new ФайлДокументСвРеоргЮЛСвЮЛФормПр ();
                        this.СвРеоргЮЛ [i].СвЮЛФормПр.ГРН = csrObj.UL [0].Preem [i].Grn12003.Value;
                    }

                    var list = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordClosedSved> ();
                    int vo = csrObj.UL [0].Preem [i].IdVidObj.Value;
                    int n = csrObj.UL [0].Preem [i].Num.Value;
                    list.AddRange (csrObj.UL [0].ClosedSved.Where (r => r.IdVidObj.Value == vo && r.Num.Value == n));
                    if (list.Count () > 0) {
                        if (!list [0].IsEmptyOrDefault ()) {
                            this.СвРеоргЮЛ [i].ДосСвSpecified = true;
                            if (list [0].IdStatus.Value == 1) this.СвРеоргЮЛ [i].ДосСв = ФайлДокументСвРеоргЮЛДосСв.Item1;
                            else if (list [0].IdStatus.Value == 3) this.СвРеоргЮЛ [i].ДосСв = ФайлДокументСвРеоргЮЛДосСв.Item2;
                        }
                    }

                }
            }
            else {
                errMes += "Программная ошибка. (Preem) Выгрузка невозможна." + System.Environment.NewLine;
            }

            if (!csrObj.Оbjection38001.Text.IsEmpty()) {
                var sr = new List<string>();
                var len = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.FillSmth.MakePages (ref sr, csrObj.Оbjection38001.Text.Value);
                this.ОгрДосСвЮЛ = new ФайлДокументОгрДосСвЮЛ[len];
                for (int i = 0; i < len; i++) {
                    this.ОгрДосСвЮЛ [i] = new ФайлДокументОгрДосСвЮЛ ();
                    this.ОгрДосСвЮЛ [i].ОбОснОгрСв = sr [i];
                }
            }

            if (csrObj.UL[0].GOtpr.Count > 0) {
                this.Заявитель = new ФайлДокументЗаявитель[csrObj.UL[0].GOtpr.Count];
                for (int j = 0; j < csrObj.UL[0].GOtpr.Count; j++) {
                    this.Заявитель[j] = new ФайлДокументЗаявитель();
                    this.Заявитель[j].СвЮЛПредУв = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                    this.Заявитель[j].СвЮЛПредУв.Fill(csrObj.UL[0].GOtpr[j], ref errMes);
                    switch (csrObj.UL[0].GOtpr[j].IdVidOtpr.Value) {
                        case 6:
                            this.Заявитель[j].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1;
                            break;
                        case 22:
                            this.Заявитель[j].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2;
                            break;
                        default:
                            errMes += "Не выбран вид заявителя" + System.Environment.NewLine;
                            break;
                    }
                    this.Заявитель[j].СвЗаяв = new ФайлДокументЗаявительСвЗаяв();
                    if(csrObj.UL[0].GOtpr[j].FLObj.Count() > 0) {
                        this.Заявитель[j].СвЗаяв = new ФайлДокументЗаявительСвЗаяв();
                        if (!csrObj.UL[0].GOtpr[j].FLObj[0].FL.INN.IsEmpty()) {
                            this.Заявитель[j].СвЗаяв.ИННФЛ = csrObj.UL[0].GOtpr[j].FLObj[0].FL.INN.AsString;
                        }
                        if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChFIO(csrObj.UL[0].GOtpr[j].FLObj[0].FL)) {
                            this.Заявитель[j].СвЗаяв.ФИО = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
                            this.Заявитель[j].СвЗаяв.ФИО.Fill(ref csrObj.UL[0].GOtpr[j].FLObj[0].FL, ref errMes, true);
                        } else { errMes += "ФИО заявителя ??" + System.Environment.NewLine; }
                        if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChMR(csrObj.UL[0].GOtpr[j].FLObj[0].FL)) {
                            this.Заявитель[j].СвЗаяв.СвРожд = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СведРождТип();
                            this.Заявитель[j].СвЗаяв.СвРожд.Fill(ref csrObj.UL[0].GOtpr[j].FLObj[0].FL, ref errMes);
                        }
                        if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChDUL(csrObj.UL[0].GOtpr[j].FLObj[0].FL)) {
                            this.Заявитель[j].СвЗаяв.УдЛичнФЛ = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип();
                            this.Заявитель[j].СвЗаяв.УдЛичнФЛ.Fill(ref csrObj.UL[0].GOtpr[j].FLObj[0].FL, ref errMes);
                        }
                    }
                    if (csrObj.UL[0].GOtpr[j].ContactObj.Any()) {
                        if (!csrObj.UL[0].GOtpr[j].ContactObj[0].Contact.EMail.IsEmpty()) {
                            this.Заявитель[j].Email = csrObj.UL[0].GOtpr[j].ContactObj[0].Contact.EMail.AsString;
                        }
                        if (!csrObj.UL[0].GOtpr[j].ContactObj[0].Contact.Telefon.IsEmpty()) {
                            this.Заявитель[j].Тлф = csrObj.UL[0].GOtpr[j].ContactObj[0].Contact.Telefon.AsString;
                        }
                    }
                    if ((j == 0) && (csrObj.IdVidIssue.Value > 0)) {
                        this.Заявитель[j].ВидВыдач = ФайлДокументЗаявительВидВыдач.Item1;
                        this.Заявитель[j].ВидВыдач = ФайлДокументЗаявительВидВыдач.Item1;
                        this.Заявитель[j].ВидВыдачSpecified = true;
                    }
                    else {
                        this.Заявитель[j].ВидВыдачSpecified = false;
                    }
                    int applicantNum = csrObj.UL[0].GOtpr[j].Num.Value;
                    var rn = csrObj.Notary.Where (r => r.Num.Value == applicantNum).FirstOrDefault ();
                    if (rn != null && !rn.IsEmptyOrDefault ()) {
                        this.Заявитель[j].Подпис = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ПодписТип ();
                        this.Заявитель[j].Подпис.Fill (rn, ref errMes);
                    }

                }
            }
            else { errMes += "Нет данных о заявителях" + System.Environment.NewLine; }

        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвРеоргЮЛ {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип СвЮЛСод;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ФайлДокументСвРеоргЮЛСвЮЛФормПр СвЮЛФормПр;
        
        [XmlAttribute()]
        public ФайлДокументСвРеоргЮЛСвЮЛЗавРеорг СвЮЛЗавРеорг;
        
        [XmlIgnore()]
        public bool СвЮЛЗавРеоргSpecified;
        
        [XmlAttribute()]
        public ФайлДокументСвРеоргЮЛДосСв ДосСв;
        
        [XmlIgnore()]
        public bool ДосСвSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвРеоргЮЛСвЮЛФормПр {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ГРН;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументОгрДосСвЮЛ {
        [XmlAttribute()]
        public string ОбОснОгрСв;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументЗаявитель {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип СвЮЛПредУв;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ФайлДокументЗаявительСвЗаяв СвЗаяв;

        [System.Xml.Serialization.XmlElementAttribute("E-mail", Order = 2)]
        public string Email;

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string Тлф;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ФайлДокументЗаявительВидВыдач ВидВыдач;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ВидВыдачSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ПодписТип Подпис;

        [XmlAttribute()]
        public ФайлДокументЗаявительВидЗаявит ВидЗаявит;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументЗаявительСвЗаяв {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СведРождТип СвРожд;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;
        
        [XmlAttribute()]
        public string ИННФЛ;
    }
}
