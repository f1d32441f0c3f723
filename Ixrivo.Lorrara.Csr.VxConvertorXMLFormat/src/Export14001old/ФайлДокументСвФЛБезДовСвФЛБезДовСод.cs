using System;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
using Ixrivo.Lorrara.Csr.FrameworkCut;
using Ixrivo.Lorrara.Csr;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Export14001old
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвФЛБезДовСвФЛБезДовСод
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ФИОТип ФИО;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;

    	public void Fill(ref RecordFLBef flb, ref string err)
    	{
    		if (!flb.INN.IsEmpty()){
    			ИННФЛ=flb.INN.Value;
    		}
    		ФИО=new ФИОТип();
			if (!flb.FamFL.IsEmpty()){
				ФИО.Фамилия=flb.FamFL.Value;
			}
			else{
				err=err+"Не введена фамилия"+Environment.NewLine;
			}
			if (!flb.NameFL.IsEmpty()){
				ФИО.Имя=flb.NameFL.Value;
			}
			else{
				err=err+"Не введено имя"+Environment.NewLine;
			}
			if (flb.OtchFL.Value.Trim()!=""){
				ФИО.Отчество=flb.OtchFL.Value;
			}
		}
    }
}
