namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R {
    using System.Xml.Serialization;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using System;
    using System.Linq;
    using System.Collections.Generic;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФИОПрТип
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ПрФамилия", typeof(ФИОПрТипПрФамилия), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("Фамилия", typeof(string), Order = 0)]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Имя", typeof(string), Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute("ПрИмя", typeof(ФИОПрТипПрИмя), Order = 1)]
        public object Item1;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ПрОтчество", typeof(ФИОПрТипПрОтчество), Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute("Отчество", typeof(string), Order = 2)]
        public object Item2;

        public void Fill(ref RecordFLBef fl, ref string err) {
            if (fl.FamFL.IsEmpty()) {
                this.Item = ФИОПрТипПрФамилия.Item1;//"нет"
            } else {
                this.Item = fl.FamFL.Value;
            }

            if (fl.NameFL.IsEmpty()) {
                this.Item1 = ФИОПрТипПрИмя.Item1;
            } else {
                this.Item1 = fl.NameFL.Value;
            }

            if (fl.OtchFL.IsEmpty()) {
                this.Item2 = ФИОПрТипПрОтчество.Item1;
            } else {
                this.Item2 = fl.OtchFL.Value;
            }
        }

        public void Fill(CSRObjectIP fl, ref string err) {
            if (fl.FamFL.IsEmpty()) {
                this.Item = ФИОПрТипПрФамилия.Item1;//"нет"
            } else {
                this.Item = fl.FamFL.Value;
            }

            if (fl.NameFL.IsEmpty()) {
                this.Item1 = ФИОПрТипПрИмя.Item1;
            } else {
                this.Item1 = fl.NameFL.Value;
            }

            if (fl.OtchFL.IsEmpty()) {
                this.Item2 = ФИОПрТипПрОтчество.Item1;
            } else {
                this.Item2 = fl.OtchFL.Value;
            }
        }


        public void Fill(RecordIPFL fl, ref string err, bool IsRus) {
            if (IsRus) {
                if (fl.FamFL.IsEmpty()) {
                    this.Item = ФИОПрТипПрФамилия.Item1;
                }
                else {
                    this.Item = fl.FamFL.Value;
                }
                if (fl.NameFL.IsEmpty()) {
                    this.Item1 = ФИОПрТипПрИмя.Item1;
                }
                else {
                    this.Item1 = fl.NameFL.Value;
                }
                if (fl.OtchFL.IsEmpty()) {
                    this.Item2 = ФИОПрТипПрОтчество.Item1;
                }
                else {
                    this.Item2 = fl.OtchFL.Value;
                }
            }
            else {
                if (fl.FamLat.IsEmpty()) {
                    this.Item = ФИОПрТипПрФамилия.Item1;
                }
                else {
                    this.Item = fl.FamLat.Value;
                }
                if (fl.NameLat.IsEmpty()) {
                    this.Item1 = ФИОПрТипПрИмя.Item1;
                }
                else {
                    this.Item1 = fl.NameLat.Value;
                }
                if (fl.OtchLat.IsEmpty()) {
                    this.Item2 = ФИОПрТипПрОтчество.Item1;
                }
                else {
                    this.Item2 = fl.OtchLat.Value;
                }
            }
        }

        public void Fill(ref RecordFL fl, ref string err, bool IsRus) {
            if (IsRus) {
                if (fl.FamFL.IsEmpty()) {
                    this.Item = ФИОПрТипПрФамилия.Item1;
                }
                else {
                    this.Item = fl.FamFL.Value;
                }
                if (fl.NameFL.IsEmpty()) {
                    this.Item1 = ФИОПрТипПрИмя.Item1;
                }
                else {
                    this.Item1 = fl.NameFL.Value;
                }
                if (fl.OtchFL.IsEmpty()) {
                    this.Item2 = ФИОПрТипПрОтчество.Item1;
                }
                else {
                    this.Item2 = fl.OtchFL.Value;
                }
            }
            else {
                if (fl.FamLat.IsEmpty()) {
                    this.Item = ФИОПрТипПрФамилия.Item1;
                }
                else {
                    this.Item = fl.FamLat.Value;
                }
                if (fl.NameLat.IsEmpty()) {
                    this.Item1 = ФИОПрТипПрИмя.Item1;
                }
                else {
                    this.Item1 = fl.NameLat.Value;
                }
                if (fl.OtchLat.IsEmpty()) {
                    this.Item2 = ФИОПрТипПрОтчество.Item1;
                }
                else {
                    this.Item2 = fl.OtchLat.Value;
                }
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ПодписТип
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ФИОТип ФИОНотариус;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ФИОТип ФИОВрИО;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ФИОТип ФИОДолЛиц;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public ПодписТипСвНотБланк СвНотБланк;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ПодписТипВидПодпис ВидПодпис;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаЗавер;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string РегНомер;

        public void Fill(RecordNotary not, ref string err) {
            this.ВидПодпис = ПодписТипВидПодпис.Item1;
            switch (not.IdVidNotary.Value) {
                case 1:
                    this.ВидПодпис = ПодписТипВидПодпис.Item1;//нотариусом
                    if ((not.FamFL.Value + not.NameFL.Value).Trim() != "") {
                        this.ФИОНотариус = new ФИОТип();
                        if (not.FamFL.Value.Trim() != "") this.ФИОНотариус.Фамилия = not.FamFL.Value; else err += "Не указана Фамилия нотариуса" + Environment.NewLine;
                        if (not.NameFL.Value.Trim() != "") this.ФИОНотариус.Имя = not.NameFL.Value; else err += "Не указано Имя нотариуса" + Environment.NewLine;
                        if (not.OtchFL.Value.Trim() != "") this.ФИОНотариус.Отчество = not.OtchFL.Value;
                    }
                    if (not.DocRegNum.Value.Trim() != "") this.РегНомер = not.DocRegNum.Value; else err += "Не указан регистрационный номер" + Environment.NewLine;
                    break;
                case 2:
                    this.ВидПодпис = ПодписТипВидПодпис.Item2;//ВрИО
                    if ((not.FamFL.Value + not.NameFL.Value).Trim() != "") {
                        this.ФИОНотариус = new ФИОТип();
                        if (not.FamFL.Value.Trim() != "") this.ФИОНотариус.Фамилия = not.FamFL.Value; else err += "Не указана Фамилия нотариуса" + Environment.NewLine;
                        if (not.NameFL.Value.Trim() != "") this.ФИОНотариус.Имя = not.NameFL.Value; else err += "Не указано Имя нотариуса" + Environment.NewLine;
                        if (not.OtchFL.Value.Trim() != "") this.ФИОНотариус.Отчество = not.OtchFL.Value;
                    }
                    if ((not.FamFLVrio.Value + not.NameFLVrio.Value).Trim() != "") {
                        this.ФИОВрИО = new ФИОТип();
                        if (not.FamFLVrio.Value.Trim() != "") this.ФИОВрИО.Фамилия = not.FamFLVrio.Value; else err += "Не указана Фамилия ВрИО нотариуса" + Environment.NewLine;
                        if (not.NameFLVrio.Value.Trim() != "") this.ФИОВрИО.Имя = not.NameFLVrio.Value; else err += "Не указано Имя ВрИО нотариуса" + Environment.NewLine;
                        if (not.OtchFLVrio.Value.Trim() != "") this.ФИОВрИО.Отчество = not.OtchFLVrio.Value;
                    }
                    if (not.DocRegNum.Value.Trim() != "") this.РегНомер = not.DocRegNum.Value; else err += "Не указан регистрационный номер" + Environment.NewLine;
                    break;
                case 3:
                    this.ВидПодпис = ПодписТипВидПодпис.Item3;//лицом
                    if ((not.FamFL.Value + not.NameFL.Value).Trim() != "") {
                        this.ФИОДолЛиц = new ФИОТип();
                        if (not.FamFL.Value.Trim() != "") this.ФИОДолЛиц.Фамилия = not.FamFL.Value; else err += "Не указана Фамилия должностного лица" + Environment.NewLine;
                        if (not.NameFL.Value.Trim() != "") this.ФИОДолЛиц.Имя = not.NameFL.Value; else err += "Не указано Имя должностного лица" + Environment.NewLine;
                        if (not.OtchFL.Value.Trim() != "") this.ФИОДолЛиц.Отчество = not.OtchFL.Value;
                    } else if (not.DocRegNum.Value.Trim() != "") this.РегНомер = not.DocRegNum.Value;
                    break;
                default:
                    err += "Не указан статус заверителя" + Environment.NewLine;
                    break;
            }
            if (not.INN.Value.Trim() != "") this.ИННФЛ = not.INN.Value; else err += "Не указан ИНН заверителя" + Environment.NewLine;
            if (!not.DtZaver.IsEmpty()) this.ДатаЗавер = not.DtZaver.AsString; else err += "Не указана дата заверения подписи" + Environment.NewLine;
            if ((not.DocBlankSer.Value + not.DocBlankNum.Value).Trim() != "") {
                this.СвНотБланк = new ПодписТипСвНотБланк();
                if (not.DocBlankSer.Value.Trim() != "") this.СвНотБланк.СерБланк = not.DocBlankSer.Value; else err += "Не указана скрия бланка" + Environment.NewLine;
                if (not.DocBlankNum.Value.Trim() != "") this.СвНотБланк.НомерБланк = not.DocBlankNum.Value; else err += "Не указан номер бланка" + Environment.NewLine;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class КонтактТип {
        [XmlAttribute]
        public string НомТел;
        [XmlAttribute("E-mail")]
        public string Email;
        public void Fill(RecordContact contObj, ref string err) {
            if (contObj.Telefon.Value.Trim() != "") {
                this.НомТел = contObj.Telefon.Value;
            }
            if (contObj.EMail.Value.Trim() != "") {
                this.Email = contObj.EMail.Value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФИОТип
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Фамилия;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Имя;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Отчество;

        public void Fill(CSRObjectIP fl, ref string err) {
            this.Фамилия = fl.FamFL.Value;
            this.Имя = fl.NameFL.Value;
            if (fl.OtchFL.Value.Trim() != "") this.Отчество = fl.OtchFL.Value;
        }

        public void Fill(ref RecordFLBef fl, ref string err) {
            this.Фамилия = fl.FamFL.Value;
            this.Имя = fl.NameFL.Value;
            if (fl.OtchFL.Value.Trim() != "") this.Отчество = fl.OtchFL.Value;
        }

        public void Fill(ref RecordFL fl, ref string err) {
            if (!fl.FamFL.IsEmpty()) this.Фамилия = fl.FamFL.Value; else err += "Не введена фамилия" + Environment.NewLine;
            if (!fl.NameFL.IsEmpty()) this.Имя = fl.NameFL.Value; else err += "Не введено имя" + Environment.NewLine;
            if (fl.OtchFL.Value.Trim() != "") this.Отчество = fl.OtchFL.Value;
        }

        public void Fill(ref RecordFLShort fl, ref string err) {
            if (!fl.FamFL.IsEmpty()) this.Фамилия = fl.FamFL.Value; else err += "Не введена фамилия" + Environment.NewLine;
            if (!fl.NameFL.IsEmpty()) this.Имя = fl.NameFL.Value; else err += "Не введено имя" + Environment.NewLine;
            if (fl.OtchFL.Value.Trim() != "") this.Отчество = fl.OtchFL.Value;
        }

        public void Fill(RecordIPFL fl, ref string err, bool IsRus) {
            if (IsRus) {
                this.Фамилия = fl.FamFL.Value;
                this.Имя = fl.NameFL.Value;
                if (fl.OtchFL.Value.Trim() != "") this.Отчество = fl.OtchFL.Value;
            }
            else {
                this.Фамилия = fl.FamLat.Value;
                this.Имя = fl.NameLat.Value;
                if (fl.OtchLat.Value.Trim() != "") this.Отчество = fl.OtchLat.Value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвОКВЭДТип
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ДопОКВЭД", Order = 0)]
        public string[] ДопОКВЭД;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОснОКВЭД;

        public void Fill(CSRObjectGVxod csrObj, ref string err, byte Param) {
            switch (Param) {
                case 1:
                    RecordOKVED r = csrObj.IP[0].OKVED.Where(rr => rr.IdTYPE.Value == 1).FirstOrDefault();
                    if (r != null)
                        this.ОснОКВЭД = r.OKVED2.AsString;
                    else
                        err += "Не введен основной код ОКВЭД" + Environment.NewLine;
                    List<RecordOKVED> RRR = new List<RecordOKVED>();
                    RRR.AddRange(csrObj.IP[0].OKVED.Where(rr => rr.IdTYPE.Value == 0 && rr.IdStatus.Value == 10));
                    this.ДопОКВЭД = new string[RRR.Count()];
                    for (int j = 0; j < RRR.Count(); j++) {
                        this.ДопОКВЭД[j] = RRR[j].OKVED2.AsString;
                    }
                    break;
                case 2:
                    r = csrObj.UL[0].OKVED.Where(rr => rr.IdTYPE.Value == 1).FirstOrDefault();
                    if (r != null)
                        this.ОснОКВЭД = r.OKVED2.AsString;
                    else
                        err += "Не введен основной код ОКВЭД" + Environment.NewLine;
                    RRR = new List<RecordOKVED>();
                    RRR.AddRange(csrObj.UL[0].OKVED.Where(rr => rr.IdTYPE.Value == 0 && rr.IdStatus.Value == 10));
                    this.ДопОКВЭД = new string[RRR.Count()];
                    for (int j = 0; j < RRR.Count(); j++) {
                        this.ДопОКВЭД[j] = RRR[j].OKVED2.AsString;
                    }
                    break;
            }
        }

        public void Fill_12016(CSRObjectUL ul, ref string err) {
            RecordOKVED r = ul.OKVED.Where(rr => rr.IdTYPE.Value == 1).FirstOrDefault();
            if (r != null)
                this.ОснОКВЭД = r.OKVED2.AsString;
            else
                err += "Не введен основной код ОКВЭД" + Environment.NewLine;
            List<RecordOKVED> RRR = new List<RecordOKVED>();
            RRR.AddRange(ul.OKVED.Where(rr => rr.IdTYPE.Value == 0 && rr.IdStatus.Value == 10));
            this.ДопОКВЭД = new string[RRR.Count()];
            for (int j = 0; j < RRR.Count(); j++) {
                this.ДопОКВЭД[j] = RRR[j].OKVED2.AsString;
            }
        }

    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ПравЖитРФТип
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ПравЖитРФТипКодВидДок КодВидДок;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомДок;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДок;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ВыдДок;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ПравЖитРФТипПрСрокДейств ПрСрокДейств;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string СрокДейств;

        public void Fill(RecordDRez rdrez, ref string err) {
            if (!rdrez.NumDok.IsEmpty()) {
                this.НомДок = rdrez.NumDok.Value;
            } else {
                err += "Не введен номер документа, подтверждающего право проживания в РФ" + Environment.NewLine;
            }
            if (!rdrez.DtDok.IsEmpty()) {
                this.ДатаДок = rdrez.DtDok.ToString();
            } else {
                err += "Не введена дата выдачи документа, подтверждающего право проживания в РФ" + Environment.NewLine;
            }
            if (!rdrez.NameOrg.IsEmpty()) {
                this.ВыдДок = rdrez.NameOrg.Value;
            } else {
                err += "Не введено кем выдан документ, подтверждающий право проживания в РФ" + Environment.NewLine;
            }
            if (!rdrez.IdDokRez.IsEmpty()) {
                this.КодВидДок = rdrez.IdDokRez.Value == 12 ? ПравЖитРФТипКодВидДок.Item1 : ПравЖитРФТипКодВидДок.Item5;
            } else {
                err += "Не введен код документа, подтверждающего право проживания в РФ" + Environment.NewLine;
            }
            if (rdrez.PrzSrok.Value == 0) {
                this.ПрСрокДейств = ПравЖитРФТипПрСрокДейств.Item2;//нет срок не действует
                this.СрокДейств = rdrez.DtEndDok.ToString();
            } else {
                this.ПрСрокДейств = ПравЖитРФТипПрСрокДейств.Item1;//да
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class НомерТип
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Тип;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Номер;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ТипНаимТип
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Тип;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Наим;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ВидНаимТип
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Вид;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Наим;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ПодписТипСвНотБланк
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string СерБланк;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string НомерБланк;
    }
}
