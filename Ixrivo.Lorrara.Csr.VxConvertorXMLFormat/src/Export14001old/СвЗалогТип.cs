using System;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
using Ixrivo.Lorrara.Csr.CsrObjects;
using System.Linq;

namespace Export14001old
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвЗалогТип {
        [System.Xml.Serialization.XmlElementAttribute("СвЮЛЗалог", typeof(СвЗалогТипСвЮЛЗалог), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("СвФЛЗалог", typeof(СвФЛТип), Order=0)]
        public object Item;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public СвЗалогТипСвНотЗавер СвНотЗавер;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public СвЗалогТипПричИзмЗалог ПричИзмЗалог;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ГРНЗапВн;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string СрокОбрем;

    	public void Fill(RecordUchrZalogDolya zd, ref string err)
    	{
			bool a=false;
    		ПричИзмЗалог=СвЗалогТипПричИзмЗалог.Item1;
			switch (zd.IdStatus.Value) {
    			case 1:
    				ПричИзмЗалог=СвЗалогТипПричИзмЗалог.Item1;
					break;
    			case 2:
					ПричИзмЗалог=СвЗалогТипПричИзмЗалог.Item3;
					ГРНЗапВн=zd.GRNZalog.Value;
    				break;
    			case 3:
					ПричИзмЗалог=СвЗалогТипПричИзмЗалог.Item2;
					ГРНЗапВн=zd.GRNZalog.Value;
    				break;
    			default:
    				err=err+"Не выбрана причина изменений данных о залоге доли"+Environment.NewLine;
    				break;
    		}
			
			if(!zd.Srok.IsEmpty()){
				СрокОбрем=zd.Srok.Value;
			}
    		
    		if (zd.FLObj.Count()>0&&!zd.FLObj[0].IsEmptyOrDefault()) {
				a=true;
				
    			СвФЛТип СвФЛ=new СвФЛТип();
    			if (zd.FLObj[0].AdrObj.Count()>0 && !zd.FLObj[0].AdrObj[0].IsEmptyOrDefault()) {
    				СвФЛ.Fill(ref zd.FLObj[0].FL, ref err, zd.FLObj[0].AdrObj[0]);
					Item=СвФЛ;
				}
				else{
					err=err+"Ошибка выгрузки - отсутствует адрес ФЛ залогодержателя."+Environment.NewLine;
				}
    		}
			
			if (!a)
				if (zd.RULObj.Count()>0 && !zd.RULObj[0].IsEmptyOrDefault()) {
					СвЗалогТипСвЮЛЗалог СвЮЛ=new СвЗалогТипСвЮЛЗалог();
					СвЮЛ.СвЮЛ=new СвЮЛНТип();
					СвЮЛ.СвЮЛ.Fill(ref zd.RULObj[0].RUL, ref err);
					Item=СвЮЛ;
					
				}
			
			if (!a)
				if (zd.IULObj.Count()>0 && !zd.IULObj[0].IsEmptyOrDefault()) {
					СвЗалогТипСвЮЛЗалог СвЮЛ=new СвЗалогТипСвЮЛЗалог();
					СвЮЛ.СвЮЛ=new СвЮЛНТип();
					СвЮЛ.СвЮЛ.Fill(ref zd.IULObj[0].IUL, ref err);
					СвЮЛ.СвРегИн=new СвРегИнТип();
					СвЮЛ.СвРегИн.Fill(ref zd.IULObj[0].IUL, ref err);
					Item=СвЮЛ;
					
				}

			if(!zd.Notary.IsEmptyOrDefault()){
    			СвНотЗавер=new СвЗалогТипСвНотЗавер();
    			СвНотЗавер.НомДогЗалог=zd.NomDogovor.Value;
    			СвНотЗавер.ДатаДогЗалог=zd.DtDogovor.AsString;
    			СвНотЗавер.СвНотариус=new СвЗалогТипСвНотЗаверСвНотариус();
    			СвНотЗавер.СвНотариус.ИННФЛ=zd.Notary.INN.Value;
    			СвНотЗавер.СвНотариус.ФИО=new ФИОТип();
    			СвНотЗавер.СвНотариус.ФИО.Fill(ref zd.Notary, ref err);
    		}
    	}
    }
}
