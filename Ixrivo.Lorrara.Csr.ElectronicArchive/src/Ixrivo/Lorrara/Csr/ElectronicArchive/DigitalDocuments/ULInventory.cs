using Ixrivo.Framework.Attributes;
using System.Linq;
using System.Xml.Linq;

namespace Ixrivo.Lorrara.Csr.ElectronicArchive.DigitalDocuments
{
    /// <summary>
    /// Опись ЭД для юр. лиц.
    /// </summary>
	public class ULInventory : Inventory
	{
        /// <summary>
        /// Null here means the value has not been read yet, not that it is absent; a missing
        /// attribute keeps it null, so the lookup runs again on every call.
        /// </summary>
        private string _ogrn;
		private string _fullName;

		/// <summary>
		/// Создает экземпляр документа по xml.
		/// </summary>
		/// <param name="xml">Строковое представление экземпляра опись ЭД для ЮЛ.</param>
		public static ULInventory CreateFrom(string xml)
		{
			// XElement.Parse throws XmlException on malformed input, so no instance is built from
			// an unreadable inventory.
			return new ULInventory
			{
				RootXElement = XElement.Parse(xml)
			};
		}

		/// <summary>
		/// Конструктор для сериализации.
		/// </summary>
		protected ULInventory(){}
		
		/// <summary>
		/// ОГРН.
		/// </summary>
		public string Ogrn
        {
            get
            {
                if (_ogrn == null)
                {
                    // Descendants searches the whole tree, so the first СвЮЛ element that carries
                    // ОГРН in document order wins, whatever its nesting depth.
                    var attribute = RootXElement.Descendants("СвЮЛ").Attributes("ОГРН").FirstOrDefault();
                    // Without the attribute the property returns null rather than an empty string;
                    // callers must check for null.
                    if (attribute != null)
                        _ogrn = attribute.Value;
                }

                return _ogrn;
            }
        }

        /// <summary>
        /// Полное наименование.
        /// </summary>
        public override string FullName
        {
            get
            {
                // The cache is not locked; two threads may both parse, which only repeats the same
                // read.
                if (_fullName == null)
                {
                    // Like ОГРН, this value is taken from the first СвЮЛ element that has
                    // НаимЮЛПолн; it may come from a different element than the ОГРН did.
                    var attribute = RootXElement.Descendants("СвЮЛ").Attributes("НаимЮЛПолн").FirstOrDefault();
                    if (attribute != null)
                        _fullName = attribute.Value;
                }

                return _fullName;
            }
        }
	}


	/// <summary>
	/// Типы входящих документов (при условии, что опись - документ №7).
	/// </summary>
	public enum IPDocType
	{
		/// <summary>
		/// Заявление индивидуального предпринимателя в виде электронного образа сканированного документа.
		/// </summary>
		[EnumItem(Code = "01", ShortName = "ЗаявлениеИПскан")]
		ЗаявлениеИПСкан = 1,

		/// <summary>
		/// Заявление индивидуального предпринимателя в виде электронного документа.
		/// </summary>
		[EnumItem(Code = "02", ShortName = "ЗаявлениеИПформат")]
		ЗаявлениеИПФормат = 2,
		
		/// <summary>
		/// Опись документов, переводимых в эл. вид, сгенерированная на компьютере ЗКПУ и заверенная усиленной ЭП.
		/// </summary>
		[EnumItem(Code = "07", ShortName = "ОписьДокументовИП")]
		ОписьДокументовИП = 7
	}


	/// <summary>
	/// Типы входящих документов (при условии, что опись - документ №7).
	/// </summary>
	public enum ULDocType
	{
		/// <summary>
		/// Заявление юридического лица в виде электронного образа сканированного документа.
		/// </summary>
		[EnumItem(Code = "01", ShortName = "ЗаявлениеЮЛскан")]
		ЗаявлениеЮЛСкан = 1,

		/// <summary>
		/// Заявление юридического лица в виде электронного документа.
		/// </summary>
		[EnumItem(Code = "02", ShortName = "ЗаявлениеЮЛформат")]
		ЗаявлениеЮЛФормат = 2,
		
		/// <summary>
		/// Опись документов, переводимых в эл. вид, сгенерированная на компьютере ЗКПУ и заверенная усиленной ЭП.
		/// </summary>
		[EnumItem(Code = "07", ShortName = "ОписьДокументовЮЛ")]
		ОписьДокументовЮЛ = 7
	}
}
