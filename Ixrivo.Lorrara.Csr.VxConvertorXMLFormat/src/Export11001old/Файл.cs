#pragma warning disable 1591

namespace Export11001old {
    using System.Linq;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Файл {
        
        private ФайлДокумент документField;
        
        private string идФайлField;
        
        private string версПрогField;
        
        private ФайлВерсФорм версФормField;
        
        public ФайлДокумент Документ {
            get {
                return this.документField;
            }
            set {
                this.документField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИдФайл {
            get {
                return this.идФайлField;
            }
            set {
                this.идФайлField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ВерсПрог {
            get {
                return this.версПрогField;
            }
            set {
                this.версПрогField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлВерсФорм ВерсФорм {
            get {
                return this.версФормField;
            }
            set {
                this.версФормField = value;
            }
        }
        public void Fill(string filename, string versprog, ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            if (csrObj.UL.Count > 0)
            {
                this.документField = new ФайлДокумент();
                this.документField.Fill(ref csrObj, ref errMes);
            }
            else
            {
                errMes = errMes + "Программная ошибка. Выгрузка невозможна." + System.Environment.NewLine;
            }
            this.ИдФайл = filename;
            this.ВерсПрог = versprog;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокумент {
        
        private ФайлДокументСвЮЛ свЮЛField;
        
        private ФайлДокументЗаявитель[] заявительField;
        
        private ФайлДокументКНД кНДField;
        
        private ФайлДокументКодСФРД кодСФРДField;
        
        private string датаДокField;
        
        private ФайлДокументСвЗАТО свЗАТОField;
        
        public ФайлДокументСвЮЛ СвЮЛ {
            get {
                return this.свЮЛField;
            }
            set {
                this.свЮЛField = value;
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
        public ФайлДокументСвЗАТО СвЗАТО {
            get {
                return this.свЗАТОField;
            }
            set {
                this.свЗАТОField = value;
            }
        }

        public ФайлДокумент()
        {
            this.датаДокField = System.DateTime.Now.ToShortDateString();
        }

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            bool FLobrabot = false;
            this.СвЮЛ = new ФайлДокументСвЮЛ();
            this.СвЮЛ.Fill(ref csrObj, ref errMes);
            if (csrObj.UL[0].GOtpr.Count > 0)
            {
                this.Заявитель = new ФайлДокументЗаявитель[csrObj.UL[0].GOtpr.Count];
                for (int i = 0; i < csrObj.UL[0].GOtpr.Count; i++)
                {
                    this.Заявитель[i] = new ФайлДокументЗаявитель();
                    switch (csrObj.UL[0].GOtpr[i].IdVidOtpr.Value)
                    {
                        case 22:
                            this.Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item3;
                            break;
                        case 4:
                            this.Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2;
                            break;
                        case 3:
                            this.Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1;
                            break;
                        default:
                            errMes += "Не выбран вид заявителя" + System.Environment.NewLine;
                            break;
                    }
                    if (this.Заявитель[i].ВидЗаявит != ФайлДокументЗаявительВидЗаявит.Item2 || csrObj.UL[0].Uchr.Count() != 1)
                    {
                        if (!csrObj.UL[0].GOtpr[i].OGRN.IsEmpty() || !csrObj.UL[0].GOtpr[i].INN.IsEmpty() || !csrObj.UL[0].GOtpr[i].NameP.IsEmpty())
                        {
                            this.Заявитель[i].СвЮЛУчр = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                            if (!csrObj.UL[0].GOtpr[i].OGRN.IsEmpty())
                            {
                                this.Заявитель[i].СвЮЛУчр.ОГРН = csrObj.UL[0].GOtpr[i].OGRN.Value;
                            }
                            if (!csrObj.UL[0].GOtpr[i].INN.IsEmpty())
                            {
                                this.Заявитель[i].СвЮЛУчр.ИННЮЛ = csrObj.UL[0].GOtpr[i].INN.Value;
                            }
                            if (!csrObj.UL[0].GOtpr[i].NameP.IsEmpty())
                            {
                                this.Заявитель[i].СвЮЛУчр.НаимЮЛПолн = csrObj.UL[0].GOtpr[i].NameP.Value;
                            }
                            else
                            {
                                errMes += "Не не введено наименование заявителя - ЮЛ" + System.Environment.NewLine;
                            }
                        }
                    }
                    else
                    {
                        FLobrabot = true;
                    }
                    if (!csrObj.UL[0].GOtpr[i].UprUL.OGRN.IsEmpty() || !csrObj.UL[0].GOtpr[i].UprUL.INN.IsEmpty() || !csrObj.UL[0].GOtpr[i].UprUL.NameP.IsEmpty())
                    {
                        this.Заявитель[i].СвУпрОргУчр = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                        if (!csrObj.UL[0].GOtpr[i].UprUL.OGRN.IsEmpty())
                        {
                            this.Заявитель[i].СвУпрОргУчр.ОГРН = csrObj.UL[0].GOtpr[i].UprUL.OGRN.Value;
                        }
                        if (!csrObj.UL[0].GOtpr[i].UprUL.INN.IsEmpty())
                        {
                            this.Заявитель[i].СвУпрОргУчр.ИННЮЛ = csrObj.UL[0].GOtpr[i].UprUL.INN.Value;
                        }
                        if (!csrObj.UL[0].GOtpr[i].UprUL.NameP.IsEmpty())
                        {
                            this.Заявитель[i].СвУпрОргУчр.НаимЮЛПолн = csrObj.UL[0].GOtpr[i].UprUL.NameP.Value;
                        }
                        else
                        {
                            errMes += "Не не введено наименование заявителя - ЮЛ" + System.Environment.NewLine;
                        }
                    }
                    if (this.Заявитель[i].ВидЗаявит != ФайлДокументЗаявительВидЗаявит.Item1 || csrObj.UL[0].Uchr.Count() != 1)
                    {
                        this.Заявитель[i].СведЗаяв = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СведЗаявТип();
                        this.Заявитель[i].СведЗаяв.СвФЛЗаяв = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СведЗаявТипСвФЛЗаяв();
                        if (this.Заявитель[i].ВидЗаявит != ФайлДокументЗаявительВидЗаявит.Item1 || csrObj.UL[0].Uchr.Count() == 0)
                        {
                            if (csrObj.UL[0].GOtpr[i].FLObj.Count() > 0)
                            {
                                if (csrObj.UL[0].GOtpr[i].FLObj[0].AdrObj.Count() > 0)
                                {
                                    if (!csrObj.UL[0].GOtpr[i].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                                    {
                                        this.Заявитель[i].СведЗаяв.СвФЛЗаяв.Fill(ref csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes, csrObj.UL[0].GOtpr[i].FLObj[0].AdrObj[0]);
                                    }
                                    else
                                    {
                                        this.Заявитель[i].СведЗаяв.СвФЛЗаяв.Fill(ref csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes, null);
                                    }
                                }
                                else
                                {
                                    this.Заявитель[i].СведЗаяв.СвФЛЗаяв.Fill(ref csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes, null);
                                }
                                if (csrObj.UL[0].GOtpr[i].FLObj[0].ContactObj.Count() > 0)
                                {
                                        if (!csrObj.UL[0].GOtpr[i].FLObj[0].ContactObj[0].Contact.IsEmptyOrDefault())
                                        {
                                        this.Заявитель[i].СведЗаяв.Контакт = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип();
                                        this.Заявитель[i].СведЗаяв.Контакт.Fill(csrObj.UL[0].GOtpr[i].FLObj[0].ContactObj[0].Contact, ref errMes);
                                        }
                                }
                            }
                        }
                        else
                        {
                            if (csrObj.UL[0].GOtpr[i].FLObj.Count() > 0)
                            {
                                this.Заявитель[i].СведЗаяв.СвФЛЗаяв.ФИО = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип();
                                this.Заявитель[i].СведЗаяв.СвФЛЗаяв.ФИО.Fill(ref csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes);

                                string f = csrObj.UL[0].GOtpr[i].FLObj[0].FL.FamFL.Value.Trim();
                                string im = csrObj.UL[0].GOtpr[i].FLObj[0].FL.NameFL.Value.Trim();
                                string o = csrObj.UL[0].GOtpr[i].FLObj[0].FL.OtchFL.Value.Trim();
                                if (csrObj.UL[0].GOtpr.Where(r => r.IdVidOtpr.Value == 3 && r.FLObj != null && r.FLObj.Count() > 0 && r.FLObj[0].FL.FamFL.Value.Trim() == f && r.FLObj[0].FL.NameFL.Value.Trim() == im && r.FLObj[0].FL.OtchFL.Value.Trim() == o).Count() > 1)
                                {
                                    if (!(csrObj.UL[0].GOtpr[i].FLObj[0].FL.Birthday.IsEmpty() & csrObj.UL[0].GOtpr[i].FLObj[0].FL.Birthplace.IsEmpty()))
                                    {
                                        this.Заявитель[i].СведЗаяв.СвФЛЗаяв.СвРожд = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СведРождТип();
                                        this.Заявитель[i].СведЗаяв.СвФЛЗаяв.СвРожд.Fill(ref csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes);
                                    }
                                    else
                                    {
                                        errMes += "В случае, если указано два заявителя - ФЛ с одинаковыми ФИО, необходимо заполнить пункт 4.3 Листа Н" + System.Environment.NewLine;
                                    }
                                    FLobrabot = true;
                                }

                                if (csrObj.UL[0].GOtpr[i].FLObj[0].ContactObj.Count() > 0)
                                {
                                    if (!csrObj.UL[0].GOtpr[i].FLObj[0].ContactObj[0].Contact.IsEmptyOrDefault())
                                    {
                                        this.Заявитель[i].СведЗаяв.Контакт = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип();
                                        this.Заявитель[i].СведЗаяв.Контакт.Fill(csrObj.UL[0].GOtpr[i].FLObj[0].ContactObj[0].Contact, ref errMes);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        FLobrabot = true;
                        if (csrObj.UL[0].GOtpr[i].FLObj.Count() > 0 && csrObj.UL[0].GOtpr[i].FLObj[0].ContactObj.Count() > 0 && !csrObj.UL[0].GOtpr[i].FLObj[0].ContactObj[0].Contact.IsEmptyOrDefault())
                        {
                            this.Заявитель[i].СведЗаяв = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СведЗаявТип();
                            this.Заявитель[i].СведЗаяв.Контакт = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип();
                            this.Заявитель[i].СведЗаяв.Контакт.Fill(csrObj.UL[0].GOtpr[i].FLObj[0].ContactObj[0].Contact, ref errMes);
                        }
                    }
                    if (csrObj.IdVidIssue.Value == 1 || csrObj.IdVidIssue.Value == 2 || csrObj.IdVidIssue.Value == 4)
                    {
                        if (i == 0)
                        {
                            this.Заявитель[i].СпВыдДок = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументЗаявительСпВыдДок.Item1;
                            this.Заявитель[i].СпВыдДок = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.FillSmth.FillIss(csrObj.IdVidIssue.Value, ref errMes);
                            this.Заявитель[i].СпВыдДокSpecified = true;
                        }
                        else this.Заявитель[i].СпВыдДокSpecified = false;
                    }
                    else this.Заявитель[i].СпВыдДокSpecified = false;

                    int applicantNum = csrObj.UL[0].GOtpr[i].Num.Value;
                    Ixrivo.Lorrara.Csr.CsrObjects.RecordNotary notary = csrObj.Notary.Where(r => r.Num.Value == applicantNum).FirstOrDefault();
                    if (notary != null)
                    {
                        this.Заявитель[i].Подпис = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип();
                        this.Заявитель[i].Подпис.Fill(notary, ref errMes);
                    }
                }
            }
            else
            {
                errMes += "Нет данных о заявителях" + System.Environment.NewLine;
            }
            if (errMes == "")
            {
                if (FLobrabot)
                    System.Windows.Forms.MessageBox.Show("Обратите внимание, что в ряде случаев не все данные листа Н формы 11001 попадают на печать." + System.Environment.NewLine + "Подробную информацию можно найти в файле помощи в разделе Самые популярные вопросы");
            }
        }
    }
}
#pragma warning restore 1591
