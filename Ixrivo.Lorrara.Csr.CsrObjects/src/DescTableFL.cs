/*
 * Describes the tables and columns that hold data on a Russian individual. These are the base FL
 * table, its address variant, per-registry FLObj tables, civil-registry variants and the person's
 * fields: names, identity document, birth data, sole-trader numbers, sex, citizenship and
 * civil-registry act details. Table descriptors differ mostly in name, flags and TablePrefix.
 * Field descriptors take four strings followed by numeric or date limits, a default and
 * DescrFlags. Every member is static readonly and is created once, on first access to the class.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects {
	/// <summary>
	/// Table descriptors are declared first, followed by the field descriptors.
	/// </summary>
	public static class DescTableFL {
		/// <summary>
		/// Uses the four-string form, with no flags and no TablePrefix, unlike the
		/// registry-specific tables further down.
		/// </summary>
		public static readonly DescTable Description = new DescTable (
			"FL", "", "", "Данные российского ФЛ");

		/// <summary>
		/// Has the same shape as Description but carries ClosedInformation, the same flag as the
		/// identity-document, foreign-address and birth fields.
		/// </summary>
		public static readonly DescTable DescriptionFLAdr = new DescTable ("FLAdr", "", "", 
			"Данные российского ФЛ включая адрес", DescrFlags.ClosedInformation);

		/// <summary>
		/// Uses the personal tax-number descriptor class with 12 as both its lower and upper
		/// number, the pair INNIP also uses. DescGR.INNFL passes 0 and 12 instead.
		/// </summary>
		public static readonly DescStringField INN_EGRN = new DescINNFLField ("INN_EGRN", "INN_EGRN", "ИННФЛ",
			"ИНН физического лица по свед. ЕГРН",
			12, 12, "", DescrFlags.Nullable | DescrFlags.NoBusinesComp | DescrFlags.OraOnly);

		/// <summary>
		/// Range 0 to 3 with default 0 and flagged Nullable. No dictionary is passed, because this
		/// is a plain DescLongField rather than a Spr variant.
		/// </summary>
		public static readonly DescLongField TypeIdentFID = new DescLongField(
			"TypeIdentFID", "", "", "Вид определения ФИД",
			0, 3, 0, DescrFlags.Nullable);

		/// <summary>
		/// Описание таблиц
		/// </summary>
		public static readonly DescTable DescriptionObjUl = new DescTable("FLObj", "FLObj", "",
			"Данные российского ФЛ,внесенные в ЕГРЮЛ на основании данной записи", TablePrefix.UL);

		/// <summary>
		/// Описание таблиц
		/// </summary>
		public static readonly DescTable DescriptionObjUlIP = new DescTable("FLObjIP", "", "",
			"Данные российского ФЛ,внесенные в ЕГРЮЛ на основании данной записи", TablePrefix.UL);

		/// <summary>
		/// Описание таблиц
		/// </summary>
		public static readonly DescTable DescriptionObjUlZags = new DescTable("FLObjZags", "", "",
			"Данные российского ФЛ по сведениям ЗАГС,внесенные в ЕГРЮЛ на основании данной записи",
			DescrFlags.NotStore, TablePrefix.UL);
		/// <summary>
		/// Has the same description text and NotStore flag as DescriptionObjUlZags, but its name is
		/// IPFLZags and its prefix is IP. ToDescriptionString maps IP to IP_ and UL to UL_.
		/// </summary>
		public static readonly DescTable DescriptionObjIpZags = new DescTable("IPFLZags", "", "",
			"Данные российского ФЛ по сведениям ЗАГС,внесенные в ЕГРЮЛ на основании данной записи",
			DescrFlags.NotStore, TablePrefix.IP);
		/// <summary>
		/// Reuses the FLObj name of DescriptionObjUl and DescriptionObjIp. Only the TablePrefix (FP
		/// here) and the registry named in the description tell the three apart.
		/// </summary>
		public static readonly DescTable DescriptionObjFP = new DescTable("FLObj", "FLObj", "",
			"Данные российского ФЛ,внесенные в РАФП на основании данной записи", TablePrefix.FP);

		/// <summary>
		/// Описание таблиц
		/// </summary>
		public static readonly DescTable DescriptionObjIp = new DescTable("FLObj", "FLObj", "",
			"Данные российского ФЛ,внесенные в ЕГРЮЛ на основании данной записи", TablePrefix.IP);

		/// <summary>
		/// Поля
		/// </summary>
		public static readonly DescLongField Id = new DescLongField(
			"Id", "IdFL", "", "Идентификатор физическоко лица", 0, 999999999999999999, 0, DescrFlags.Key |
			                                                                                DescrFlags.Reference);

		/// <summary>
		/// FamFL, NameFL and OtchFL share one pattern: 0 to 120, an empty default and RusCharOnly.
		/// The Lat counterparts below instead use 0 to 60, OnlyLatChar and NotStore.
		/// </summary>
		public static readonly DescStringField FamFL = new DescStringField("FamFL", "FamFL", "Фамилия", "Фамилия", 0, 120,
			"", DescrFlags.RusCharOnly);

		/// <summary>
		/// Like FamFL, this field is not flagged Nullable.
		/// </summary>
		public static readonly DescStringField NameFL = new DescStringField("NameFL", "NameFL", "Имя", "Имя", 0, 120, "",
			DescrFlags.RusCharOnly);
		/// <summary>
		/// Completes the Cyrillic name triple, with the same limits and flag as FamFL and NameFL.
		/// </summary>
		public static readonly DescStringField OtchFL = new DescStringField("OtchFL", "OtchFL", "Отчество", "Отчество", 0, 120,
			 "",
			DescrFlags.RusCharOnly);

		/// <summary>                  СНИЛС                          </summary>
		public static readonly DescStringField SNILS = new DescStringField("SNILS", "", "СНИЛС", "Отчество", 0, 11, "",
			DescrFlags.None);

		/// <summary>В соотв. со спр. СПДУЛ      </summary>
		public static readonly DescLongFieldSpr IdDokFL = new DescLongFieldSpr("IdDokFL", "IdDokFL", "КодВидДок",
			"ИД вида документа, удостоверяющего личность по справочнику СПДУЛ", 0, 999999999,
			0, CSRDict.SpDUL, DescrFlags.ClosedInformation);

		/// <summary>серия документа, удостоверяющего личность     </summary>
		public static readonly DescStringField SerDok = new DescStringField("SerDok", "SerDok", "СерДок",
			"Серия документа, удостоверяющего личность",
			0, 50, "", DescrFlags.ClosedInformation);

		/// <summary>номер документа, удостоверяющего личность     </summary>
		public static readonly DescStringField NumDok = new DescStringField("NumDok", "NumDok", "НомДок",
			"Номер документа, удостоверяющего личность",
			0, 50, "", DescrFlags.ClosedInformation);

		/// <summary>дата выдачи документа, удостоверяющего личность     </summary>
		public static readonly DescDateField DtDok = new DescDateField("DtDok", "DtDok", "ДатаДок",
			"Дата выдачи документа, удостоверяющего личность", new System.DateTime(1900, 7, 1), new System.DateTime(2090, 1, 1),
			null, DescrFlags.Nullable | DescrFlags.ClosedInformation);

		/// <summary>кем выдан документ, удостоверяющего личность     </summary>
		public static readonly DescStringField NameOrg = new DescStringField("NameOrg", "NameOrg", "ВыдДок",
			"Кем выдан документ, удостоверяющий личность",
			0, 255, "", DescrFlags.ClosedInformation);

		/// <summary>код подразделения выдавшего документ, удостоверяющего личность     </summary>
		public static readonly DescStringField KodOrg = new DescStringField("KodOrg", "KodOrg", "КодВыдДок",
			"Код подразделения выдавшего документ",
			0, 12, "", DescrFlags.ClosedInformation);

		/// <summary>адрес иностранный     </summary>
		public static readonly DescStringField InAdr = new DescStringField("InAdr", "InAdr", "АдрИн", "Адрес иностранный",
			0, 510, "", DescrFlags.ClosedInformation);

		/// <summary>дата рождения     </summary>
		public static readonly DescDateField Birthday = new DescDateField("Birthday", "Birthday", "ДатаРожд",
			"Дата рождения", new System.DateTime(1900, 1, 1),
			new System.DateTime(2090, 1, 1), null, DescrFlags.Nullable | DescrFlags.ClosedInformation);

		/// <summary>место рождения     </summary>
		public static readonly DescStringField Birthplace = new DescStringField("Birthplace", "Birthplace",
			"МестоРожд", "Место рождения", 0, 255, "", DescrFlags.ClosedInformation);

		/// <summary>ОГРНИП     </summary>
		public static readonly DescStringField OGRNIP = new DescOGRNIPField("OGRNIP", "", "ОГРНИП",
			"Основной государственный регистрационный номер записи о государственной регистрации индивидуального предпринимателя (ОГРНИП)",
			0, 15);
		/// <summary>
		/// Uses the same descriptor class and 12/12 pair as INN_EGRN, but drops NoBusinesComp and
		/// has an empty second name.
		/// </summary>
		public static readonly DescStringField INNIP = new DescINNFLField("INNIP", "", "ИННИП", "ИНН  индивидуального предпринимателя ", 12,
			12, "", DescrFlags.Nullable | DescrFlags.OraOnly);

		/// <summary>                  dtOGRNIP                  </summary>
		public static readonly DescDateField DtOGRNIP = new DescDateField(
			"DtOGRNIP", "dtogrnip", "ДатаОГРНИП", "Дата присвоения ОГРНИП",
			new System.DateTime(2004, 1, 1), new System.DateTime(3900, 7, 1), null, DescrFlags.Nullable);

		/// <summary>                  Пол                       </summary>
		public static readonly DescLongFieldSpr IdSex = new DescLongFieldSpr(
			"IdSex", "", "Пол", "Пол физического лица",
			0, 2, 0, CSRDict.SpSex, DescrFlags.Nullable);

		/// <summary>фамилия лат.     </summary>
		public static readonly DescStringField FamLat = new DescStringField("FamLat", "", "ФамилияЛат",
			"Фамилия латинскими буквами", 0, 60, "",
			DescrFlags.NotStore | DescrFlags.OnlyLatChar);

		/// <summary>имя лат.     </summary>
		public static readonly DescStringField NameLat = new DescStringField("NameLat", "", "ИмяЛат", "Имя латинскими буквами",
			0, 60, "", DescrFlags.NotStore | DescrFlags.OnlyLatChar);

		/// <summary>отчество лат.     </summary>
		public static readonly DescStringField OtchLat = new DescStringField("OtchLat", "", "ОтчествоЛат",
			"Отчество латинскими буквами",
			0, 60, "", DescrFlags.NotStore | DescrFlags.OnlyLatChar);

		/// <summary>вид гражданства     </summary>
		public static readonly DescLongFieldSpr IdVidCitizen = new DescLongFieldSpr("IdVidCitizen", "", "ВидГражд",
			"Вид гражданства",
			0, 999999999, 0, CSRDict.SpVidCitizen, DescrFlags.None);

		/// <summary>код страны     </summary>
		public static readonly DescLongFieldSpr IdOKSM = new DescLongFieldSpr("IdOKSM", "", "ОКСМ",
			"Код страны по справочнику ОКСМ ",
			0, 999999999, 0, CSRDict.SpOKSM, DescrFlags.None);
		/// <summary>
		/// Uses the pair 2 and 2, flagged Nullable and ClosedInformation, and leaves its caption
		/// and description strings empty.
		/// </summary>
		public static readonly DescStringField BirthRegion = new DescStringField(
			"BirthRegion", "", "", "", 2, 2, "", DescrFlags.Nullable | DescrFlags.ClosedInformation);

		/// <summary>
		/// Тип акта гражданского состояния (1 - рождении, 2 - смерть, 3 - заключении брака, 4 - расторжении брака, 5 - изменении ФИО)
		/// </summary>
		public static readonly DescLongField AktType = new DescLongField("AktType", "", "Тип акта ЗАГС", "Тип акта гражданского состояния", 1, 5, 0, DescrFlags.NotStore);

		/// <summary>
		/// Номер записи акта гражданского состояния
		/// </summary>
		public static readonly DescStringField AktNum = new DescStringField("AktNum", "", "Номер записи акта", "Номер записи акта ", 0, 60, "",
			 DescrFlags.NotStore);

		/// <summary>
		/// Its lower DateTime bound lies later than those of Birthday and DtDok, and its default is
		/// null. Like AktType and AktNum, it is flagged NotStore.
		/// </summary>
		public static readonly DescDateField AktDt = new DescDateField("AktDt", "", "ДатаАкта", "Дата составления записи акта ", new System.DateTime(2000, 7, 1),
		new System.DateTime(2090, 1, 1), null, DescrFlags.NotStore);
	}
}
