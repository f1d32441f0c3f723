using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Export14001old
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастФЛУчФЛВн
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public СвФЛНТип СвФЛ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП;

    	public void Fill(RecordFLObj fl, ref string err)
    	{
    		if(!fl.FL.OGRNIP.IsEmpty()){
    			ОГРНИП=fl.FL.OGRNIP.Value;
    		}
    		СвФЛ=new СвФЛНТип();
			if (fl.AdrObj.Count()>0) {
    			if (!fl.AdrObj[0].IsEmptyOrDefault()) {
    				СвФЛ.Fill(ref fl.FL, ref err, fl.AdrObj[0]);
    			}
    			else{
    				СвФЛ.Fill(ref fl.FL, ref err, null);
    			}
    		}
			else{
				СвФЛ.Fill(ref fl.FL, ref err, null);
			}
    	}
    }
}
