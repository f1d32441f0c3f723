using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	public static class DescIROgr
	{
	#region	DescIROgr
		/// <summary>
		/// Main table of the restriction register, keyed by the record number.
		/// </summary>
		public static readonly DescTable OgrMain = new DescTable("IROgr", "Ogr_main", "НомЗап", "ИР Ограничения");
		/// <summary>
		/// Уникальный идентификатор
		/// </summary>
		public static readonly DescLongField Id = new DescLongField("Id", "", "", "Уникальный идентификатор", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
		/// <summary>
		/// Номер записи в ИР
		/// </summary>
		public static readonly DescStringField NomZap = new DescStringField("NomZap", "НомЗап", "НомЗап", "Номер записи", 0, 13, "");
		/// <summary>
		/// Код ограничения
		/// </summary>
		public static readonly DescStringField CodeOgr = new DescStringField("CodeOgr", "КодОгран", "КодОгран", "Код органичения", 0, 13, "");
		/// <summary>
		/// Вид записи ИР. 
		/// </summary>
		public static readonly DescStringField VidZap = new DescStringField("VidZap", "ВидЗап", "ВидЗап", "Вид записи", 0, 1, "");
		/// <summary>
		/// Для идентификации записи о Кредит. окн. ДО
		/// </summary>
		public static readonly DescStringField VidRazd = new DescStringField("VidRazd", "ВидРаздел", "ВидРаздел", "Вид раздела", 0, 2, "");
		/// <summary>
		/// Дата начала действия ограничения
		/// </summary>
		public static readonly DescDateField DtStart = new DescDateField("DtStart", "ДатаНачЗап", "ДатаНачЗап", "Дата налала действия ограничения", new DateTime(1900, 07, 01), new DateTime(2100, 01, 01), DateTimeExtension.MinDbDate);
		/// <summary>
		/// Дата окончания действия ограничения
		/// </summary>
		public static readonly DescDateField DtEnd = new DescDateField("DtEnd", "ДатаКонЗап", "ДатаКонЗап", "Дата окончания действия ограничения", new DateTime(1900, 07, 01), new DateTime(2100, 01, 01), DateTimeExtension.MinDbDate);
		/// <summary>
		/// Текст ограничительной меры
		/// </summary>
		public static readonly DescStringField TextOgr = new DescStringField("TextOgr", "ТекстОгран", "ТекстОгран", "Текст ограничительной меры", 10, 2000, "");
		/// <summary>
		/// Пользователь выполнивший последнюю операцию над записью
		/// </summary>
		public static readonly DescLongField IdDL = new DescLongField("IdDL", "idDL", "", "Пользователь выполнивший последн операцию над Ограничением", 1, 999999999999999999, 0, DescrFlags.Index);
		/// <summary>
		/// Вид документа, на основании которого внесены изменения в ИР
		/// </summary>
		public static readonly DescStringField VidDoc = new DescStringField("VidDoc", "ВидДокумОсн", "ВидДокумОсн", "Вид документа", 0, 6, "");
		/// <summary>
		/// Наименование документа
		/// </summary>
		public static readonly DescStringField NameDoc = new DescStringField("NameDoc", "НаимДокумОсн", "НаимДокумОсн", "Наименование документа", 0, 256, "");
		/// <summary>
		/// Номер документа
		/// </summary>
		public static readonly DescStringField NumDoc = new DescStringField("NumDoc", "НомДокумОсн", "НомДокумОсн", "Номер документа", 0, 100, "");
		/// <summary>
		/// Номер дела
		/// </summary>
		public static readonly DescStringField NumDela = new DescStringField("NumDela", "НомДелаДокумОсн", "НомДелаДокумОсн", "Номер дела", 0, 100, "");
		/// <summary>
		/// Дата документа
		/// </summary>
		public static readonly DescDateField DateDoc = new DescDateField("DateDoc", "ДатаДокумОсн", "ДатаДокумОсн", "Дата документа", new DateTime(1900, 01, 01), null, nullable: DescrFlags.Nullable) { MaxIsNow = true };
		/// <summary>
		/// Наименование органа
		/// </summary>
		public static readonly DescStringField NameOrgResh = new DescStringField("NameOrgResh", "НаимОргДокумОсн", "НаимОргДокумОсн", "Наименование органа", 10, 256, "");
		/// <summary>
		/// Входящий номер документа
		/// </summary>
		public static readonly DescStringField VxNumDoc = new DescStringField("VxNumDoc", "ВхНомДокумОсн", "ВхНомДокумОсн", "Входящий номер документа", 0, 100, "");
		/// <summary>
		/// Дата поступления документа
		/// </summary>
		public static readonly DescDateField DatePost = new DescDateField("DatePost", "ДатаПостДокумОсн", "ДатаПостДокумОсн", "Дата поступления документа", new DateTime(1900, 01, 01), null, nullable: DescrFlags.Nullable) { MaxIsNow = true };
		/// <summary>
		/// Идентификатор входящего (для 38001)
		/// </summary>		
		public static readonly DescLongField VxId = new DescLongField("VxId", "", "", "Идентификатор входящего (для 38001)", 1, 999999999999999999, 0);
		/// <summary>
		/// GUID
		/// </summary>
		public static readonly DescStringField FolderGUID = new DescStringField("FolderGUID", "", "", "GUID пачки документов в архиве", 0, 50, "");
		/// <summary>
		/// Сведения о представленных документах в основании
		/// </summary>
		public static readonly DescStringField Rec_GDok = new DescStringField("Rec_GDok", "", "", "Сведения о поданных документах", 0, 10000, "");	
		/// <summary>
		/// Признак действующей записи
		/// </summary>
		public static readonly DescLongField PrDeistvZap = new DescLongField("PrDeistvZap", " ", "", "Признак действующей записи", 0, 9, 0);
		/// <summary>
		/// Признак актуальности записи
		/// </summary>
		public static readonly DescLongField PrActual = new DescLongField("PrActual", " ", "", "Признак актуальности записи", 0, 9, 0);
		/// <summary>
		/// Вид формы подачи(0- изначальные, 4-образец 2016г)
		/// </summary>
		public static readonly DescLongField NewForm = new DescLongField("NewForm", "", "", "Вид формы подачи(0- изначальные, 4-образец 2016г)", 0, 4, 0);
		/// <summary>
		/// Признак (не) распространения(1-распространяется на ЮЛ, 2-не распространяется на ЮЛ, 3-признак (не) распространения исключен)
		/// </summary>
		public static readonly DescLongField PrRasprUL = new DescLongField("PrRasprUL", "", "", "Признак (не) распространения(1-распространяется на ЮЛ, 2-не распространяется на ЮЛ, 3-признак (не) распространения исключен)", 0, 3, 0);

		/// <summary>
		/// Сведения об объекте ограничения ЮЛ
		/// </summary>
		public static readonly DescTable DescSvedUL = new DescTable("SvedUL", "Ogr_UL", "", "Сведения об объекте ограничения ЮЛ");
		/// <summary>
		/// Сведения об объекте ограничения ФЛ
		/// </summary>
		public static readonly DescTable DescSvedFL = new DescTable("SvedFL", "Ogr_FL", "", "Сведения об объекте ограничения ФЛ");
		/// <summary>
		/// Сведения об объекте ограничения адрес
		/// </summary>
		public static readonly DescTable DescSvedAdres = new DescTable("SvedAdres", "Ogr_Adres", "", "Сведения об объекте ограничения адрес");
		/// <summary>
		/// Сведения о заявителе ЮЛ
		/// </summary>
		public static readonly DescTable DescSvedULZayavl = new DescTable("SvedULZayavl", "Ogr_otprUL", "", "Сведения о заявителе ЮЛ");
		/// <summary>
		/// Сведения о заявителе ФЛ
		/// </summary>
		public static readonly DescTable DescSvedFLZayavl = new DescTable("SvedFLZayavl", "Ogr_otprFL", "", "Сведения о заявителе ФЛ");
	#endregion
	}


	public static class DescTableOgrIskl
	{
	#region TabOgrIskl
		/// <summary>
		/// Exclusion details table, with no special flags.
		/// </summary>
		public static readonly DescTable OgrIskl = new DescTable("OgrIskl", "Ogr_iskl", "", "Сведения об исключении", DescrFlags.None);
		/// <summary>
		/// Уникальный идентификатор
		/// </summary>
		public static readonly DescLongField Id = new DescLongField("Id", "", "", "Уникальный идентификатор", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
	    /// <summary>
		/// Причина исключения
		/// </summary>
		public static readonly DescStringField PrichIskl = new DescStringField("PrichIskl", "ПричИскл", "ПричИскл", "Причина исключения", 0, 1, "");
		/// <summary>
		/// НомЗап корректировки
		/// </summary>
		public static readonly DescStringField NomZapNew = new DescStringField("NomZapNew", "НомЗапНов", "НомЗапНов", "НомЗап корректировки", 0, 13, "");
		/// <summary>
		/// Дата решения РО об исключении
		/// </summary>
		public static readonly DescDateField DateReshROIskl = new DescDateField("DateReshROIskl", "ДатаРешРОИскл", "ДатаРешРОИскл", "Дата решения РО об исключении", new DateTime(1900, 01, 01), null, nullable: DescrFlags.Nullable) { MaxIsNow = true };
		/// <summary>
		/// Номер решения РО об исключении
		/// </summary>
		public static readonly DescStringField NumReshROIskl = new DescStringField("NumReshROIskl", "НомРешРОИскл", "НомРешРОИскл", "Номер решения РО об исключении", 0, 100, "");
		/// <summary>
		/// Код РО об исключении
		/// </summary>
		public static readonly DescStringField CodeROIskl = new DescStringField("CodeROIskl", "КодРОИскл", "КодРОИскл", "Код РО об исключении", 0, 4, "");
		/// <summary>
		/// Код РО, принявший решение об исключении
		/// </summary>
		public static readonly DescStringFieldSpr CodeReshROIskl =
			new DescStringFieldSpr("CodeReshROIskl", "КодРешРОИскл", "КодРешРОИскл", "Код РО, принявший решение об исключении",
				0, 5, "", CSRDict.SOUN1);
		/// <summary>
		/// ФИО ответственного лица
		/// </summary>
		public static readonly DescStringField FIOIskl = new DescStringField("FIOIskl", "ФИООтвИскл", "ФИООтвИскл", "ФИО ответственного лица", 0, 128, "");
		/// <summary>
		/// Должность ответственного лица
		/// </summary>
		public static readonly DescStringField DolgIskl = new DescStringField("DolgIskl", "ДолжОтвИскл", "ДолжОтвИскл", "Должность ответственного лица", 0, 100, "");
		/// <summary>
		/// Дата исключения
		/// </summary>
		public static readonly DescDateField DateIskl = new DescDateField("DateIskl", "ДатаИскл", "ДатаИскл", "Дата исключения", new DateTime(1900, 01, 01), null, nullable: DescrFlags.Nullable) { MaxIsNow = true };
		/// <summary>
		/// Дата исключеня ФБД
		/// </summary>
		public static readonly DescDateField DateIsklFBD = new DescDateField("DateIsklFBD", "ДатаИсклФед", "ДатаИсклФед", "Дата исключеня ФБД", new DateTime(1900, 01, 01), null, nullable: DescrFlags.Nullable) { MaxIsNow = true };
	#endregion
	}
	
	public static class DescTableOgrVnes
	{
	#region TabOgrVnes
		/// <summary>
		/// Details of how a restriction was entered; the date bounds end at the moment of the
		/// check.
		/// </summary>
		public static readonly DescTable OgrVnes = new DescTable("OgrVnes", "Ogr_vnes", "", "Сведения о внесении ограничения", DescrFlags.None);		
		/// <summary>
		/// Уникальный идентификатор
		/// </summary>
		public static readonly DescLongField Id = new DescLongField("Id", "", "", "Уникальный идентификатор", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
		/// <summary>
		/// Дата решения РО
		/// </summary>
		public static readonly DescDateField DateReshRO = new DescDateField("DateReshRO", "ДатаРешРО", "ДатаРешРО", "Дата решения РО", new DateTime(1900, 01, 01), null, nullable: DescrFlags.Nullable) { MaxIsNow = true };
		
		/// <summary>
		/// Номер решения РО
		/// </summary>
		public static readonly DescStringField NumReshRO = new DescStringField("NumReshRO", "НомРешРО", "НомРешРО", "Номер решения РО", 0, 100, "");
		/// <summary>
		/// Код РО
		/// </summary>
		public static readonly DescStringField CodeRO = new DescStringField("CodeRO", "КодРОЗап", "КодРОЗап", "Код РО", 0, 4, "");
		/// <summary>
		/// ФИО ответственного лица
		/// </summary>
		public static readonly DescStringField FIOOtv = new DescStringField("FIOOtv", "ФИООтв", "ФИООтв", "ФИО ответственного лица", 0, 128, "");
		/// <summary>
		/// Должность ответственного лица
		/// </summary>
		public static readonly DescStringField Dolg = new DescStringField("Dolg", "ДолжОтв", "ДолжОтв", "Должность ответственного лица", 0, 100, "");
		/// <summary>
		/// Дата внесения
		/// </summary>
		public static readonly DescDateField DateZap = new DescDateField("DateZap", "ДатаЗап", "ДатаЗап", "Дата внесения", new DateTime(1900, 01, 01), null, nullable: DescrFlags.Nullable) { MaxIsNow = true };
		/// <summary>
		/// Дата внесения в ФБД
		/// </summary>
		public static readonly DescDateField DateZapFBD = new DescDateField("DateZapFBD", "ДатаЗапФед", "ДатаЗапФед", "Дата внесения в ФБД", new DateTime(1900, 01, 01), null, nullable: DescrFlags.Nullable) { MaxIsNow = true };
		/// <summary>
		/// Признак принятия решения
		/// </summary>
		public static readonly DescLongField PrResh = new DescLongField("PrResh", "Утверждение", "Утверждение", "Признак принятия решения", 0, 9, 0);
	#endregion		
	}
}
