namespace Export38001 {
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокумент {
        [System.Xml.Serialization.XmlElementAttribute("СвЮЛ", Order=0)]
        public ФайлДокументСвЮЛ[] СвЮЛ;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ФайлДокументСвДокЮЛ СвДокЮЛ;
        
        [System.Xml.Serialization.XmlElementAttribute("АдрРФВозр", Order=2)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР[] АдрРФВозр;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ОбстВозрТекст;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ФайлДокументЗаявитель Заявитель;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКНД КНД;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКодСФРД КодСФРД;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДок;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументПредмВозр ПредмВозр;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументПрСведВозр ПрСведВозр;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ПрСведВозрSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументПрПричВозр ПрПричВозр;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ПрПричВозрSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументПрЛицВозр ПрЛицВозр;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ПрЛицВозрSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументПрСвФЛВозр ПрСвФЛВозр;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ПрСвФЛВозрSpecified;
        
        public ФайлДокумент() {
            this.ДатаДок = System.DateTime.Now.ToShortDateString();
        }
        
        // Заполнить значениями
        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes) {
            if(csrObj.Оbjection38001 != null) {
                if(csrObj.Оbjection38001.Object.Value != 0) {
                    if(csrObj.Оbjection38001.Object.Value == 1)
                        this.ПредмВозр=ФайлДокументПредмВозр.Item1;
                  else
                        this.ПредмВозр=ФайлДокументПредмВозр.Item2;
                    
                    if(csrObj.Оbjection38001.Sved.Value != 0) {
                        this.ПрСведВозрSpecified = true;
                        switch(csrObj.Оbjection38001.Sved.Value) {
                            case 1: this.ПрСведВозр=ФайлДокументПрСведВозр.Item1;break;
                            case 2: this.ПрСведВозр=ФайлДокументПрСведВозр.Item2;break;
                            case 3: this.ПрСведВозр=ФайлДокументПрСведВозр.Item3;break;
                        }
                    }

                    if(csrObj.Оbjection38001.Reason.Value != 0) {
                        this.ПрПричВозрSpecified = true;
                        if(csrObj.Оbjection38001.Reason.Value == 1)
                            this.ПрПричВозр=ФайлДокументПрПричВозр.Item1;
                       else
                            this.ПрПричВозр=ФайлДокументПрПричВозр.Item2;
                    }

                    if(csrObj.Оbjection38001.DistinctUL.Value != 0) {
                        this.ПрЛицВозрSpecified = true;
                        if(csrObj.Оbjection38001.DistinctUL.Value == 1)
                            this.ПрЛицВозр=ФайлДокументПрЛицВозр.Item1;
                        else
                            this.ПрЛицВозр=ФайлДокументПрЛицВозр.Item2;
                    }

                    if(csrObj.Оbjection38001.VidFL.Value != 0) {
                        this.ПрСвФЛВозрSpecified = true;
                        switch(csrObj.Оbjection38001.VidFL.Value) {
                            case 1: this.ПрСвФЛВозр = ФайлДокументПрСвФЛВозр.Item1;break;
                            case 2: this.ПрСвФЛВозр = ФайлДокументПрСвФЛВозр.Item2;break;
                            case 3: this.ПрСвФЛВозр = ФайлДокументПрСвФЛВозр.Item3;break;
                        }
                    }
    
                    //ЮЛ
                    if(csrObj.UL[0].Uchr.Any()) {
                        this.СвЮЛ = new ФайлДокументСвЮЛ[csrObj.UL[0].Uchr.Count];
                        for(int i=0; i<csrObj.UL[0].Uchr.Count; i++)
                            if(csrObj.UL[0].Uchr[i].RULObj.Any())
                            {
                                this.СвЮЛ[i] = new ФайлДокументСвЮЛ();
                                this.СвЮЛ[i].ИННЮЛ = csrObj.UL[0].Uchr[i].RULObj[0].RUL.INN.Value;
                                this.СвЮЛ[i].НаимЮЛПолн = csrObj.UL[0].Uchr[i].RULObj[0].RUL.NameP.Value;
                                this.СвЮЛ[i].ОГРН = csrObj.UL[0].Uchr[i].RULObj[0].RUL.OGRN.Value;
                            }
                            else
                                errMes += "Программная ошибка (#3). Выгрузка невозможна."+ Environment.NewLine;
                    }

                    //СвДокЮЛ
                    if(!csrObj.Оbjection38001.DtVx.IsEmpty() && !csrObj.Оbjection38001.NumVx.IsEmpty())
                    {
                        this.СвДокЮЛ = new ФайлДокументСвДокЮЛ();
                        this.СвДокЮЛ.ДатаПредст = csrObj.Оbjection38001.DtVx.AsString;
                        this.СвДокЮЛ.НомерВх = csrObj.Оbjection38001.NumVx.Value;
                    }

                    // АдрРФ
                    if(csrObj.UL[0].Adr.Any()) {
                        this.АдрРФВозр = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР[csrObj.UL[0].Adr.Count];
                        for(int i=0; i<(csrObj.UL[0].Adr.Count); i++) {
                            this.АдрРФВозр[i] = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР();
                            this.АдрРФВозр[i].Fill(ref csrObj.UL[0].Adr[i].Adr,ref errMes);
                        }
                    }

                    // Текст
                    if(!csrObj.Оbjection38001.Text.IsEmpty()) {
                         this.ОбстВозрТекст = csrObj.Оbjection38001.Text.Value;
                    }

                    //Заявитель
                    if(csrObj.UL[0].GOtpr.Any()) {
                        this.Заявитель = new ФайлДокументЗаявитель();
                        switch(csrObj.UL[0].GOtpr[0].IdVidOtpr.Value) {
                            case 5: this.Заявитель.ПредВозр=ФайлДокументЗаявительПредВозр.Item3;break;
                            case 6: this.Заявитель.ПредВозр=ФайлДокументЗаявительПредВозр.Item2;break;
                            case 99: this.Заявитель.ПредВозр=ФайлДокументЗаявительПредВозр.Item1;break;
                            default: errMes += "Не выбран признак лица, представившего возражение"+ Environment.NewLine; break;
                        }

                        //СвЗаинтЮЛ
                        if(!csrObj.UL[0].GOtpr[0].NameP.IsEmpty()) {
                            this.Заявитель.СвЗаинтЮЛ = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип();
                            if(!csrObj.UL[0].GOtpr[0].INN.IsEmpty())
                                this.Заявитель.СвЗаинтЮЛ.ИННЮЛ = csrObj.UL[0].GOtpr[0].INN.AsString;
                            this.Заявитель.СвЗаинтЮЛ.НаимЮЛПолн = csrObj.UL[0].GOtpr[0].NameP.Value;
                            if(!csrObj.UL[0].GOtpr[0].OGRN.IsEmpty())
                                this.Заявитель.СвЗаинтЮЛ.ОГРН = csrObj.UL[0].GOtpr[0].OGRN.AsString;
                        }

                        //СвУпрОргИм
                        if(!csrObj.UL[0].GOtpr[0].UprUL.IsEmptyOrDefault()) {
                            this.Заявитель.СвУпрОргИм = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип();
                            if(!csrObj.UL[0].GOtpr[0].UprUL.INN.IsEmpty())
                                this.Заявитель.СвУпрОргИм.ИННЮЛ = csrObj.UL[0].GOtpr[0].UprUL.INN.AsString;
                            this.Заявитель.СвУпрОргИм.НаимЮЛПолн = csrObj.UL[0].GOtpr[0].UprUL.NameP.Value;
                            if(!csrObj.UL[0].GOtpr[0].UprUL.OGRN.IsEmpty())
                                this.Заявитель.СвУпрОргИм.ОГРН = csrObj.UL[0].GOtpr[0].UprUL.OGRN.AsString;
                        }

                        //СвПредВозр
                        if(csrObj.UL[0].GOtpr[0].FLObj.Any()) {
                            this.Заявитель.СвПредВозр = new ФайлДокументЗаявительСвПредВозр();
                            
                            //ФИО
                            this.Заявитель.СвПредВозр.ФИО = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип();
                            this.Заявитель.СвПредВозр.ФИО.Fill(ref csrObj.UL[0].GOtpr[0].FLObj[0].FL,ref errMes);

                            // СвРожд
                            this.Заявитель.СвПредВозр.СвРожд = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СведРождТип();
                            this.Заявитель.СвПредВозр.СвРожд.Fill(ref csrObj.UL[0].GOtpr[0].FLObj[0].FL,ref errMes);
                            
	                        // УдЛичнФЛ
                            this.Заявитель.СвПредВозр.УдЛичнФЛ = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.УдЛичнФЛТип();
                            this.Заявитель.СвПредВозр.УдЛичнФЛ.Fill(ref csrObj.UL[0].GOtpr[0].FLObj[0].FL,ref errMes);
                            
                            // Контакт
                            if(csrObj.UL[0].GOtpr[0].FLObj[0].ContactObj.Any() && !csrObj.UL[0].GOtpr[0].FLObj[0].ContactObj[0].IsEmptyOrDefault()) {
                                this.Заявитель.СвПредВозр.Контакт = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип();
                                this.Заявитель.СвПредВозр.Контакт.Fill(csrObj.UL[0].GOtpr[0].FLObj[0].ContactObj[0].Contact,ref errMes);
                            }
                            
                            // АдрРФСвяз
                            if(csrObj.UL[0].GOtpr[0].FLObj[0].AdrObj.Any() && !csrObj.UL[0].GOtpr[0].FLObj[0].AdrObj[0].IsEmptyOrDefault()) {
                                this.Заявитель.СвПредВозр.АдрРФСвяз = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР();
                                this.Заявитель.СвПредВозр.АдрРФСвяз.Fill(ref csrObj.UL[0].GOtpr[0].FLObj[0].AdrObj[0].Adr,ref errMes);
                            }

                        } else
                            errMes += "Нет данных о ФЛ - заявителе"+ Environment.NewLine;
                        
                        if(!csrObj.IdVidIssue.IsEmpty()) {
                            this.Заявитель.СпВыдДок = ФайлДокументЗаявительСпВыдДок.Item1;
                            switch(csrObj.IdVidIssue.Value) {
                                case 21: this.Заявитель.СпВыдДокSpecified =true; this.Заявитель.СпВыдДок = ФайлДокументЗаявительСпВыдДок.Item3; return;
                                case 22: this.Заявитель.СпВыдДокSpecified =true; this.Заявитель.СпВыдДок = ФайлДокументЗаявительСпВыдДок.Item2; return;
                                case 34: this.Заявитель.СпВыдДокSpecified =true; this.Заявитель.СпВыдДок = ФайлДокументЗаявительСпВыдДок.Item1; return;
                            }
                          this.Заявитель.СпВыдДокSpecified =false; return;
                        }
                    }
                    else
                        errMes += "Не заполнен лист Д" + Environment.NewLine;

                }
                else
                    errMes+= "Не заполнено поле Предмет возражений." + Environment.NewLine;
            }
            else
                errMes += "Программная ошибка. Выгрузка невозможна." + Environment.NewLine;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Файл {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФайлДокумент Документ;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИдФайл;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ВерсПрог;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлВерсФорм ВерсФорм;
        
        public void Fill(string filename, string versprog, ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes) {
            if(csrObj.UL.Count > 0) {
                this.Документ = new ФайлДокумент();
                this.Документ.Fill(ref csrObj, ref errMes);
            }
            else
                errMes += "Программная ошибка. Выгрузка невозможна." + Environment.NewLine;
            
            this.ИдФайл = filename;
            this.ВерсПрог = versprog;
        }
    }
}
