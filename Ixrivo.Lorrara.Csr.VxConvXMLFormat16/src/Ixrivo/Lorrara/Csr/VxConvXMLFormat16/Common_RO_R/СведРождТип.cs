using Ixrivo.Lorrara.Csr.CsrObjects;
using System;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R
{
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class СведРождТип {
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ДатаРожд;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string МестоРожд;
        
        public void Fill(RecordIPFL fl, ref string err)
        {
			if (!fl.Birthday.IsEmpty())
                ДатаРожд = fl.Birthday.AsString;
			else
                err += "Не указана дата рождения" + Environment.NewLine;

            if (!fl.Birthplace.IsEmpty())
                МестоРожд = fl.Birthplace.Value;
        }

        public void Fill(ref RecordFL fl, ref string err)
        {
            if (!fl.Birthday.IsEmpty())
                ДатаРожд = fl.Birthday.ToString();
            else
                err += "Не указана дата рождения" + Environment.NewLine;

            if (!fl.Birthplace.IsEmpty())
                МестоРожд = fl.Birthplace.Value;
        }
    }
}
