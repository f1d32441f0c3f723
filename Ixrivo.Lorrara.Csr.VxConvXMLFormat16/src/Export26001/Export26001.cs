using System;

namespace Export26001
{
	// Исходный код создан при помощи xsd, Version 2.0.50727.3038.

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
	public class Файл : Ixrivo.Lorrara.Csr.VxConvXMLFormat16.IxmlF
	{
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public ФайлДокумент Документ;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ИдФайл;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ВерсПрог;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public ФайлВерсФорм ВерсФорм;

        public void Fill(string filename, string versprog, ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            if (csrObj.IP.Count > 0)
            {
                Документ = new ФайлДокумент();
                Документ.Fill(ref csrObj, ref errMes);
            }
            else
                errMes += "Программная ошибка. Выгрузка невозможна." + Environment.NewLine;

            ИдФайл = filename;
            ВерсПрог = versprog;
        }
    }
}
