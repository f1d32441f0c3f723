/*
 * Declares static descriptor sets that define the tables and fields of operator and miner records:
 * storage names, captions, length or value ranges, defaults, dictionaries and flags. Most table
 * descriptors come in pairs that share a table name and differ only in TablePrefix MN or OP; the
 * operator card in CSRObjectsOM.cs builds its child tables from the OP variants. Static readonly
 * fields are created once, when their class is first used, so every table and field that refers to
 * them shares the same instances. DescNZMNField adds a registration-number check on top of
 * ordinary string validation.
 */
using System;
using System.Collections.Generic;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	#region UL Desctiptions
	public static class DescTableULObj
	{
		/// <summary>
		/// Both variants share the table name "ULObj" and differ only in prefix. The operator
		/// card's ULObj table is built from DescriptionOP.
		/// </summary>
		public static readonly DescTable DescriptionMN = new DescTable(
			"ULObj", "", "", "Сведения о Майнере Юридическом лице", TablePrefix.MN);

		public static readonly DescTable DescriptionOP = new DescTable(
			"ULObj", "", "", "Сведения о Майнере Юридическом лице", TablePrefix.OP);

		/// <summary>
		/// For string descriptors the arguments after the caption are minimum length, maximum
		/// length and default, followed by optional flags. Here the full name must be 1 to 1000
		/// characters.
		/// </summary>
		public static readonly DescStringField NameP = new DescStringField(
			"NameP", "", "", "Полное наименование", 1, 1000, "");

		public static readonly DescStringField NameC = new DescStringField(
			"NameC", "", "", "Краткое наименование", 1, 500, "", DescrFlags.Nullable);

		/// <summary>
		/// When present, the value must be exactly 10 characters, since minimum and maximum are
		/// both 10. Nullable allows it to be absent, and StrongValidate is passed as well.
		/// </summary>
		public static readonly DescStringField INN = new DescINNULField(
			"INN", "INN", "ИННЮЛ", "ИНН юридического лица ", 10, 10, "", DescrFlags.Nullable | DescrFlags.StrongValidate);

		/// <summary>
		/// The OGRN is fixed at 13 characters and, unlike INN, is not Nullable; MakeAktual requires
		/// it to be non-empty before using a UL record.
		/// </summary>
		public static readonly DescStringField OGRN = new DescOGRNField(
			"OGRN", "", "ОГРН", "ОГРН юридического лица", 13, 13, "");

		/// <summary>
		/// The legal-entity e-mail allows up to 45 characters, while the IP set below allows 40.
		/// </summary>
		public static readonly DescStringField Email = new DescEmailField(
			"Email", "", "", "E-mail", 1, 45, "", DescrFlags.Nullable);

		public static readonly DescStringField DomenName = new DescStringField(
						"DomenName", "", "", "Доменное имя", 1, 255, "", DescrFlags.Nullable);

		public static readonly DescStringField Site = new DescStringField(
			"Site", "", "", "казатель страницы сайта в сети Интернет, с использованием которых юридическим лицом оказываются услуги", 1, 255, "", DescrFlags.Nullable);

	}
	#endregion

	#region IP Desctiptions
	public static class DescTableIPObj
	{
		public static readonly DescTable DescriptionMN = new DescTable(
			"IPObj", "", "", "Сведения о Майнере индивидуальном предпринимателе", TablePrefix.MN);

		public static readonly DescTable DescriptionIP = new DescTable(
			"IP", "", "", "Сведения о операторе индивидуальном предпринимателе", TablePrefix.MN);

		/// <summary>
		/// The operator card's IPObj table uses this OP variant, named "IPObj" like the MN variant.
		/// </summary>
		public static readonly DescTable DescriptionOP = new DescTable(
			"IPObj", "", "", "Сведения о Майнере индивидуальном предпринимателе", TablePrefix.OP);

		/// <summary>
		/// Surname, given name and patronymic are each 1 to 120 characters under RusCharOnly. Only
		/// the patronymic is Nullable, which fits MakeAktual joining the three parts and trimming
		/// the result.
		/// </summary>
		public static readonly DescStringField FamFL = new DescStringField(
			"FamFL", "", "", "Фамиля", 1, 120, "", DescrFlags.RusCharOnly);

		public static readonly DescStringField NameFL = new DescStringField(
			"NameFL", "", "", "Имя", 1, 120, "", DescrFlags.RusCharOnly);

		public static readonly DescStringField OtchFL = new DescStringField(
			"OtchFL", "", "", "Отческтво", 1, 120, "", DescrFlags.Nullable | DescrFlags.RusCharOnly);

		/// <summary>
		/// An individual's INN is fixed at 12 characters, against 10 for a legal entity.
		/// </summary>
		public static readonly DescStringField INN = new DescINNFLField(
			"INN", "INN", "ИННЮЛ", "ИНН  ФЛ ", 12, 12, "", DescrFlags.Nullable | DescrFlags.StrongValidate);

		/// <summary>
		/// OGRNIP takes a length range of 1 to 15 rather than a fixed length. MakeAktual copies it
		/// into the card's OGRN field.
		/// </summary>
		public static readonly DescStringField OGRNIP = new DescOGRNIPField(
			"OGRNIP", "", "", "ОГРНИП", 1, 15, "");

		public static readonly DescStringField Email = new DescEmailField(
			"Email", "", "", "E-mail", 1, 40, "", DescrFlags.Nullable);

		public static readonly DescStringField DomenName = new DescStringField(
			"DomenName", "", "", "Доменное имя", 1, 255, "", DescrFlags.Nullable);

		public static readonly DescStringField Site = new DescStringField(
			"Site", "", "", "казатель страницы сайта в сети Интернет, с использованием которых юридическим лицом оказываются услуги", 1, 255, "", DescrFlags.Nullable);

	}
	#endregion

	public static class DescTablePointAttach
	{
		public static readonly DescTable DescriptionMN = new DescTable(
		"PointAttach", "", "", "Сведения о точке поставки электроэнергии", TablePrefix.MN);

		public static readonly DescTable DescriptionOP = new DescTable(
		"PointAttach", "", "", "Сведения о точке поставки электроэнергии", TablePrefix.OP);

		public static readonly DescStringField NamePoint = new DescStringField(
		"NamePoint", "", "", "Наименование точки подключения", 1, 255, "");

		/// <summary>
		/// Power ranges from 0 to 99999999.99 with a default of 0 and may be absent.
		/// </summary>
		public static readonly DescFloatField Power = new DescFloatField(
		"Power", "", "", "Максимальная мощность", decimal.Zero, 99999999.99m, 0m, DescrFlags.Nullable);

		/// <summary>
		/// Here the OGRN descriptor allows 1 to 13 characters and is Nullable, unlike the fixed 13
		/// in ULObj.
		/// </summary>
		public static readonly DescStringField NetWorkOrgOGRN = new DescOGRNField(
		"NetWorkOrgOGRN", "", "", "ОГРН сетевой организации", 1, 13, "", DescrFlags.Nullable);

		public static readonly DescStringField NetWorkOrgName = new DescStringField(
		"NetWorkOrgName", "", "", "Наименование сетвевой организации", 1, 1000, "", DescrFlags.Nullable);

		/// <summary>
		/// The reference to a mining-infrastructure record is limited to 1 through 100000 and may
		/// be absent.
		/// </summary>
		public static readonly DescLongField NumMiningInfr = new DescLongField(
		"NumMiningInfr", "", "", "Ссылка на запись майнинговой инфраструктуры", 1, 100000, 0, DescrFlags.Nullable);

	}

	public static class DescTableOperator
    {
		public static readonly DescTable DescriptionMN = new DescTable(
		"Operator", "", "", "Сведения об операторах", TablePrefix.MN);

		public static readonly DescTable DescriptionOP = new DescTable(
		"Operator", "", "", "Сведения об операторах", TablePrefix.OP);

		/// <summary>
		/// Power and PowerOwn share the same range, 0 to 99999999.99, and the same caption. Neither
		/// is Nullable.
		/// </summary>
		public static readonly DescFloatField Power = new DescFloatField(
		"Power", "", "", "Мощность", decimal.Zero, 99999999.99m, 0m);

		public static readonly DescFloatField PowerOwn = new DescFloatField(
		"PowerOwn", "", "", "Мощность", decimal.Zero, 99999999.99m, 0m);
	}

	public static class DescTableGOtprMN
	{
		public static readonly DescTable DescriptionMN = new DescTable(
			"GOtpr", "", "", "Сведения об операторах", TablePrefix.MN);

		public static readonly DescTable DescriptionOP = new DescTable(
			"GOtpr", "", "", "Сведения об операторах", TablePrefix.OP);

		/// <summary>
		/// Values are limited to 0 through 80.
		/// </summary>
		public static readonly DescLongField IdVidOtpr = new DescLongField(
		"IdVidOtpr", "", "", "Вид заявителя (оператор или майнер)", 0, 80, 0);

		/// <summary>
		/// E-mail and phone have a minimum length of 0, so an empty value passes the length check.
		/// </summary>
		public static readonly DescStringField EMail = new DescEmailField(
			"EMail", "", "", "Адрес электронной почты юридического лица", 0, 45, "");

		public static readonly DescStringField Phone = new DescStringField(
			"Phone", "", "", "Телефон", 0, 20, "");
	}

	public static class DescTableGDokMN
	{
		/// <summary>
		/// GDok declares only its two table descriptors and no fields.
		/// </summary>
		public static readonly DescTable DescriptionMN = new DescTable(
				"GDok", "", "", "Сведения об операторах", TablePrefix.MN);

		public static readonly DescTable DescriptionOP = new DescTable(
			"GDok", "", "", "Сведения об операторах", TablePrefix.OP);
	}

	#region Desktiption OperatorGosReg

	public static class DescTableGosRegMN
	{
		/// <summary>
		/// GosReg descriptors pass DescrFlags.None before the prefix, using the constructor form
		/// that takes flags.
		/// </summary>
		public static readonly DescTable DescriptionMN = new DescTable(
		"GosReg", "", "", "Сведения о записях внесенных в реестр майнеров", DescrFlags.None, TablePrefix.MN); 


		public static readonly DescTable DescriptionOP = new DescTable(
		"GosReg", "", "", "Сведения о записях внесенных в реестр операторов", DescrFlags.None, TablePrefix.OP); 


		/// <summary>
		/// When present, the registration number is fixed at 14 characters, and StrongValidate is
		/// set.
		/// </summary>
		public static readonly DescStringField RegNum = new DescStringField(
		"RegNum", "", "РегистрНом", "Регистрационный номер Записи(ГРН/ОГРН)", 14, 14, "", DescrFlags.Nullable | DescrFlags.StrongValidate);

		/// <summary>
		/// The default DateTime.Now is read once, when this static class is initialized. It is
		/// therefore the time of first use, not the time each record is made. The bounds run from
		/// 2002-07-01 to 2090-01-01.
		/// </summary>
		public static readonly DescDateField DtZаp = new DescDateField(
		"DtZap", "dtzap", "", "Дата фактического внесения записи в реестр", new DateTime(2002, 7, 1), new DateTime(2090, 1, 1), DateTime.Now, DescrFlags.NotValidate | DescrFlags.TimeStamp);

		/// <summary>
		/// This primary-key field ranges from 1000000 to 9000000000000000000, an upper bound that
		/// still fits in a long.
		/// </summary>
		public static readonly DescLongField IdReg = new DescLongField(
		"IdReg", "Idreg", "", "Идентификатор события о регистрации", 1000000, 9000000000000000000, 0, DescrFlags.PrimaryKey);

		/// <summary>
		/// Values come from the SpSostZap dictionary, and the field carries the ZeroBasedDict flag.
		/// </summary>
		public static readonly DescLongFieldSpr IdSostZap = new DescLongFieldSpr(
		"IdSostZap", "Prz", "", "Признак отмены записи по суду/решению РО)", 0, 999999999999999999, 0, CSRDict.SpSostZap, DescrFlags.ZeroBasedDict);

		/// <summary>
		/// The second name "gosregsv.IdReg" points back at the IdReg field of the same table. It
		/// identifies the entry being corrected or invalidated.
		/// </summary>
		public static readonly DescLongField IdZap = new DescLongField(
		"IdZap", "gosregsv.IdReg", "УнИдЗапКоррНед", "Уникальный идентификатор записи, которая признается недействительной или в сведения которой вносятся корректировки", 0, 999999999999999999, 0); 

		/// <summary>
		/// DtReg defaults to DateTimeExtension.MinDbDate. MakeAktual copies it into DtNZOM and
		/// DtCreate and takes its maximum for DtRegLast.
		/// </summary>
		public static readonly DescDateField DtReg = new DescDateField(
		"DtReg", "DtReg", "ДатаРег", "Дата регистрации", new DateTime(2002, 7, 1), new DateTime(2090, 1, 1), DateTimeExtension.MinDbDate);

		/// <summary>
		/// The code must come from the SPRO1 dictionary and is at least 1000.
		/// </summary>
		public static readonly DescLongFieldSpr IdRegOrg = new DescLongFieldSpr(
		"IdRegOrg", "IdRegOrg", "РегОрг", "Код по СПРО регистрирующего органа, присвоившего ГРН", 1000, 999999999999999999, 0, CSRDict.SPRO1);

		/// <summary>
		/// The kind of registration is a SpVidReg dictionary code between 1000 and 999999999.
		/// </summary>
		public static readonly DescLongFieldSpr IdVidReg = new DescLongFieldSpr(
		"IdVidReg", "IdVidReg", "КодСВЗР", "Код вида записи(регистрации)", 1000, 999999999, 0, CSRDict.SpVidReg);

	}
	#endregion

	/// <summary>
	/// Десктипшены адреса
	/// </summary>
	[Serializable]
	public static class DescTableAdrMN
	{
		/// <summary>
		/// The AdrObj pair differs only in prefix. The operator card's AdrObj table uses
		/// DescriptionObjOP.
		/// </summary>
		public static readonly DescTable DescriptionObjMN = new DescTable(
				"AdrObj", "", "", "Сведения об адресе, внесённые на основании записи по лицу", DescrFlags.None, TablePrefix.MN);

		public static readonly DescTable DescriptionObjOP = new DescTable(
			"AdrObj", "", "", "Сведения об адресе, внесённые на основании записи по лицу", DescrFlags.None, TablePrefix.OP);

		/// <summary>
		/// The operator number ranges from 0 to 99999 and may be absent.
		/// </summary>
		public static readonly DescLongField NumOper = new DescLongField(
		"NumOper", "", "", "Номер оператора данного адреса", 0, 99999, 0, DescrFlags.Nullable);

		/// <summary>
		/// The cadastral number may be empty and is at most 36 characters.
		/// </summary>
		public static readonly DescStringField CadastralNumber = new DescStringField(
		"CadastralNumber", "", "", "Кадастровый номер объекта (указывается, если адрес введен не до дома)",
		0, 36, "", DescrFlags.Nullable);
		 
	}

	/// <summary>
	/// Десктипшены физиков в таблице FL
	/// </summary>
	[Serializable]
	public static class DescTableRmoFL
	{
		/// <summary>
		/// Both FL table descriptors carry DescrFlags.NotStore, unlike most tables here.
		/// </summary>
		public static readonly DescTable DescriptionObjMN = new DescTable(
			"FL", "", "", "Сведения о бенефициарах Майнера ЮЛ", DescrFlags.NotStore, TablePrefix.MN);

		public static readonly DescTable DescriptionObjOP = new DescTable(
			"FL", "", "", "Сведения о квалификации оператора ЮЛ", DescrFlags.NotStore, TablePrefix.OP);

		/// <summary>
		/// The same NumOper range of 0 to 99999 is used for addresses above.
		/// </summary>
		public static readonly DescLongField NumOper = new DescLongField(
		"NumOper", "", "", "Номер оператора в записи майнера", 0, 99999, 0, DescrFlags.Nullable);

		/// <summary>
		/// The position kind ranges from 0 to 99 with a default of 0.
		/// </summary>
		public static readonly DescLongField IdVidDolgn = new DescLongField(
		"IdVidDolgn", "", "", "Вид должности", 0, 99, 0);

		/// <summary>
		/// Fid ranges from 0 to 99.
		/// </summary>
		public static readonly DescLongField Fid = new DescLongField(
		"Fid", "", "", "Федеральный идентификатор", 0, 99, 0);

		/// <summary>
		/// The INN uses the individual INN descriptor with a maximum of 12 characters, and empty is
		/// allowed.
		/// </summary>
		public static readonly DescStringField INNFL = new DescINNFLField(
		"INNFL", "", "", "ИНН ", 0, 12, "", DescrFlags.Nullable);

		/// <summary>
		/// Name parts allow 0 to 60 characters, half the 120 allowed in DescTableIPObj, and are
		/// restricted to RusCharOnly.
		/// </summary>
		public static readonly DescStringField FamFL = new DescStringField(
		"FamFL", "", "", "Фамилия", 0, 60, "", DescrFlags.RusCharOnly);

		public static readonly DescStringField NameFL = new DescStringField(
		"NameFL", "", "", "Имя", 0, 60, "", DescrFlags.RusCharOnly);

		public static readonly DescStringField OtchFL = new DescStringField(
		"OtchFL", "", "", "Отчество", 0, 60, "", DescrFlags.RusCharOnly);

		/// <summary>
		/// Sex takes only 1 or 2 and defaults to 1.
		/// </summary>
		public static readonly DescLongField IdSex = new DescLongField(
			"IdSex", "", "", "Пол", 1, 2, 1, DescrFlags.None);

		/// <summary>
		/// The birth date must fall between 1900-07-01 and 2090-01-01.
		/// </summary>
		public static readonly DescDateField Birthday = new DescDateField(
		"Birthday", "", "", "Дата рождения", new DateTime(1900, 7, 1), new DateTime(2090, 1, 1));

		/// <summary>
		/// The place of birth may be up to 2555 characters and is restricted to RusCharOnly.
		/// </summary>
		public static readonly DescStringField Birthplace = new DescStringField(
		"Birthplace", "", "", "Место рождения", 0, 2555, "", DescrFlags.RusCharOnly);

		/// <summary>
		/// The country code comes from the SpOKSM dictionary.
		/// </summary>
		public static DescLongFieldSpr IdOKSM = new DescLongFieldSpr(
		"IdOKSM", "IdOKSM", "ОКСМ", "Код страны по справочнику ОКСМ", 0, 999999999, 0, CSRDict.SpOKSM);

		/// <summary>
		/// The kind of citizenship comes from the SpVidCitizen dictionary.
		/// </summary>
		public static readonly DescLongFieldSpr IdVidCitizen = new DescLongFieldSpr(
		"IdVidCitizen", "IdVidCitizen", "ВидГражд", "Вид гражданства", 0, 999999999, 0, CSRDict.SpVidCitizen);

		/// <summary>
		/// Identity-document fields, from the document kind through the issuer code, carry
		/// ClosedInformation.
		/// </summary>
		public static readonly DescLongFieldSpr IdDokFL = new DescLongFieldSpr(
		"IdDokFL", "IdDokFL", "КодВидДок", "ИД вида документа, удостоверяющего личность по справочнику СПДУЛ", 0, 999999999, 0, CSRDict.SpDUL, DescrFlags.ClosedInformation);

		public static readonly DescStringField SerDok = new DescStringField(
		"SerDok", "SerDok", "СерДок", "Серия документа, удостоверяющего личность", 0, 50, "", DescrFlags.ClosedInformation);

		public static readonly DescStringField NumDok = new DescStringField(
		"NumDok", "NumDok", "НомДок", "Номер документа, удостоверяющего личность", 0, 50, "", DescrFlags.ClosedInformation);

		/// <summary>
		/// The document date has a null default and is Nullable, so it may stay unset.
		/// </summary>
		public static readonly DescDateField DtDok = new DescDateField(
		"DtDok", "DtDok", "ДатаДок", "Дата выдачи документа, удостоверяющего личность", new DateTime(1900, 7, 1), new DateTime(2090, 1, 1), null, DescrFlags.Nullable | DescrFlags.ClosedInformation);

		public static readonly DescStringField NameOrg = new DescStringField(
		"NameOrg", "NameOrg", "ВыдДок", "Кем выдан документ, удостоверяющий личность", 0, 255, "", DescrFlags.ClosedInformation);

		/// <summary>
		/// The issuer code allows at most 12 characters.
		/// </summary>
		public static readonly DescStringField KodOrg = new DescStringField(
		"KodOrg", "KodOrg", "КодВыдДок", "Код подразделения выдавшего документ", 0, 12, "", DescrFlags.ClosedInformation);

	}

	[Serializable]
	public static class DescTableMiningInfrSobstv
	{
		/// <summary>
		/// Unlike most pairs, the MN and OP variants here have different table names:
		/// "MiningInfrSobstv" and "MiningInf".
		/// </summary>
		public static readonly DescTable DescriptionMN = new DescTable(
			"MiningInfrSobstv", "", "", "Сведения об адресе майнинга собственном", DescrFlags.None, TablePrefix.MN);

		public static readonly DescTable DescriptionOP = new DescTable(
			"MiningInf", "", "", "Сведения об адресе майнингового оборудования оператора", DescrFlags.None, TablePrefix.OP);

	}
	//───────────────────────────────────────
	[Serializable]
	public static class DescTableAutoChange
	{
		/// <summary>
		/// This descriptor takes no prefix, passes "ID" as the third argument, and is flagged
		/// NotStore.
		/// </summary>
		public static readonly DescTable AutoChange = new DescTable(
			"JOUR_AUTO_CHANGE", "", "ID", "Журнал автоматических изменений РМО", DescrFlags.NotStore);

		public static readonly DescLongField Id = new DescLongField(
			"Id", "", "", "Уникальный идентификатор", 0, 999999999999999999, 0);
		
		/// <summary>
		/// String fields in this class pass only a length range, with no default or flags.
		/// </summary>
		public static readonly DescStringField Grn = new DescStringField(
			"GRN","","", "Grn записи иссключения из реестра ЕГРЮЛ/ЕГРИП", 0, 100);

		public static readonly DescStringField OGRN = new DescStringField(
			"OGRN", "", "", "ОГРН объекта", 0, 15); 

		public static readonly DescLongField IdObj = new DescLongField(
			"ID_OBJ", "", "", "Идентификатор обьекта", 0, 999999999999999999, 0);
		 
		public static readonly DescLongField VidReestr = new DescLongField(
			"VIDREESTR", "", "", "Вид реестра", 0, 999999999999999999, 0);

		public static readonly DescLongField IdDl = new DescLongField(
			"IDDL", "", "", "Должностное лицо, инициировавшее повторную проверку", 0, 999999999999999999, 0);

		public static readonly DescLongField IdCriminal = new DescLongField(
			"IdCriminal", "", "", "Идентификатор из журанала судимости на омнование которого создана запись", 0, 999999999999999999, 0);

		/// <summary>
		/// Dates in this class are bounded from 2018-01-01 to 3002-01-01.
		/// </summary>
		public static readonly DescDateField DtStatus = new DescDateField(
			"DtStatus", "", "", "Дата статуса обработки записи", new DateTime(2018, 1, 1), new DateTime(3002, 1, 1));

		public static readonly DescLongField Status = new DescLongField(
			"Status", "", "", "Статус обработки записи", 0, 999999999999999999, 0);

		public static readonly DescStringField ErrMessage = new DescStringField(
			"ErrMessage", "", "", "Текст сообщения об ошибке обработки", 0, 4000);

		/// <summary>
		/// The number of the entered record allows up to 15 characters, like OGRN and INN in this
		/// class.
		/// </summary>
		public static readonly DescStringField RegNumChange = new DescStringField(
			"RegNumChange", "", "", "Номер внесенной записи", 0, 15);

		public static readonly DescLongField TypeChange = new DescLongField(
			"TypeChange", "", "", "Тип вносимого изменения", 0, 999999999999999999, 0);

		public static readonly DescStringField INN = new DescStringField(
			"INN", "", "", "ИНН объекта", 0, 15);

		public static readonly DescDateField DtZap = new DescDateField(
			"DtZap", "", "", "Дата записи в таблицу", new DateTime(2018, 1, 1), new DateTime(3002, 1, 1));
		 
		public static readonly DescStringField InDocNum = new DescStringField(
			"InDocNum", "", "", "Входящий номер в канцелярии Центра компетенции по ведению РМЦВ и РОМИ", 0, 100);

		public static readonly DescDateField InDocDate = new DescDateField(
			"InDocDate", "", "", "Дата номер в канцелярии Центра компетенции по ведению РМЦВ и РОМИ", new DateTime(2018, 1, 1), new DateTime(3002, 1, 1));

		public static readonly DescStringField InnOrg = new DescStringField(
			"InnOrg", "", "", "ИНН органа, организации от которого поступил документ", 0, 15);
		 
		public static readonly DescStringField NameOrg = new DescStringField(
			"NameOrg", "", "", "Наименование органа, организации от которого поступил документ", 0, 500);

		public static readonly DescStringField OutDocNum = new DescStringField(
			"OutDocNum", "", "", "Исходящий номер документа", 0, 100);

		public static readonly DescDateField OutDocDate = new DescDateField(
			"OutDocDate", "", "", "Дата исходящего документа", new DateTime(2018, 1, 1), new DateTime(3002, 1, 1));

		public static readonly DescLongField IdVidDok = new DescLongField(
			"IdVidDok", "", "", "Вид поступившего документа", 0, 999999999999999999, 0);

	}
	#region Desktiption OperatorStatus

	public static class DescTableStatusMN
	{
		public static readonly DescTable DescriptionMN = new DescTable(
		"Status", "", "", "Сведения о статусе лица осуществляющего майнинг цифровой валюты", DescrFlags.None, TablePrefix.MN);

		/// <summary>
		/// The operator card's Status table uses the OP variant.
		/// </summary>
		public static readonly DescTable DescriptionOP = new DescTable(
		"Status", "", "", "Сведения о статусе оператора майнинговой инфраструктура", DescrFlags.None, TablePrefix.OP);

		/// <summary>
		/// The status ranges from 0 to 999999999. The operator card tests it against 2 in IsAlive
		/// and against 199 when setting DtEnd.
		/// </summary>
		public static readonly DescLongField IdStatus = new DescLongField(
			"IdStatus", "", "", "Статус лица осуществляющего майнинг цифровой валюты или оператора ", 0, 999999999, 0);
		
		/// <summary>
		/// код регистрирующего органа выведен в отдельный пункт
		/// </summary>
		public static readonly DescLongFieldSpr IdRegOrg = new DescLongFieldSpr(
			"IdRegOrg", "", "", "Код регистрирующего органа, в котором находится (передано) регистрационное дело", 1000, 999999999999999999,   0, CSRDict.SPRO1, DescrFlags.NotValidate | DescrFlags.SqlOnly);
		
	}
	#endregion

	/// <summary>
	/// A string descriptor whose Validate also runs BasicChecks.CheckOGRN on the value. Its
	/// constructor passes every argument to DescStringField unchanged.
	/// </summary>
	public class DescNZMNField : DescStringField
	{
		public DescNZMNField(string name, string oldname, string roroname, string annotation, int minlenth, int maxlenth, string defaultvalue = "", DescrFlags flags = DescrFlags.None)
			: base(name, oldname, roroname, annotation, minlenth, maxlenth, defaultvalue, flags)
		{
		}

		/// <summary>
		/// Base validation runs first, and any result other than Ok is returned as is. Only a value
		/// that passes the base check gets the registration-number check.
		/// </summary>
		public override ValidateRes Validate(string value, List<ValidateError> errors, string path, bool oldNames)
		{
			ValidateRes result = base.Validate(value, errors, path, oldNames);
			if (result != ValidateRes.Ok)
				return result;

			// An empty or null value is accepted without the number check only when the minimum
			// length is 0.
			if (string.IsNullOrEmpty(value) && MinLen == 0)
				return ValidateRes.Ok;

			string checkResult = BasicChecks.CheckOGRN(value);
			// CheckOGRN reports success with an empty string, and any other text is its error
			// message.
			if (checkResult == "")
				return ValidateRes.Ok;

			// The error code is 402 when Flags includes StrongValidate and 602 otherwise; for
			// example, Nullable|StrongValidate gives 402. The error path is the given path, a dot
			// and ErrorName(oldNames). The method returns Warning rather than an error result.
			errors.Add(new ValidateError(Flags, path + "." + ErrorName(oldNames),
				(Flags & DescrFlags.StrongValidate) != 0 ? 402 : 602, value, checkResult, null, null));
			return ValidateRes.Warning;
		}
	}

}
