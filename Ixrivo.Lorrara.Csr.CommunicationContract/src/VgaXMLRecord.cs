using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
	/// <summary>
	/// Запись справочника 50.51.52.53
	/// </summary>
	[Serializable]
	public class VgaXMLRecord
	{
	   /// <summary>
		/// ID записи
		/// </summary>
		public long ID;
		/// <summary>
		/// Код ТФО
		/// </summary>
		public int TerID;
		/// <summary>
		/// Статус записи
		/// </summary>
		public VgaXMLRecordStatus IDStatus;
		/// <summary>
		/// Дата статуса
		/// </summary>
		public DateTime? DtStatus;
		/// <summary>
		/// Наименование региона
		/// </summary>
		public string NameP;
		/// <summary>
		/// Наименование типовых должностей
		/// </summary>
		public string NameC;
		/// <summary>
		/// Адрес НП
		/// </summary>
		public string AddressText;
		/// <summary>
		/// Адрес НП из ФИАС
		/// </summary>
		public string AddressTextFIAS;
		/// <summary>
		/// Уровень адреса
		/// </summary>
		public int AddressLevel;
		/// <summary>
		/// Соц.сфера
		/// </summary>
		public string Soun;
		/// <summary>
		/// Наименование регистрирующего органа
		/// </summary>
		public string RegOrg;
		/// <summary>
		/// Рег. номер
		/// </summary>
		public string RegNum;
		/// <summary>
		/// Дата регистрации в регистрирующем органе
		/// </summary>
		public DateTime? DtReg;
		/// <summary>
		/// Код системы налогообложения 
		/// </summary>
		public string KodNP;
		/// <summary>
		/// Номер записи об ЗАГС
		/// </summary>
		public string NZU;
		/// <summary>
		/// Дата записи об ЗАГС
		/// </summary>
		public DateTime? DtNZU;
		/// <summary>
		/// Фамилия ФЛ
		/// </summary>
		public string FamFL;
		/// <summary>
		/// Имя ФЛ
		/// </summary>
		public string NameFL;
		/// <summary>
		/// Отчество ФЛ
		/// </summary>
		public string OtchFL;
		/// <summary>
		/// Коментарии
		/// </summary>
		public string Commentary;
		/// <summary>
		/// ОГРН
		/// </summary>
		public string OGRN;
		/// <summary>
		/// Код СОНО регистрации, снятия с учета
		/// </summary>
		public int? TNOKod;
		/// <summary>
		/// Наименование СОНО регистрации, снятия с учета
		/// </summary>
		public string TNO;
		/// <summary>
		/// Идентификатор результата обработки
		/// </summary>
		public int? IdentRes;
		/// <summary>
		/// ID субъекта
		/// </summary>
		public string VGAObj;
	}
}
