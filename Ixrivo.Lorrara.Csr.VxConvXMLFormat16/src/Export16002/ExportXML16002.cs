using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16;

namespace Export16002 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Файл : Ixrivo.Lorrara.Csr.VxConvXMLFormat16.IxmlF {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        
        public void Fill(string filename, string versprog, ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes) {
            if (csrObj.UL.Count > 0) {
                Документ = new ФайлДокумент();
                Документ.Fill(ref csrObj, ref errMes);
            }
            else errMes += "Программная ошибка. Выгрузка невозможна." + Environment.NewLine;

            ИдФайл = filename;
            ВерсПрог = versprog;
        }    
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокумент {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип СвЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ФайлДокументОснПрек ОснПрек;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ФайлДокументЗаявитель Заявитель;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("E-mail", Order=3)]
        public string Email;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Тлф;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФайлДокументВидВыдач ВидВыдач;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ВидВыдачSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ПодписТип Подпис;
        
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
            this.ДатаДок = DateTime.Now.ToString("dd.MM.yyyy");
        }

        //*************************************************
        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes) {
            //ОснПрек
            ОснПрек = ФайлДокументОснПрек.Item1;
            switch (csrObj.IdVidReg.Value) {
                case 100063: ОснПрек = ФайлДокументОснПрек.Item1; break;
                case 100066: case 144032: ОснПрек = ФайлДокументОснПрек.Item2; break;
                case 100067: case 144051: ОснПрек = ФайлДокументОснПрек.Item3; break;
                case 144081: ОснПрек = ФайлДокументОснПрек.Item4; break;
                case 144091: ОснПрек = ФайлДокументОснПрек.Item5; break;
                default: errMes = errMes + "Основание прекращения не указано. Выгрузка невозможна." + Environment.NewLine; break;
            }

            //СвЮЛ
            СвЮЛ = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
            СвЮЛ.Fill(csrObj.UL[0], ref errMes);

            //Заявитель
            if (csrObj.UL[0].GOtpr.Count > 0) {
                Заявитель = new ФайлДокументЗаявитель();
                switch (csrObj.UL[0].GOtpr[0].IdVidOtpr.Value) {
                    case 16: this.Заявитель.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1; break;
                    case 17: this.Заявитель.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2; break;
                    case 18: this.Заявитель.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item3; break;
                    default: errMes = errMes + "Не выбран вид заявителя" + Environment.NewLine; break;
                }

                if (csrObj.UL[0].GOtpr[0].FLObj.Count() > 0) {
                    //заявитель
                    if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChINN(csrObj.UL[0].GOtpr[0].FLObj[0].FL)) {
                        this.Заявитель.ИННФЛ = csrObj.UL[0].GOtpr[0].FLObj[0].FL.INN.Value;
                    }


                    if (Common_RO_R.ChFL.ChFIO(csrObj.UL[0].GOtpr[0].FLObj[0].FL)) {
                        Заявитель.ФИО = new Common_RO_R.ФИОПрТип();
                        Заявитель.ФИО.Fill(ref csrObj.UL[0].GOtpr[0].FLObj[0].FL, ref errMes, true);
                    } else errMes += "Нет данных о ФИО заявителя" + Environment.NewLine;

                    if (Common_RO_R.ChFL.ChMR(csrObj.UL[0].GOtpr[0].FLObj[0].FL)) {
                        Заявитель.СвРожд = new Common_RO_R.СведРождТип();
                        Заявитель.СвРожд.Fill(ref csrObj.UL[0].GOtpr[0].FLObj[0].FL, ref errMes);
                    }

                    if (Common_RO_R.ChFL.ChDUL(csrObj.UL[0].GOtpr[0].FLObj[0].FL)) {
                        Заявитель.УдЛичнФЛ = new Common_RO_R.УдЛичнФЛТип();
                        Заявитель.УдЛичнФЛ.Fill(ref csrObj.UL[0].GOtpr[0].FLObj[0].FL, ref errMes);
                    }
                }
                else errMes += "Нет данных о заявителе" + Environment.NewLine;
            }
            else errMes += "Нет данных о заявителе" + Environment.NewLine;

            //Contact
            if (csrObj.UL[0].GOtpr.Count > 0 && csrObj.UL[0].GOtpr[0].ContactObj.Any()) {
                if (!csrObj.UL[0].GOtpr[0].ContactObj[0].Contact.EMail.IsEmpty())
                    Email = csrObj.UL[0].GOtpr[0].ContactObj[0].Contact.EMail.AsString;

                if (!csrObj.UL[0].GOtpr[0].ContactObj[0].Contact.Telefon.IsEmpty())
                    Тлф = csrObj.UL[0].GOtpr[0].ContactObj[0].Contact.Telefon.AsString;
            }

            //ВидВыдач
            ВидВыдач = Common_RO_R.ФайлДокументВидВыдач.Item1;
            switch (csrObj.IdVidIssue.Value) {
                case 1: ВидВыдач = Common_RO_R.ФайлДокументВидВыдач.Item1; ВидВыдачSpecified = true; break;
            }

            //Подпись
            Ixrivo.Lorrara.Csr.CsrObjects.RecordNotary ntr = csrObj.Notary.FirstOrDefault(); //нотариус
            if (ntr != null) {
                //подпись
                Подпис = new Common_RO_R.ПодписТип();
                Подпис.Fill(ntr, ref errMes);
            }
        }
    }
}
