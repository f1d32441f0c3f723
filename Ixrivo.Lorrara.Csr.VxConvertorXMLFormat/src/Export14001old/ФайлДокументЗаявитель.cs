using System;
using System.Linq;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;


namespace Export14001old
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументЗаявитель
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public СвЮЛНТип СвЮЛОтЗаяв;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public СвЮЛНТип СвУпрОрг;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ФайлДокументЗаявительСведЗаяв СведЗаяв;

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public ФайлДокументЗаявительСпВыдДок СпВыдДок;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool СпВыдДокSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public ПодписТип Подпис;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявительВидЗаявит ВидЗаявит;


    	public void Fill(RecordGOtpr otpr, ref CSRObjectGVxod csrObj, ref string errMes, int i)
    	{
    		СведЗаяв=new ФайлДокументЗаявительСведЗаяв();
    		
    		switch (otpr.IdVidOtpr.Value) {
				case 2:
					this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item01;
					break;
				case 6:
					this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item02;
					break;
				case 22:
					this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item03;
					break;
				case 30:
					this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item04;
                	break;
				case 31:
					this.ВидЗаявит=ФайлДокументЗаявительВидЗаявит.Item05;
					break;
				case 32:
					this.ВидЗаявит=ФайлДокументЗаявительВидЗаявит.Item06;
					break;
				case 34:
					this.ВидЗаявит=ФайлДокументЗаявительВидЗаявит.Item07;
					break;
				case 24:
					this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item08;
					break;
				case 38:
					this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item09;
					break;
    			case 47:
					this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item10;
					break;    			
				case 33:
					this.ВидЗаявит=ФайлДокументЗаявительВидЗаявит.Item11;
					break;				
				case 39:
					this.ВидЗаявит=ФайлДокументЗаявительВидЗаявит.Item12;
					break;
				case 40:
					this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item13;
					break;
				case 41:
					this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item14;
					break;
				case 42:
					this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item15;
					break;
				case 43:
					this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item16;
					break;
				default:
					errMes=errMes+"Не выбран вид заявителя"+Environment.NewLine;
					break;
    		}
    		if (!otpr.NameP.IsEmpty()){
    			СвЮЛОтЗаяв=new СвЮЛНТип();
    			СвЮЛОтЗаяв.Fill(otpr, ref errMes);
    		}
    		
    		if (!otpr.UprUL.NameP.IsEmpty()){
    			СвУпрОрг=new СвЮЛНТип();
    			СвУпрОрг.Fill(ref otpr.UprUL, ref errMes);
    		}
    		
    		СведЗаяв.СвФЛЗаяв=new ФайлДокументЗаявительСведЗаявСвФЛЗаяв();
    		
    		if(otpr.FLObj.Count()>0){
    			
    			if(!otpr.FLObj[0].FL.INN.IsEmpty()){
    				СведЗаяв.СвФЛЗаяв.ИННФЛ=otpr.FLObj[0].FL.INN.ToString();
    			}
    			СведЗаяв.СвФЛЗаяв.ФИО=new ФИОТип();
    			СведЗаяв.СвФЛЗаяв.ФИО.Fill(ref otpr.FLObj[0].FL, ref errMes);
    			if (!otpr.FLObj[0].FL.Birthday.IsEmpty()&!otpr.FLObj[0].FL.Birthplace.IsEmpty()){
    				СведЗаяв.СвФЛЗаяв.СвРожд=new СведРождТип();
    				СведЗаяв.СвФЛЗаяв.СвРожд.Fill(ref otpr.FLObj[0].FL, ref errMes);
    			}
    			if (!otpr.FLObj[0].FL.IdDokFL.IsEmpty()){
    				СведЗаяв.СвФЛЗаяв.УдЛичнФЛ=new УдЛичнФЛТип();
    				СведЗаяв.СвФЛЗаяв.УдЛичнФЛ.Fill(ref otpr.FLObj[0].FL, ref errMes);
    			}
    			if(otpr.FLObj[0].AdrObj.Where(r=>!r.IsEmptyOrDefault()).Count()>0&&otpr.FLObj[0].AdrObj[0]!=null){
    				if(ChAdr.ChAdrRf(otpr.FLObj[0].AdrObj[0].Adr))//проверка на российский адрес
    				{
    					СведЗаяв.СвФЛЗаяв.АдрМЖРФ=new АдрРФТипР();
    					СведЗаяв.СвФЛЗаяв.АдрМЖРФ.Fill(ref otpr.FLObj[0].AdrObj[0].Adr, ref errMes);
    				}
    				if(ChAdr.ChAdrIn(otpr.FLObj[0].AdrObj[0]))
    				{
    					СведЗаяв.СвФЛЗаяв.АдрМЖИн=new АдрИнТип();
    					СведЗаяв.СвФЛЗаяв.АдрМЖИн.Fill(otpr.FLObj[0].AdrObj[0], ref errMes);
    				}
    			}
    			if(otpr.FLObj[0].ContactObj.Where(r=>!r.Contact.IsEmptyOrDefault()).Count()>0){
					СведЗаяв.Контакт=new КонтактТип();
					СведЗаяв.Контакт.Fill(otpr.FLObj[0].ContactObj[0].Contact, ref errMes);
				}
	    		СпВыдДок=ФайлДокументЗаявительСпВыдДок.Item1;
	    		СпВыдДок=FillSmth.FillIss(csrObj.IdVidIssue.Value, ref errMes);
	    		if (i==0) {
	    			СпВыдДокSpecified=true;
	    		}
	    		else {
	    			СпВыдДокSpecified=false;
	    		}

                int applicantNum = otpr.Num.Value;
                RecordNotary rec = csrObj.Notary.Where(r => r.Num.Value == applicantNum).FirstOrDefault();
	    		if (rec!=null) {
	    			Подпис=new ПодписТип();
	    			Подпис.Fill(rec, ref errMes);
	    		}
    		}
    	}
    }
}
