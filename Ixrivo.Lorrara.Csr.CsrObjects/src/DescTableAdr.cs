using System;
using System.Data.SqlClient;

using Ixrivo.Lorrara.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	#region Описание полей и таблиц

	/// <summary>
	/// Табличная часть "Адрес"
	/// </summary>
	[Serializable]
	public static class DescTableAdr
	{
		/// <summary>"Адрес"</summary>
		public static readonly DescTable Description = new DescTable("Adr", "", "АдресРФ", "Сведения об адресе в Российской Федерации", DescrFlags.Nullable, TablePrefix.Vxod);

		/// <summary>"Адрес" отправителя</summary>
		public static readonly DescTable DescriptionOtprAdr = new DescTable("OtprAdr", "", "АдресРФ", "Сведения об адресе в Российской Федерации", DescrFlags.Nullable | DescrFlags.NotStore, TablePrefix.Vxod);

		/// <summary>"ОбъектАдрес" у ИПЛ</summary>
		public static readonly DescTable DescriptionObjIp = new DescTable("AdrObj", "AdrObj", "АдресРФ", "Сведения об адресе, внесённые на основании записи по лицу", DescrFlags.None, TablePrefix.IP);

		/// <summary>"ОбъектАдрес" у ЮЛ</summary>
		public static readonly DescTable DescriptionObjUl = new DescTable("AdrObj", "AdrObj", "АдресРФ", "Сведения об адресе, внесённые на основании записи по лицу", DescrFlags.None, TablePrefix.UL);

		/// <summary>"ОбъектАдрес" у ФП</summary>
		public static readonly DescTable DescriptionObjFP = new DescTable("AdrObj", "AdrObj", "АдресРФ", "Сведения об адресе, внесённые на основании записи по лицу", DescrFlags.None, TablePrefix.FP);

		/// <summary>"ОбъектАдрес" у РУЛ</summary>
		public static readonly DescTable DescriptionRULObj = new DescTable("AdrObj", "AdrObj", "АдресРФ", "Сведения об адресе, внесённые на основании записи по лицу", DescrFlags.Nullable | DescrFlags.NotValidate, TablePrefix.UL);
		#region Под-районы, город, населенный пункт, улица, индекс

		/// <summary>Индекс</summary>
		public static readonly DescStringField Indeks = new DescStringField("Indeks", "Indeks", "Индекс", "Индекс", 6, 6, "", DescrFlags.Nullable);

		/// <summary>Код субъекта</summary>
		public static readonly DescLongFieldSpr IdRegion = new DescLongFieldSpr("IdRegion", "IdRegion", "", "Идентификатор региона", 0, 999999999999999999, 0, CSRDict.RG);
		/// <summary>Код субъекта в КЛАДР-4.0</summary>
		public static readonly DescLongFieldSpr IdRegionF = new DescLongFieldSpr("IdRegion", "IdRegion", "", "Идентификатор региона", 0, 999999999999999999, 0, CSRDict.KLN_RG);

		/// <summary>Код района</summary>
		public static readonly DescLongFieldSpr IdRaion = new DescLongFieldSpr("IdRaion", "IdRaion", "", "Идентификатор района", 0, 999999999999999999, 0, CSRDict.DS);
		/// <summary>Код района в КЛАДР-4.0</summary>
		public static readonly DescLongFieldSpr IdRaionF = new DescLongFieldSpr("IdRaion", "IdRaion", "", "Идентификатор района", 0, 999999999999999999, 0, CSRDict.KLN_RN);
		/// <summary>Код района</summary>
		public static readonly DescLongFieldSpr IdRaionM = new DescLongFieldSpr("IdRaion", "IdRaion", "", "Идентификатор района", 0, 999999999999999999, 0, CSRDict.OKTMO);

		/// <summary>Код города в КЛАДР-4.0</summary>
		public static readonly DescLongFieldSpr IdGorodF = new DescLongFieldSpr("IdGorod", "IdGorod", "", "Идентификатор города", 0, 999999999999999999, 0, CSRDict.KLN_CT);
		/// <summary>Код города</summary>
		public static readonly DescLongFieldSpr IdGorod = new DescLongFieldSpr("IdGorod", "IdGorod", "", "Идентификатор города", 0, 999999999999999999, 0, CSRDict.CT);

		/// <summary>Код населенного пункта</summary>
		public static readonly DescLongFieldSpr IdNasP = new DescLongFieldSpr("IdNasP", "IdNasP", "", "Идентификатор населённого пункта", 0, 999999999999999999, 0, CSRDict.CN);
		/// <summary>Код населенного пункта в КЛАДР-4.0</summary>
		public static readonly DescLongFieldSpr IdNasPF = new DescLongFieldSpr("IdNasP", "IdNasP", "", "Идентификатор населённого пункта", 0, 999999999999999999, 0, CSRDict.KLN_CN);
		/// <summary>Код Планировочной структуры в КЛАДР-4.0</summary>
		public static readonly DescLongFieldSpr IdEl_Plan = new DescLongFieldSpr("IdEl_Plan", "", "", "Идентификатор Эл. планировочной структуры", 0, 999999999999999999, 0, CSRDict.KLN_Plan);

		/// <summary>Код улицы</summary>
		public static readonly DescLongFieldSpr IdStreet = new DescLongFieldSpr("IdStreet", "IdStreet", "", "Идентификатор улицы", 0, 999999999999999999, 0, CSRDict.ST);
		/// <summary>Код улицы в КЛАДР-4.0</summary>
		public static readonly DescLongFieldSpr IdStreetF = new DescLongFieldSpr("IdStreet", "IdStreet", "", "Идентификатор улицы", 0, 999999999999999999, 0, CSRDict.KLN_ST);

		#endregion

		#region Номер дома, корпуса, квартиры и т.п.

		/// <summary>Тип (Вид) Дом</summary>
		public static readonly DescStringField DomType = new DescStringField("DomType", "DomType", "Дом(владение и т.п.)", "Дом(владение и т.п.)", 0, 50, "");

		/// <summary>Номер Дома</summary>
		public static readonly DescStringField Dom = new DescStringField("Dom", "Dom", "Дом", "Номер дома (владения)", 0, 50, "");

		/// <summary>Тип Корпуса</summary>
		public static readonly DescStringField KorpType = new DescStringField("KorpType", "KorpType", "Корпус (Тип)", "Корпус(Тип)", 0, 50, "");

		/// <summary>Номер корпуса</summary>
		public static readonly DescStringField Korp = new DescStringField("Korp", "Korp", "Номер корпуса", "Номер корпуса", 0, 50, "");

		/// <summary>Тип строения</summary>
		public static readonly DescStringField StroenieType = new DescStringField("StroenieType", "", "Cтроение(тип)", "Cтроение(тип)", 0, 50, "");

		/// <summary>Номер Строения</summary>
		public static readonly DescStringField Stroenie = new DescStringField("Stroenie", "", "Номер", "Номер строения", 0, 50, "");

		/// <summary>Тип Этажа</summary>
		public static readonly DescStringField EtajType = new DescStringField("EtajType", "", "Этаж(тип)", "Этаж(тип)", 0, 50, "");

		/// <summary>Номер этажа</summary>
		public static readonly DescStringField Etaj = new DescStringField("Etaj", "", "Корпус", "Номер этажа", 0, 50, "");

		/// <summary>Номер участка</summary>
		public static readonly DescStringField Uchastok = new DescStringField("Uchastok", "", "Участок", "Номер земельного участка", 0, 50, "");

        /// <summary>Номер Кв(Офиса)</summary>
        public static readonly DescStringField Kvart = new DescStringField("Kvart", "Kvart", "Кварт", "Номер квартиры (офиса)", 0, 50, "");

        /// <summary>Тип (вид)Кв.(Офиса)</summary>
        public static readonly DescStringField KvartType = new DescStringField("KvartType", "KvartType", "Квартира(офис и т.п.)", "Квартира(офис и т.п.)", 0, 50, "");

        /// <summary>Тип Помещения, комнаты</summary>
        public static readonly DescStringField PomType = new DescStringField("PomType", "", "Помещение, Комната(тип)", "Помещение, Комната(тип)", 0, 50, "");

		/// <summary>Номер Помещения, комнаты</summary>
		public static readonly DescStringField Pom = new DescStringField("Pom", "", "Помещение, Комната", "Помещение, Комната", 0, 50, "");

		#endregion

		#region Наименование со скобками

		/// <summary>Наименование Региона</summary>
		public static readonly DescStringField Region = new DescStringField("Region", "region", "", "Наименование региона", 0, 40, "");

		/// <summary>Абревиатура Региона</summary>
		public static readonly DescStringField Region_a = new DescStringField("Region_a", "region_a", "", "Абревиатура региона", 0, 30, "");

		/// <summary>Наименование района</summary>
		public static readonly DescStringField MRaion = new DescStringField("MRaion", "", "", "Наименование Мун район", 0, 200, "");

		/// <summary>Тип района</summary>
		public static readonly DescStringField MRaion_a = new DescStringField("MRaion_a", "", "Тип", "Абревиатура Мун район ", 0, 100, "");

		/// <summary>Наименование района</summary>
		public static readonly DescStringField Raion = new DescStringField("Raion", "raion", "", "Наименование района", 0, 40, "");

		/// <summary>Тип района</summary>
		public static readonly DescStringField Raion_a = new DescStringField("Raion_a", "raion_a", "Тип", "Абревиатура района ", 0, 30, "");

		/// <summary>Наименование города</summary>
		public static readonly DescStringField Gorod = new DescStringField("Gorod", "gorod", "", "Наименование города", 0, 40, "");

		/// <summary>Тип города</summary>
		public static readonly DescStringField Gorod_a = new DescStringField("Gorod_a", "gorod_a", "", "Абревиатура города ", 0, 30, "");

		/// <summary>Мун Наименование города</summary>
		public static readonly DescStringField MGorod = new DescStringField("MGorod", "", "", "Мун Наименование города", 0, 200, "");

		/// <summary>Тип города</summary>
		public static readonly DescStringField MGorod_a = new DescStringField("MGorod_a", "", "", "Мун Абревиатура города ", 0, 100, "");

		/// <summary>Наименование Мун поселения</summary>
		public static readonly DescStringField Settelment = new DescStringField("Settelment", "", "", "Сельское/Городское поселение (Мун)", 0, 200, "");

		/// <summary>Тип Мун поселения</summary>
		public static readonly DescStringField Settelment_a = new DescStringField("Settelment_a", "", "", " Абревиатура Сельское/Городское поселение (Мун) ", 0, 100, "");

		/// <summary>Наименование Эл. планировочной структуры</summary>
		public static readonly DescStringField El_Plan = new DescStringField("El_Plan", "", "Эл. планировочной структуры", "Эл. планировочной структуры", 0, 128, "");

		/// <summary>Тип Эл. планировочной структуры</summary>
		public static readonly DescStringField El_Plan_a = new DescStringField("El_Plan_a", "", "Эл. планировочной структуры тип", "Эл. планировочной структуры тип", 0, 30, "");

		/// <summary>Наименование населенного пункта</summary>
		public static readonly DescStringField Nasp = new DescStringField("Nasp", "nasp", "НаселПункт.Наимен", "Наименование насел. пункта", 0, 250, "");

		/// <summary>Тип населенного пункта</summary>
		public static readonly DescStringField Nasp_a = new DescStringField("Nasp_a", "nasp_a", "НаселПункт.Тип", "Абревиатура насел. пункта", 0, 30, "");

		/// <summary>Наименование улицы,проспекта</summary>
		public static readonly DescStringField Street = new DescStringField("Street", "street", "Улица.Наимен", " Наименование улицы", 0, 250, "");

		/// <summary>Тип улицы, проспекта</summary>
		public static readonly DescStringField Street_a = new DescStringField("Street_a", "street_a", "Улица.Тип", "Абревиатура улицы ", 0, 30, "");

		/// <summary>код23</summary>
		public static readonly DescStringField Kod_kl23 = new DescStringField("Kod_kl23", "Kod_kl23", "", "Код кладр 23", 0, 23, "");

		/// <summary>код планировочной структурой</summary>
		public static readonly DescStringField Kod_Kl_Plan = new DescStringField("Kod_Kl_Plan", "", "", "Код кладр 23", 0, 4, "");

		/// <summary>Муниципальный округ местного самоуправления (ОКТМО)</summary>
		public static readonly DescStringFieldSpr OKTMO = new DescStringFieldSpr("OKTMO", "", "", "", 0, 13, "", CSRDict.OKTMO);

		/// <summary>Муниципальный округ местного самоуправления (ОКТМО)</summary>
		public static readonly DescStringFieldSpr OKTMOG = new DescStringFieldSpr("OKTMOG", "", "", "", 0, 13, "", CSRDict.OKTMO, DescrFlags.KodeField);

		/// <summary>Муниципальный округ местного самоуправления (ОКТМО)</summary>
		public static readonly DescStringFieldSpr OKTMOR = new DescStringFieldSpr("OKTMOR", "", "", "", 0, 13, "", CSRDict.OKTMO, DescrFlags.KodeField);

		/// <summary>Код ОКАТО</summary>
		public static readonly DescLongField IdOKATO = new DescLongField("OKATO", "IdOKATO", "", "", 0, 999999999, 0);

		/// <summary>Код ОКАТО</summary>
		public static readonly DescLongField OKATO = new DescLongField("OKATO", "OKATO", "", "", 0, 999999999, 0);

		/// <summary>Код ИФНС при регистрации ИПЮЛ по месту фактического проживания/нахождения</summary>
		public static readonly DescLongField IdGNINMB = new DescLongField("IdGNINMB", "IdGNINMB", "", "", 0, 999999999, 0);

		/// <summary>Иностранная страна адреса</summary>
		public static readonly DescLongFieldSpr IdOKSM = new DescLongFieldSpr("IdOKSM", "IdOKSM", "ОКСМ", "Код страны по справочнику ОКСМ ", 0, 999999999, 0, CSRDict.SpOKSM);

		/// <summary>"Иностранный адрес"</summary>
		public static readonly DescStringField InAdr = new DescStringField("InAdr", "InAdr", "АдрИн", "Адрес иностранный", 0, 510, "");

		/// <summary>Признак, определяющий что адрес должен отображаться в мун делении</summary>
		public static readonly DescLongField Prz_MD = new DescLongField("Prz_MD", "", "Признак МД", "Признак того что адрес должен отображаться в мун делении 0- стар, 1-администр 2- муниц", 0, 2, 0);

		/// <summary>Глобальный уникальный идентификатор адресного объекта ФИАС</summary>
		public static readonly DescGuidField AOGUID = new DescGuidField("AOGUID", "", "", "Глобальный уникальный идентификатор адресного объекта ФИАС", DescrFlags.Nullable);

		/// <summary>Числовой уникальный идентификатор адресного объекта ФИАС</summary>
		public static readonly DescLongField IdObject = new DescLongField("IdObject", "", "", "Числовой уникальный идентификатор адресного объекта ФИАС", 0, 999999999999999999, 0);

        /// <summary>Уровень адресного объекта ФИАС</summary>
        public static readonly DescLongField ObjectLvl = new DescLongField("ObjectLvl", "", "", "Уровень адресного объекта ФИАС", 0, 12, 0);
		#endregion
	}

	#endregion
}
