using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Коллекция описаний таблиц и полей журнала заявлений РДЛ
	/// </summary>
	public static class DescTableRDL
	{
		#region описание таблиц
		/// <summary>
		/// The main journal table uses ID as its key column.
		/// </summary>
		public static readonly DescTable RDLMain =
			new DescTable("JOUR_RDL", "", "ID", "Журнал регистрации запросов РДЛ");

		/// <summary>
		/// Сведения о лице, в отношении которого поступил запрос
		/// </summary>
		public static readonly DescTable DescRDLSvedFL =
			new DescTable("JOUR_RDL_FL", "", "", "Сведения о лице, в отношении которого поступил запрос");

		/// <summary>
		/// This has no key column. The applicant address is stored as a record inside the journal
		/// object.
		/// </summary>
		public static readonly DescTable DescZvlSvedAdres =
			new DescTable("ZVL_ADR_TEXT", "", "", "Сведения об адресе заявителя");

		#endregion описание таблиц

		#region описание полей

		#region основные поля
		/// <summary>
		/// Id - Уникальный идентификатор
		/// </summary>
		public static readonly DescLongField Id = new DescLongField("Id", "", "", "Уникальный идентификатор", 0L, 999999999999999999L, 0L, DescrFlags.PrimaryKey);

		/// <summary>
		/// Код НО, в который поступил запрос по СОУН (поле обязательно для инспекций ФНС)
		/// </summary>
		public static readonly DescStringFieldSpr ID_SOUN = new DescStringFieldSpr("ID_SOUN", "", "", "Код НО, в который поступил запрос пo СОУН", 0, 5, "", CSRDict.SOUN1);

		/// <summary>
		/// Дата поступила запросов в НО (не обязательно)
		/// </summary>
		public static readonly DescDateField DT_ZAPROS = new DescDateField("DT_ZAPROS", "", "", "Дата поступления запроса в НО", new DateTime(2018, 1, 1), new DateTime(3002, 1, 1));

		/// <summary>
		/// Год, в котором поступил запроса в НО (не обязательно)
		/// </summary>
		public static readonly DescLongField YEAR_ZAPROS = new DescLongField("YEAR_ZAPROS", "", "", "Год", 0L, 3900L, 0L);

		/// <summary>
		/// Номер запроса в году (не обязательно)
		/// </summary>
		public static readonly DescStringField ID_ZAPROS = new DescStringField("ID_ZAPROS", "", "", "Номер запроса в году", 0, 15, "");

		/// <summary>
		/// Способ получения запроса
		/// </summary>
		public static readonly DescLongFieldSpr KOD_SPPOST = new DescLongFieldSpr("KOD_SPPOST", "", "", "Способ получения запроса", 0L, 999999999L, 0L, CSRDict.RDL_SPPOST);

		/// <summary>
		/// Способ предоставления рез-тов запроса
		/// </summary>
		public static readonly DescLongFieldSpr KOD_SPPREDOST = new DescLongFieldSpr("KOD_SPPREDOST", "", "", "Способ предоставления рез-тов запроса", 0L, 999999999L, 0L, CSRDict.RDL_SPPREDOST);

		/// <summary>
		/// EMAL, указанный в заявлении при оформлении запроса (если в заявлении не указан EMAIL, поле явл.пустым)
		/// </summary>
		public static readonly DescStringField EMAIL = new DescStringField("EMAIL", "", "", "EMAL, указанный при оформлении запроса", 0, 45, "");

		/// <summary>
		/// Сведения сертификата ключа подписи заявителя (если в заявлении не указан сертификат, поле явл.пустым)
		/// </summary>
		public static readonly DescStringField CERTIFICATE = new DescStringField("CERTIFICATE", "", "", "Сведения сертификата ключа подписи заявителя", 0, 4000, "");

		/// <summary>
		/// Срок выполнения запроса (заполняется в случае просрочки запроса)
		/// </summary>
		public static readonly DescDateField DT_IMPLEMENTATION = new DescDateField("DT_IMPLEMENTATION", "", "", "Срок выполнения запроса", new DateTime(2018, 1, 1), new DateTime(3002, 1, 1));

		/// <summary>
		/// Сведения об оплате заказа
		/// </summary>
		public static readonly DescLongFieldSpr KOD_SPPLAT = new DescLongFieldSpr("KOD_SPPLAT", "", "", "Сведения об оплате заказа", 0L, 999999999L, 0L, CSRDict.RDL_SPPLAT);

		/// <summary>
		/// Дата выдачи сформированного документа
		/// </summary>
		public static readonly DescDateField DT_ISSUE = new DescDateField("DT_ISSUE", "", "", "Дата выдачи/отправки по почте", new DateTime(2018, 1, 1), new DateTime(3002, 1, 1));

		/// <summary>
		/// Вид сформированного документа
		/// </summary>
		public static readonly DescLongFieldSpr KOD_SPVIDDOK = new DescLongFieldSpr("KOD_SPVIDDOK", "", "", "Вид сформированного документа", 0L, 999999999L, 0L, CSRDict.RDL_SPVIDDOK);

		/// <summary>
		/// Исходящий номер при отправке по почте
		/// </summary>
		public static readonly DescStringField NUM_OUTDOK = new DescStringField("NUM_OUTDOK", "", "", "Исходящий номер при отправке по почте", 0, 50, "");

		/// <summary>
		/// Примечание для печати
		/// </summary>
		public static readonly DescStringField PRIM = new DescStringField("PRIM", "", "", "Примечание (для печати)", 0, 4000, "");

		/// <summary>
		/// Примечание для выдачи
		/// </summary>
		public static readonly DescStringField PRIM_OUTDOK = new DescStringField("PRIM_OUTDOK", "", "", "Примечание (для выдачи)", 0, 4000, "");

		/// <summary>
		/// GUID пачки (для ЭА)
		/// </summary>
		public static readonly DescGuidField GUID = new DescGuidField("GUID", "", "", "GUID пачки (для ЭА)");

		/// <summary>
		/// GUID документа (для ЭА)
		/// </summary>
		public static readonly DescGuidField GUID_DOK = new DescGuidField("GUID_DOK", "", "", "GUID документа (для ЭА)");

		/// <summary>
		/// Пользователь создавший запрос
		/// </summary>
		public static readonly DescLongField IdDL = new DescLongField("IdDL", "idDL", "", "Пользователь создавший запрос", 1L, 999999999999999999L, 0L, DescrFlags.Index);

		/// <summary>
		/// смс сообщение
		/// </summary>
		public static readonly DescStringField SMS_Tel_Number = new DescStringField("SMS_Tel_Number", "", "", "Телефон для смс-опроса", 0, 10000, "");

		/// <summary>
		/// Ид процесса
		/// </summary>
		public static readonly DescStringField ID_WORKPROCESS = new DescStringField("ID_WORKPROCESS", "", "", "Ид процесса", 0, 36, "");

		/// <summary>
		/// Количество копий
		/// </summary>
		public static readonly DescLongField KolDok = new DescLongField("KolDok", "KolZaprDoc", "", "Количество копий", 0L, 999L, 0L);

		/// <summary>
		/// Вид заявителя 
		/// </summary>
		public static readonly DescLongFieldSpr KOD_SPVIDZVL = new DescLongFieldSpr("KOD_SPVIDZVL", "", "", "Вид заявителя", 0L, 999999999L, 0L, CSRDict.RDL_SPVIDZVL);

		/// <summary>
		/// Фамилия заявителя ФЛ
		/// </summary>
		public static readonly DescStringField ZVL_FAM = new DescStringField("ZVL_FAM", "", "", "Фамилия заявителя ФЛ", 0, 60, "");

		/// <summary>
		/// Имя заявителя ФЛ
		/// </summary>
		public static readonly DescStringField ZVL_NAME = new DescStringField("ZVL_NAME", "", "", "Имя заявителя ФЛ", 0, 60, "");

		/// <summary>
		/// Отчество заявителя ФЛ
		/// </summary>
		public static readonly DescStringField ZVL_OTCH = new DescStringField("ZVL_OTCH", "", "", "Отчество заявителя ФЛ", 0, 60, "");

		/// <summary>
		/// Дата рождения заявителя ФЛ
		/// </summary>
		public static readonly DescDateField ZVL_BIRTHDATE = new DescDateField("ZVL_BIRTHDATE", "", "", "Дата рождения заявителя ФЛ", new DateTime(1900, 1, 1), new DateTime(3002, 1, 1));

		/// <summary>
		/// Место рождения заявителя ФЛ
		/// </summary>
		public static readonly DescStringField ZVL_BIRTHPLACE = new DescStringField("ZVL_BIRTHPLACE", "", "", "Место рождения заявителя ФЛ", 0, 255, "");

		/// <summary>
		/// ОГРН заявителя ЮЛ
		/// </summary>
		public static readonly DescStringField ZVL_UL_OGRN = new DescStringField("ZVL_UL_OGRN", "", "", "ОГРН заявителя ЮЛ", 0, 13, "");

		/// <summary>
		/// Наименование заявителя ЮЛ
		/// </summary>
		public static readonly DescStringField ZVL_UL_NAME = new DescStringField("ZVL_UL_NAME", "", "", "Наименование заявителя ЮЛ", 0, 1000, "");

		/// <summary>
		/// ИНН заявителя ЮЛ
		/// </summary>
		public static readonly DescStringField ZVL_UL_INN = new DescStringField("ZVL_UL_INN", "", "", "ИНН заявителя ЮЛ", 0, 10, "");
		#endregion

		#endregion описание полей
	}
}
