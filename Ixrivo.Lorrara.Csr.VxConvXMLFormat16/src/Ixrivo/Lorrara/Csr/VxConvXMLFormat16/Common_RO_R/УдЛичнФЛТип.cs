using Ixrivo.Lorrara.Csr.CsrObjects;
using System;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R
{
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class УдЛичнФЛТип {
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string КодВидДок;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string СерНомДок;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ДатаДок;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ВыдДок;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string КодВыдДок;


        public void Fill(ref RecordFL fl, ref string err)
        {
            var doctype = (RecordSpDUL)CSRDict.SpDUL.GetRecordByKey(fl.IdDokFL.Value);
            if (doctype != null)
                КодВидДок = doctype.Kod.ToString();
            else
                err += "Не указан код документа, подтверждающего личность" + Environment.NewLine;

            if(!fl.NumDok.IsEmpty())
                СерНомДок = fl.NumDok.Value;
			else
                err += "Не указаны серия и номер документа, подтверждающего личность" + Environment.NewLine;

            if (!fl.DtDok.IsEmpty())
                ДатаДок = fl.DtDok.ToString();
            else
                err += "Не указана дата выдачи документа, подтверждающего личность" + Environment.NewLine;

            if(!fl.NameOrg.IsEmpty())
                ВыдДок = fl.NameOrg.Value;
            else
                err += "Не указан орган, выдавший документ, подтверждающий личность" + Environment.NewLine;

            if ((fl.KodOrg.Value != null) && (fl.KodOrg.Value.Length == 6))
                КодВыдДок = fl.KodOrg.Value.Substring(0, 3) + "-" + fl.KodOrg.Value.Substring(3, 3);
		}

        public void Fill(RecordDUL dul, ref string err)
        {
            var doctype = (RecordSpDUL)CSRDict.SpDUL.GetRecordByKey(dul.IdDokFL.Value);
            if (doctype != null)
                КодВидДок = doctype.Kod.ToString();
            else
                err += "Не указан код документа, подтверждающего личность" + Environment.NewLine;

            if (!dul.NumDok.IsEmpty())
                СерНомДок = dul.NumDok.Value;
            else
                err += "Не указаны серия и номер документа, подтверждающего личность" + Environment.NewLine;

            if (!dul.DtDok.IsEmpty())
                ДатаДок = dul.DtDok.ToString();
            else
                err += "Не указана дата выдачи документа, подтверждающего личность" + Environment.NewLine;

            if (!dul.NameOrg.IsEmpty())
                ВыдДок = dul.NameOrg.Value;
            else
                err += "Не указан орган, выдавший документ, подтверждающий личность" + Environment.NewLine;

            if ((dul.KodOrg.Value != null) && (dul.KodOrg.Value.Length == 6))
                КодВыдДок = dul.KodOrg.Value.Substring(0, 3) + "-" + dul.KodOrg.Value.Substring(3, 3);
        }
    }
}
