using System;
using System.Xml.Serialization;
using System.Xml;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
using ChAdr = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ChAdr;

namespace Export14001old
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Файл {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФайлДокумент Документ;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИдФайл;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ВерсПрог;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлВерсФорм ВерсФорм;
        
    	public void Fill(string filename, string versprog, ref CSRObjectGVxod csrObj, ref string errMes)
		{
    		ИдФайл = filename;
			ВерсПрог = versprog;
			
    		if (csrObj.UL.Count > 0){
    			
    			Документ=new ФайлДокумент();
				Документ.Fill(ref csrObj, ref errMes);
    			
    		}
			else{
				
				errMes = errMes + "Программная ошибка. Выгрузка невозможна." + Environment.NewLine;	
				
			}
		}
    }
}
