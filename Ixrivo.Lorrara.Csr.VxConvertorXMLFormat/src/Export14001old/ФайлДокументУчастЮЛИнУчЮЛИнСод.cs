using System;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Export14001old
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастЮЛИнУчЮЛИнСод {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОКСМ;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;
        
    	public void Fill(RecordIULBef rb, ref string err)
    	{
    		if (!rb.NameP.IsEmpty()){
    			НаимЮЛПолн=rb.NameP.Value;
    		}
    		else{
    			err=err+"Не введено наименование иностранного учредителя"+Environment.NewLine;
    		}   		
    		
			RecordSpOKSM oksm=(RecordSpOKSM)CSRDict.SpOKSM.GetRecordByKey(rb.IdOKSM.Value);
			
    		if (oksm!= null){
    			ОКСМ=oksm.Kod.ToString();
    		}
    		else{
				err=err+"Не введен код Страны в данных об иностранном учредителе"+Environment.NewLine;
    		}  		
    		if (!rb.INN.IsEmpty()){
    			ИННЮЛ=rb.INN.Value;
    		}
    	}
    }
}
