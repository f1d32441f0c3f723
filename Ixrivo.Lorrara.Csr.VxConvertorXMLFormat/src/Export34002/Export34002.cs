using System.Xml.Serialization;

namespace Export34002
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class Файл {
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public ФайлДокумент Документ;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ИдФайл;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ВерсПрог;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public ФайлВерсФорм ВерсФорм;

		// Заполнение объекта   
		public void Fill(string filename, string versprog, ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
		{
			if (csrObj.UL.Count > 0)
			{
				Документ = new ФайлДокумент();
				Документ.Fill(ref csrObj, ref  errMes); 
			}

			else
			{
				errMes += "Программная ошибка. Выгрузка невозможна." + System.Environment.NewLine;
			}

			//файл
			ИдФайл = filename;
			ВерсПрог = versprog;
		}
	}
}
