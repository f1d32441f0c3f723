using Ixrivo.Framework.Attributes;

namespace RegistrationPacketService
{
	/// <summary>
	/// Тип документа пакета СФОРМИРОВАТЬ
	/// </summary>
	public enum RegDocumentType
	{
		/// <summary>
		/// Неизвестный тип документа
		/// </summary>
		Unknown = 0,						

		/// <summary>
		/// ЗаявлениеИП and ЗаявлениеЮЛ share value 1, so converting 1 back to this enum yields one
		/// name for both; tell the two apart by transaction kind, not by this value.
		/// </summary>
		[EnumItem(Name = "ЗаявлениеИП")]
		/// <summary>
		/// Заявление при регистрации индивидуального предпринимателя 
		/// </summary>
		ЗаявлениеИП = 1,

		/// <summary>
		/// This attribute and the doc comment sit on the member below; the comment placed after the
		/// attribute is not picked up as its XML documentation.
		/// </summary>
		[EnumItem(Name = "ЗаявлениеЮЛ")]
		/// <summary>
		/// Заявление при регистрации ЮЛ (Форма Р11001)
		/// </summary>
		ЗаявлениеЮЛ = 1,

		/// <summary>
		/// Value 2 is shared with ЗаявлениеЮЛформат, the same pairing as the value 1 applications.
		/// </summary>
		[EnumItem(Name = "ЗаявлениеИПформат")]
		/// <summary>
		/// Заявление при регистрации индивидуального предпринимателя по (новой форме) 
		/// </summary>
		ЗаявлениеИПформат = 2,

		[EnumItem(Name = "ЗаявлениеЮЛформат")]
		/// <summary>
		/// Заявление при регистрации ЮЛ (Форма Р11001)  по (новой форме) 
		/// </summary>
		ЗаявлениеЮЛформат = 2,

		/// <summary>
		/// Attached documents, payment documents and tax-regime applications have one value each,
		/// so they round-trip through their numbers unambiguously.
		/// </summary>
		[EnumItem(Name = "ПриложенныйДокумент")]
		/// <summary>
		/// Документ, прилагаемый пользователем
		/// </summary>
		ПриложенныйДокумент = 3,

		[EnumItem(Name = "ПДГоспошлина")]
		/// <summary>
		/// Платежный документ об уплате госпошлины
		/// </summary>
		ПДГоспошлина = 4,

		[EnumItem(Name = "ЗаявлениеУСН")]
		/// <summary>
		/// Заявление о переходе на УСН
		/// </summary>
		ЗаявлениеУСН = 5,

		[EnumItem(Name = "ЗаявлениеСНСХП")]
		/// <summary>
		/// Заявление о переходе на ЕСХН
		/// </summary>
		ЗаявлениеСНСХП = 6,

		/// <summary>
		/// Value 7 is shared with ОписьДокументовЮЛ, so switch statements can list only one of
		/// these two names.
		/// </summary>
		[EnumItem(Name = "ОписьДокументовИП")]
		/// <summary>
		/// Опись представляемых документов IP
		/// </summary>
		ОписьДокументовИП = 7,

		[EnumItem(Name = "ОписьДокументовЮЛ")]
		/// <summary>
		/// Опись представляемых документов UL
		/// </summary>
		ОписьДокументовЮЛ = 7,

		/// <summary>
		/// The values jump from 7 to 11, 21 and 30; stored or transmitted numbers depend on them,
		/// so keep existing numbers when adding members.
		/// </summary>
		[EnumItem(Name = "ЗапросКопииДокументов")]
		/// <summary>
		/// Запрос о выдаче копии документов (Ф.Р50001)
		/// </summary>
		ЗапросКопииДокументов = 11,

		[EnumItem(Name = "РешениеЦБРФ")]
		/// <summary>
		/// Решение ЦБ РФ
		/// </summary>
		РешениеЦБРФ = 21,

		[EnumItem(Name = "РешениеМинЮста")]
		/// <summary>
		/// Решение Минюста
		/// </summary>
		РешениеМинЮста = 22,

		/// <summary>
		/// Values 30 to 42 are documents issued back to the applicant, as opposed to the submitted
		/// documents above.
		/// </summary>
		[EnumItem(Name = "УведомлениеОПриеме")]
		/// <summary>
		/// Уведомление о приеме
		/// </summary>
		УведомлениеОПриеме = 30,

		[EnumItem(Name = "РаспискаПриемДокум")]
		/// <summary>
		/// Расписка в получении документов(Ф.Р50005) 
		/// </summary>
		РаспискаПриемДокум = 31,

		[EnumItem(Name = "РешениеОбОтказе")]
		/// <summary>
		/// Решение об отказе в регистрации(Ф.Р50010)
		/// </summary>
		РешениеОбОтказе = 32,

		[EnumItem(Name = "СвидетельствоРегИП")]
		/// <summary>
		/// Свидетельство о регистрации в качестве индивидуального предпринимателя[Ф Р50009] 
		/// </summary>
		СвидетельствоРегИП = 33,

		[EnumItem(Name = "УведомлениеЗапЕГРИП")]
		/// <summary>
		/// Уведомление о внесении в ЕГРИП записи (Ф Р50004) 
		/// </summary>
		УведомлениеЗапЕГРИП = 34,

		[EnumItem(Name = "СвидетельствоУчетФЛ")]
		/// <summary>
		/// Свидетельство о постановке на учет физического лица в налоговом органе 
		/// </summary>
		СвидетельствоУчетФЛ = 35,

		[EnumItem(Name = "УведомлениеУчетИП")]
		/// <summary>
		/// Уведомление о постановке на учет ИП в налоговом органе
		/// </summary>
		УведомлениеУчетИП = 36,

		[EnumItem(Name = "УведомлениеСнятииУчетИП")]
		/// <summary>
		/// Уведомление о снятии с учета ИП в налоговом органе
		/// </summary>
		УведомлениеСнятииУчетИП = 37,

		[EnumItem(Name = "ВыпискаЗапЕГРИП")]
		/// <summary>
		/// Выписка из ЕГРИП
		/// </summary>
		ВыпискаЗапЕГРИП = 38,

		[EnumItem(Name = "УведомлениеБезРасм")]
		/// <summary>
		/// Уведомление о приеме без рассмотрения
		/// </summary>
		УведомлениеБезРасм = 42
	}

	/// <summary>
	/// Тип операции
	/// </summary>
	public enum TransactionType
	{
		/// <summary>
		/// Неизвестный тип операции
		/// </summary>
		Unknown = 0,
		/// <summary>
		/// Регистрация ЮЛ
		/// </summary>
		ULRegUL = 1,
		/// <summary>
		/// Уведомление о получении документов
		/// </summary>
		ULNoticeReceipt = 2,
		/// <summary>
		/// Расписка в получении документов
		/// </summary>
		ULReceipt = 3,
		/// <summary>
		/// Решение об отказе
		/// </summary>
		ULRejectDecision = 4,
		/// <summary>
		/// Справка о фонде ЮЛ
		/// </summary>
		ULInfo = 5,
		/// <summary>
		/// Регистрация ИП
		/// </summary>
		IpRegIp = 6,
		/// <summary>
		/// Уведомление о получении документов
		/// </summary>
		IpNoticeReceipt = 7,
		/// <summary>
		/// Расписка в получении документов
		/// </summary>
		IpReceipt = 8,
		/// <summary>
		/// Решение об отказе
		/// </summary>
		IpRejectDecision = 9,
		/// <summary>
		/// Справка о фонде ИП
		/// </summary>
		IpInfo = 10
	}

	/// <summary>
	/// Способ выдачи
	/// </summary>
	public enum VidIssueType
	{
		/// <summary>
		/// Не предоставлять
		/// </summary>
		[EnumItem(Name="Не предоставлять")]
		Unknown = 0,		

		/// <summary>
		/// Value 2 is not defined, so a stored 2 converts to an unnamed enum value rather than
		/// failing.
		/// </summary>
		[EnumItem(Name = "Выдать документы лично")]
		/// <summary>
		/// Документы выдаются лично
		/// </summary>
		Personally = 1,		

		/// <summary>
		/// ByPost is 3, not 2; renumbering would change the meaning of already stored values.
		/// </summary>
		[EnumItem(Name = "Выслать документы по почте")]
		/// <summary>
		/// Документы отсылаются по почте
		/// </summary>
		ByPost = 3,		   

		[EnumItem(Name = "Выдать представителю по доверенности")]
		/// <summary>
		/// Документы выдаются представителю по доверенности
		/// </summary>
		ByRepresentative= 4 
	}
}
