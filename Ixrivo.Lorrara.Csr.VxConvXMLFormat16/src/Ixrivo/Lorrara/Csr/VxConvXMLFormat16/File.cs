using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
	// Базовый интерфейс для классов, представляющих поддерживаемые структуры XML-Файла
	public interface IxmlF
	{
		void Fill(string filename, string versprog, ref CSRObjectGVxod csrObj, ref string errMes);
	}

}
	namespace Export13014_503
	{
		//
		// Cтруктура: Файл
		//
		#region Файл

		// ФАЙЛ/КОРЕНЬ
		[Serializable]
		[GeneratedCode("xsd", "2.0.50727.3038")]
		[DebuggerStepThrough]
		[DesignerCategoryAttribute("code")]
		[XmlTypeAttribute(AnonymousType = true)]
		[XmlRootAttribute(Namespace = "", IsNullable = false)]
		public class Файл : IxmlF
		{
			// Данные о документе, входящем в состав файла обмена
			[XmlElement(Order = 0)]
			public ФайлДокумент Документ;

			// Идентификатор файла
			[XmlAttributeAttribute()]
			public string ИдФайл;

			// Версия программы, с помощью которой сформирован файл
			[XmlAttributeAttribute()]
			public string ВерсПрог;

			// Версия формата
			[XmlAttributeAttribute()]
			public ФайлВерсФорм ВерсФорм;

			// Создание объекта и его заполнение
			public void Fill(string filename, string versprog, ref CSRObjectGVxod csrObj, ref string errMes)
			{
				if (csrObj.UL.Count > 0)
				{
					Документ = new ФайлДокумент();
					Документ.Fill(ref csrObj, ref errMes);
				}
				else
				{
					errMes += "Программная ошибка. Выгрузка невозможна." + Environment.NewLine;
				}
				ИдФайл = filename;
				ВерсПрог = versprog;
			}
		}

		#endregion
	}

