using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat;
using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;

namespace Export17001 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокумент {
        
        private ФайлДокументСвЮЛ свЮЛField;
        
        private ФайлДокументЗаявитель заявительField;
        
        private ФайлДокументКНД кНДField;
        
        private ФайлДокументКодСФРД кодСФРДField;
        
        private string датаДокField;

		public ФайлДокумент() {
			this.датаДокField = DateTime.Now.ToShortDateString();
		}
		public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
		{
            СвЮЛ = new ФайлДокументСвЮЛ();
            СвЮЛ.Fill(ref csrObj, ref errMes);
            if (csrObj.UL[0].GOtpr.Count > 0)
            {
                Заявитель = new ФайлДокументЗаявитель();
                switch (csrObj.UL[0].GOtpr[0].IdVidOtpr.Value)
                {
                    case 02:
                        Заявитель.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1;
                        break;
                    
					case 06:
                        Заявитель.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2;
                        break;
                    case 22:
                        Заявитель.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item3;
                        break;
                    
                    default:
                        errMes += "Не выбран вид заявителя" + Environment.NewLine;
                        break;
                }
                if (!csrObj.UL[0].GOtpr[0].UprUL.OGRN.IsEmpty() ||
                    !csrObj.UL[0].GOtpr[0].UprUL.INN.IsEmpty() ||
                    !csrObj.UL[0].GOtpr[0].UprUL.NameP.IsEmpty())
                {
                    Заявитель.СвУпрОрг = new Common_RO_R.СвЮЛНТип();
                    if (!csrObj.UL[0].GOtpr[0].UprUL.OGRN.IsEmpty())
                    {
                        Заявитель.СвУпрОрг.ОГРН = csrObj.UL[0].GOtpr[0].UprUL.OGRN.Value;
                    }
                    if (!csrObj.UL[0].GOtpr[0].UprUL.INN.IsEmpty())
                    {
                        Заявитель.СвУпрОрг.ИННЮЛ = csrObj.UL[0].GOtpr[0].UprUL.INN.Value;
                    }
                    if (!csrObj.UL[0].GOtpr[0].UprUL.NameP.IsEmpty())
                    {
                        Заявитель.СвУпрОрг.НаимЮЛПолн = csrObj.UL[0].GOtpr[0].UprUL.NameP.Value;
                    }
                    else
                    {
                        errMes += "Не не введено наименование заявителя - ЮЛ" + Environment.NewLine;
                    }
                }
                
                Заявитель.СведЗаяв = new Common_RO_R.СведЗаявТип();
                Заявитель.СведЗаяв.СвФЛЗаяв = new Common_RO_R.СведЗаявТипСвФЛЗаяв();

                if (csrObj.UL[0].GOtpr[0].FLObj.Count() > 0)
                {
                    if (csrObj.UL[0].GOtpr[0].FLObj[0].AdrObj.Count() > 0)
                    {
                        if (!csrObj.UL[0].GOtpr[0].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                        {
                            Заявитель.СведЗаяв.СвФЛЗаяв.Fill(ref csrObj.UL[0].GOtpr[0].FLObj[0].FL, ref errMes,
                                                             csrObj.UL[0].GOtpr[0].FLObj[0].AdrObj[0]);

                        }
                        else
                        {
                            errMes += "Отсутствует адрес ФЛ - заявителя" + Environment.NewLine;
                        }
                    }
                    else
                    {
                        errMes += "Отсутствует адрес ФЛ - заявителя" + Environment.NewLine;
                    }
                    if (csrObj.UL[0].GOtpr[0].FLObj[0].ContactObj.Count() > 0 &&
                        !csrObj.UL[0].GOtpr[0].FLObj[0].ContactObj[0].Contact.IsEmptyOrDefault())
                    {
                        Заявитель.СведЗаяв.Контакт = new Common_RO_R.КонтактТип();
                        Заявитель.СведЗаяв.Контакт.Fill(csrObj.UL[0].GOtpr[0].FLObj[0].ContactObj[0].Contact, ref errMes);
                    }



                    Заявитель.СпВыдДок = Common_RO_R.ФайлДокументЗаявительСпВыдДок.Item1;
                    Заявитель.СпВыдДок = Common_RO_R.FillSmth.FillIss(csrObj.IdVidIssue.Value,ref errMes);
                    int gotprnum = csrObj.UL[0].GOtpr[0].Num.Value;
                    var notary = csrObj.Notary.Where(r => r.Num.Value == gotprnum).FirstOrDefault();
                    if (notary != null)
                    {
                        Заявитель.Подпис = new Common_RO_R.ПодписТип();
                        Заявитель.Подпис.Fill(notary, ref errMes);
                    }
                }
            }

		}
        public ФайлДокументСвЮЛ СвЮЛ {
            get {
                return this.свЮЛField;
            }
            set {
                this.свЮЛField = value;
            }
        }
        
        public ФайлДокументЗаявитель Заявитель {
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




    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Файл
    {

        private ФайлДокумент документField;
        
        private string идФайлField;
        
        private string версПрогField;
        
        private ФайлВерсФорм версФормField;

		public Файл()
		{
		}

		public void Fill(string filename, string versprog, ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
		{
			this.ИдФайл = filename;
			this.ВерсПрог = versprog;
		    if (csrObj.UL.Count > 0)
		    {
		        this.документField = new ФайлДокумент();
                this.документField.Fill(ref csrObj, ref errMes);               
		    }
            else
            {
                errMes += "Программная ошибка. Выгрузка невозможна." + Environment.NewLine;
            }

		}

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
    }

}
