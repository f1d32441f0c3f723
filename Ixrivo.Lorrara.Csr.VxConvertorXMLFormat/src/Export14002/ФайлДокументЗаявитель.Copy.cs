using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Export14002 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументЗаявитель {
        
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип свУпрОргField;
        
        private ФайлДокументЗаявительСведЗаяв сведЗаявField;
        
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументЗаявительСпВыдДок спВыдДокField;
        
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип подписField;
        
        private ФайлДокументЗаявительВидЗаявит видЗаявитField;
        
        public void Fill(RecordGOtpr otpr, ref string errMes, int vidIssue, RecordNotary not) {
            switch (otpr.IdVidOtpr.Value) {
            	case 2: ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1; break;
            	case 6: ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2; break;
            	case 22: ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item3; break;
            	default: errMes = errMes + "Не выбран вид заявителя" + Environment.NewLine; break;
            }
            if (!otpr.UprUL.IsEmptyOrDefault()) {
                СвУпрОрг = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                СвУпрОрг.Fill(otpr.UprUL, ref errMes);
            }
            if (otpr.FLObj.Count() > 0) {            
                СведЗаяв = new ФайлДокументЗаявительСведЗаяв();
            		СведЗаяв.СвФЛЗаяв = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип();
    				if (otpr.FLObj[0].AdrObj.Count()>0) {
            			if (!otpr.FLObj[0].AdrObj[0].IsEmptyOrDefault()) {
            		        СведЗаяв.СвФЛЗаяв.Fill(ref otpr.FLObj[0].FL, ref errMes, otpr.FLObj[0].AdrObj[0]); 
        	   			} else {
        	    		    СведЗаяв.СвФЛЗаяв.Fill_2(ref otpr.FLObj[0].FL, ref errMes, null); 
        		   		} 
    				} else {
        				СведЗаяв.СвФЛЗаяв.Fill_2(ref otpr.FLObj[0].FL, ref errMes, null);
    				}
            		if ((otpr.FLObj[0].ContactObj.Count() > 0) && (otpr.FLObj[0].ContactObj[0].IsEmptyOrDefault() == false)) {
        	    		СведЗаяв.Контакт = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип ();
        	    		СведЗаяв.Контакт.Fill(otpr.FLObj[0].ContactObj[0].Contact, ref errMes);
            		}
            	
            } else { //если не физлица, все равно выдать ошибку
                errMes = errMes + "Нет данных о заявителе" + Environment.NewLine;
            }
          
            СпВыдДок = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументЗаявительСпВыдДок.Item1;
            СпВыдДок = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.FillSmth.FillIss(vidIssue, ref errMes);
            if (not != null) {
                Подпис = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип();
                Подпис.Fill(not, ref errMes);
            }
        }
        
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип СвУпрОрг {
            get {
                return this.свУпрОргField;
            }
            set {
                this.свУпрОргField = value;
            }
        }

        public ФайлДокументЗаявительСведЗаяв СведЗаяв {
            get {
                return this.сведЗаявField;
            }
            set {
                this.сведЗаявField = value;
            }
        }
        
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументЗаявительСпВыдДок СпВыдДок {
            get {
                return this.спВыдДокField;
            }
            set {
                this.спВыдДокField = value;
            }
        }
        
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип Подпис {
            get {
                return this.подписField;
            }
            set {
                this.подписField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявительВидЗаявит ВидЗаявит {
            get {
                return this.видЗаявитField;
            }
            set {
                this.видЗаявитField = value;
            }
        }
    }
}
