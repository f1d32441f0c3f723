using System;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;

namespace Export26001
{
	// Исходный код создан при помощи xsd, Version 2.0.50727.3038.

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class ФайлДокументСвИП
	{
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public ФИОПрТип ФИО;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ОГРНИП;

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            if (!csrObj.IP[0].IsEmptyOrDefault())
            {
                if (ChFL.ChOGRNIP(csrObj.IP[0]))
                    ОГРНИП = csrObj.IP[0].OGRNIP.Value;
                else
                    errMes += "Не указан ОГРНИП физического лица" + Environment.NewLine;

                if (ChFL.ChFIO(csrObj.IP[0]))
                {
                    ФИО = new ФИОПрТип();
                    ФИО.Fill(csrObj.IP[0], ref errMes);
                }
                else
                    errMes += "Не указано ФИО физического лица" + Environment.NewLine;
            }
            else
                errMes += "Нет никаких данных о физическом лице" + Environment.NewLine;
        }
    }
}
