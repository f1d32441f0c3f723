using System;
using System.Collections.Generic;
using System.Linq;
using CsrObjects = Ixrivo.Lorrara.Csr.CsrObjects;
using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using Common_11 = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;

namespace Export13014_503 {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛУчУчрФЛУчУчрФЛВн {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛУчУчрФЛУчУчрФЛВнПол Пол;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ПолSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Common_RO_R.ФИОПрТип ФИО;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Common_RO_R.СведРождТип СвРожд;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Common_RO_R.ГражданТип СвГражд;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;
        
        public void Fill(CsrObjects.RecordFL fl, ref string err) {
            //-----------ИННФЛ
			if (Common_RO_R.ChFL.ChINN(fl)) 
				ИННФЛ = fl.INN.ToString();
			//----------Пол
			if (Common_RO_R.ChFL.ChPol(fl)) {
				ПолSpecified = true;
				Пол = fl.IdSex.Value == 1 ? 
					ФайлДокументСвЮЛУчУчрФЛУчУчрФЛВнПол.Item1 : 
					ФайлДокументСвЮЛУчУчрФЛУчУчрФЛВнПол.Item2;
			}
			//--------------------ОГРНИП
			if (!fl.OGRNIP.IsEmpty())
                ОГРНИП = fl.OGRNIP.Value;
            
            //-------------------ФИО
            if (Common_RO_R.ChFL.ChFIO(fl)) {
                ФИО = new Common_RO_R.ФИОПрТип();
                ФИО.Fill(ref fl, ref err, true);
            }
            //----------------СвРожд
            if (Common_RO_R.ChFL.ChMR(fl)) {
                СвРожд = new Common_RO_R.СведРождТип();
                СвРожд.Fill(ref fl, ref err);
            }
			//----------------СвГражд
			if (Common_RO_R.ChFL.ChGrazh(fl)) {
				СвГражд = new Common_RO_R.ГражданТип();
				СвГражд.Fill(ref fl, ref err);
			}
            //------------------УдЛичнФЛ
            if (Common_RO_R.ChFL.ChDUL(fl)) {
                УдЛичнФЛ = new Common_RO_R.УдЛичнФЛТип();
                УдЛичнФЛ.Fill(ref fl, ref err);
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛУчУчрФЛУчУчрФЛСод {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Common_RO_R.ФИОПрТип ФИО;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;
        
        public void Fill(ref CsrObjects.RecordFLBef flb, ref string err) {
            //--------------------ИННФЛ
            if (!flb.INN.IsEmpty())
                ИННФЛ = flb.INN.Value;
            //-------------------ФИО
            ФИО = new Common_RO_R.ФИОПрТип();
            ФИО.Fill(ref flb, ref err);
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛДогИнвТовСвИнПрДогВн {
        [System.Xml.Serialization.XmlElementAttribute("СвУпТовЮЛ", typeof(Common_11.СвЮЛТип), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("СвУпТовЮЛИн", typeof(ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнСвУпТовЮЛИн), Order=1)]
        public object Item;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнИнПрДогИнвТов ИнПрДогИнвТов;
        
        public void Fill(CsrObjects.RecordUchrRF ul, ref string err) {
            //------------ИнПрДогИнвТов
            if (!(ul.NameDogovor.IsEmpty() && ul.SobstvName.IsEmpty() && ul.DateDogovor.IsEmpty()) || !ul.Notary.IsEmptyOrDefault()) {
                ИнПрДогИнвТов = new ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнИнПрДогИнвТов();
                // name
                if (!ul.NameDogovor.IsEmpty())
                    ИнПрДогИнвТов.НаимДог = ul.NameDogovor.Value;
                else
                    err = err + "Не указано наименование договора инвестирования" + Environment.NewLine;
                // nomer
                if (!ul.SobstvName.IsEmpty())
                    ИнПрДогИнвТов.РегНомерДог = ul.SobstvName.Value;
                else
                    err = err + "Не указан регистрационный номер договора инвестирования" + Environment.NewLine;
                // data
                if (!ul.DateDogovor.IsEmpty())
                    ИнПрДогИнвТов.ДатаДог = ul.DateDogovor.ToString();
                else
                    err = err + "Не указана дата договора инвестирования" + Environment.NewLine;
                // notary
                if (!ul.Notary.IsEmpty()) {
                    ИнПрДогИнвТов.СвНотариус = new ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнИнПрДогИнвТовСвНотариус();
                    ИнПрДогИнвТов.СвНотариус.ФИОНотариус = new Common_RO_R.ФИОТип();
                    ИнПрДогИнвТов.СвНотариус.ФИОНотариус.Fill(ref ul.Notary, ref err);
                }
                else 
                    err = err + "Нет данных о Нотариальном заверении договора инвестирования" + Environment.NewLine;
            }
            //----------------Item
			bool f = false;
			// 12 or 13
			List<CsrObjects.RecordUchr> list = new List<CsrObjects.RecordUchr>();
			list.AddRange(from r in ul.Uchr where r.IdVidObj.Value == 12 select r);
			if (list.Count() > 0) {
				// 12
				if (list[0].RULObj.Count() > 0) {
					if (!list[0].RULObj[0].RUL.IsEmptyOrDefault()) {
						Item = new Common_11.СвЮЛТип();
						(Item as Common_11.СвЮЛТип).Fill(ref list[0].RULObj[0].RUL, ref err);
						f = true;
					}
				}
			}
			if (f == false) {
				list = new List<CsrObjects.RecordUchr>();
				list.AddRange(from r in ul.Uchr where r.IdVidObj.Value == 13 select r);
				if (list.Count() > 0) {
					// 13
					if (list[0].IULObj.Count() > 0) {
						if (!list[0].IULObj[0].IUL.IsEmptyOrDefault()) {
							Item =
								new ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнСвУпТовЮЛИн();

							// inn
							if (!list[0].IULObj[0].IUL.INN.IsEmpty())
								(Item as ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнСвУпТовЮЛИн).ИННЮЛ =
									list[0].IULObj[0].IUL.INN.Value;
							else
								err = err + "Не указан ИНН наименование договора инвестирования" + Environment.NewLine;

							// rafp
							if (!list[0].IULObj[0].IUL.NZA.IsEmpty())
								(Item as ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнСвУпТовЮЛИн).НомерРАФП =
									list[0].IULObj[0].IUL.NZA.Value;
							else
								err = err + "Не указан номер РАФП" + Environment.NewLine;
						}
						else
							err = err + "Нет данных об уполномоченном товарище" + Environment.NewLine;
					}
					else
						err = err + "Нет данных об уполномоченном товарище" + Environment.NewLine;
				}
				else
					err = err + "Нет данных об уполномоченном товарище" + Environment.NewLine;
			}
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛДогИнвТовСвИнПрДогСод {
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ДатаДог;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string РегНомерДог;
		
		public void Fill(CsrObjects.RecordUchrRF ul, ref string err) {
			//---------------SobstvNameBef
			if (!ul.SobstvNameBef.IsEmpty())
				РегНомерДог = ul.SobstvNameBef.Value;
			else
				err = err + "Не указан Регистрационный номер договора в реестре нотариальных действий" + Environment.NewLine;
			//-----------------DateDogovorBef
			if (!ul.DateDogovorBef.IsEmpty())
				ДатаДог = ul.DateDogovorBef.ToString();
			else
				err = err + "Не указана Дата нотариального удостоверения договора " + Environment.NewLine;
		}
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ФайлДокументСвЮЛСвПИФСвПИФВн {
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string НаимПИФ;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public Common_11.СвЮЛТип СвУпрКомп;
		
		public void Fill(CsrObjects.RecordUchrRF ul, ref string err) {
			//------------НаимПИФ
			if (!ul.SobstvName.IsEmpty())
				НаимПИФ = ul.SobstvName.Value;
			//--------------СвУпрКомп
			if (ul.Uchr.Count() > 0) {
				if (ul.Uchr[0].RULObj.Count() > 0) {
					if (!ul.Uchr[0].RULObj[0].RUL.IsEmptyOrDefault()) {
						СвУпрКомп = new Common_11.СвЮЛТип();
						СвУпрКомп.Fill(ref ul.Uchr[0].RULObj[0].RUL, ref err);
					}
				}
			}
		}
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ФайлДокументСвЮЛСвПИФСвПИФСод {
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string НаимПИФ;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public Common_11.СвЮЛТип СвУпрКомп;
		
		public void Fill(CsrObjects.RecordUchrRF ul, ref string err) {
			//--------------НаимПИФ
			if (!ul.SobstvNameBef.IsEmpty())
				НаимПИФ = ul.SobstvNameBef.Value;
			else
				err = err + "Не указано наименование ПИФ" + Environment.NewLine;
			//--------------СвУпрКомп
			if (ul.Uchr.Count() > 0) {
				СвУпрКомп = new Common_11.СвЮЛТип();
				СвУпрКомп.Fill(ref ul.Uchr[0].RULBef, ref err);
			}
			else
				err = err + "Нет данных упр. ПИФ" + Environment.NewLine;
		}
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовВн {
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ИННФЛ;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовВнПол Пол;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ПолSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Должн;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ОГРНИП;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public Common_RO_R.ФИОПрТип ФИО;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public Common_RO_R.СведРождТип СвРожд;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public Common_RO_R.ГражданТип СвГражд;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;
		
		public void Fill(ref CsrObjects.RecordFL fl, ref string err) {
			//-------------ИННФЛ
			if (Common_RO_R.ChFL.ChINN(fl)) 
				ИННФЛ = fl.INN.Value;
			// ОГРНИП
			if (Common_RO_R.ChFL.ChOGRNIP(fl)) 
				ОГРНИП = fl.OGRNIP.Value;
			//----------------------ПОЛ
			if (Common_RO_R.ChFL.ChPol(fl)) {
				ПолSpecified = true;
				Пол = fl.IdSex.Value == 1 ? 
					ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовВнПол.Item1 :  
				    ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовВнПол.Item2;
			}
			// ФИО
			if (Common_RO_R.ChFL.ChFIO(fl)) {
				ФИО = new Common_RO_R.ФИОПрТип();
				ФИО.Fill(ref fl, ref err, true);
			}
			// MR
			if (Common_RO_R.ChFL.ChMR(fl)) {
				СвРожд = new Common_RO_R.СведРождТип();
				СвРожд.Fill(ref fl, ref err);
			}
			// Grazh
			if (Common_RO_R.ChFL.ChGrazh(fl)) {
				СвГражд = new Common_RO_R.ГражданТип();
				СвГражд.Fill(ref fl, ref err);
			}
			// DUL
			if (Common_RO_R.ChFL.ChDUL(fl)) {
				УдЛичнФЛ = new Common_RO_R.УдЛичнФЛТип();
				УдЛичнФЛ.Fill(ref fl, ref err);
			}
		}
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ФайлДокументСвЮЛУчУчрФЛСвДовУправ {
		[System.Xml.Serialization.XmlElementAttribute("СвДовУпр", Order=0)]
		public ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпр[] СвДовУпр;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public ФайлДокументСвЮЛУчУчрФЛСвДовУправПричВнСв ПричВнСв;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ДатаОткНас;
		
		public void Fill(CsrObjects.RecordUchrUpr upr, ref string errMes) {
			// ПричВнСв
			ПричВнСв = ФайлДокументСвЮЛУчУчрФЛСвДовУправПричВнСв.Item1;
			switch(upr.IdStatus.Value) {
				case 1:
					ПричВнСв = ФайлДокументСвЮЛУчУчрФЛСвДовУправПричВнСв.Item1;
					break;
				case 2:
					ПричВнСв = ФайлДокументСвЮЛУчУчрФЛСвДовУправПричВнСв.Item3;
					break;
				case 3:
					ПричВнСв = ФайлДокументСвЮЛУчУчрФЛСвДовУправПричВнСв.Item2;
					break;
				default:
					errMes += "Не выбрана причина изменений данных об управлении доли" + Environment.NewLine;
					return;
				}
			// ДатаОткНас
			if (!upr.DtStartUpr.IsEmpty())
                ДатаОткНас = upr.DtStartUpr.AsString;
			// СвДовУпр
			if (upr.Derjatel.Any()) {
				int n = upr.Derjatel.Count();
				СвДовУпр = new ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпр[n];
				for (int i=0; i<n; i++) {
					СвДовУпр[i] = new ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпр();
                    СвДовУпр[i].Fill(upr.Derjatel[i], ref errMes);
				}
			}
		}
    }
}
