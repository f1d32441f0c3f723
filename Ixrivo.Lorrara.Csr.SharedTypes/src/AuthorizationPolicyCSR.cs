/*
 * Declares the authorization policy names as string constants, so that every place checking a
 * policy can refer to one shared symbolic name instead of repeating the literal. The class has no
 * methods and no instance fields; a const member is static, so a serialized instance of this type
 * carries no state. Every value except Unavailable has the form "o:", then a subsystem prefix
 * (Csr, CSR, RAFP or CSC), a dot and an operation name. The C# compiler copies each const value
 * into the code that references it. Editing a value here therefore reaches another assembly only
 * after that assembly is rebuilt against this one.
 */
using System;


namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Тип политик авторизации пользователя КСР
    /// </summary>
    [Serializable]
    public class AuthorizationPolicyCSR
    {
        /// <summary>
        /// This is the only value without the "o:" prefix and without a subsystem part. It is a
        /// bare word, not an operation name.
        /// </summary>
        public const string Unavailable = "Unavailable";
        /// <summary>
        /// The subsystem prefix is spelled both Csr and CSR across this class; CorrectionRegistrVx
        /// and JournalSudFl use CSR. Nothing in this class normalizes case, so each value has to be
        /// kept exactly as written, character for character.
        /// </summary>
        public const string RegistrVx = "o:Csr.Оп-РегистрацияВходящихДокументов";
        /// <summary>
        /// A Rafp-suffixed constant is not an alias of the Csr one beside it. RegistrVx and
        /// RegistrVxRafp differ in the prefix and also in the operation segment
        /// (Оп-РегистрацияВходящихДокументов versus Оп-РсВ-РегистрацияВходящего), so the two name
        /// separate policies.
        /// </summary>
        public const string RegistrVxRafp = "o:RAFP.Оп-РсВ-РегистрацияВходящего";
        public const string RegistrVxRequestRafp = "o:RAFP.Оп-ПДИР-РегистрацияЗапросовПредоставлениеСведений";
        public const string GiveOutVx = "o:Csr.Оп-РсВ-ВыдачаДокументов";
        public const string GiveOutVxRafp = "o:RAFP.Оп-РсВ-ВыдачаДокументов";
        public const string GiveOutRequestVx = "o:Csr.Оп-ПДИР-ВыдачаДокументовПредСведРеестр";
        public const string GiveOutRequestVxRafp = "o:RAFP.Оп-ПДИР-ВыдачаДокументовПредСведРеестр";
        public const string ReturnPostVx = "o:Csr.Оп-РсВ-ВозвратДокументовПоПочте";
        public const string CorrectionRegistrVx = "o:CSR.Оп-СО-ИсправлениеРегистрацииВходящего";
        public const string RePrintVx = "o:Csr.Оп-СО-ПовторнаяПечатьДокументов"; 
        public const string MakingDecisionVx = "o:Csr.Оп-РсВ-ПринятиеРешения";
        public const string ConfirmDecisionVx = "o:Csr.Оп-РсВ-УтверждениеРешения";
        public const string ConfirmNegativeDecisionVx = "o:Csr.Оп-РсВ-УтверждениеРешенияОтрицательные";
        public const string CreateReceiveInventortyVx = "o:Csr.Оп-РсВ-МоиВходящие";
        public const string SearchVx = "o:Csr.Оп-ПОИСК-ПоискВходящих";
        public const string SearchVxRafp = "o:RAFP.Оп-Поиск-ПоискВходящих";
        public const string SearchEGRIP = "o:Csr.Оп-ПОИСК-ПоискЕГРИП";
        public const string SearchEGRUL = "o:Csr.Оп-ПОИСК-ПоискЕГРЮЛ";
        public const string SearchFlObj = "o:Csr.Оп-ПОИСК-ПоискФЛЕГРЮЛ";
        public const string SearchRULObj = "o:Csr.Оп-ПОИСК-ПоискУчастниковИЮЛЕГРЮЛ";
        public const string SearchIULObj = "o:Csr.Оп-ПОИСК-ПоискУчастниковЮЛЕГРЮЛ";
        public const string JournalUnloadEgrulOgv176 = "o:Csr.Оп-СО-ЖурналВыгрузкиЮЛвОГВ176";
        public const string JournalUnloadEgripOgv176 = "o:Csr.Оп-СО-ЖурналВыгрузкиИПвОГВ176";
        public const string JournalMassUchr = "o:Csr.Оп-ЖУР-СписокМассовыхУчастников";
        public const string JournalRequest = "o:Csr.Оп-ПДИР-ЖурналЗапросовНаПредостСведРеестров";
        public const string JournalRequestInternet = "o:Csr.Оп-ПДИР-ЖурналЗапросовПоступившихЭлектронномВиде";
        public const string JournalRequestRafp = "o:RAFP.Оп-ПДИР-ЖурналЗапросовПредоставлениеСведений";
        public const string JournalMassAdr = "o:Csr.Оп-АМР-АдресаМассовойРегистрации";
        public const string JournalSudFl = "o:CSR.Оп-ЖУР-ЖурналСведНаличииСудимостиФЛ";
        public const string JournalAdmOffenceEgrul = "o:Csr.Оп-ЖУР-ЖурналАдмПравонарушенийЕГРЮЛ";
        public const string JournalAdmOffenceEgrip = "o:Csr.Оп-ЖУР-ЖурналАдмПравонарушенийЕГРИП";
        /// <summary>
        /// Holds exactly the same string as JournalAdmOffenceEgrul, so the two constants name one
        /// and the same policy. Changing either value separates them.
        /// </summary>
        public const string JournalAnalizeAP = "o:Csr.Оп-ЖУР-ЖурналАдмПравонарушенийЕГРЮЛ";
        public const string JournalVip = "o:Csr.Оп-ЖУР-ЖурналВыписок";
        public const string JournalPostalList = "o:Csr.Оп-ЖУР-ЖурналПочтовыеОтправления";
        public const string JournalKladrChange = "o:Csr.Оп-ЖУР-ЖурналИзмененияАдрЮЛприПереподчиненииАдреса";
        public const string JournalIskSud = "o:Csr.Оп-ЖУР-ЖурналУчетаЗаявлИсков";
        public const string JournalIskSudFullAccess = "o:Csr.Оп-ЖУР-ЖурналУчетаЗаявлИсковПолныйДоступ";
        /// <summary>
        /// Differs from JournalSudFl only in the case of the prefix: Csr here, CSR there. The two
        /// strings are equal only under a case-insensitive comparison.
        /// </summary>
        public const string JournalSudIp = "o:Csr.Оп-ЖУР-ЖурналСведНаличииСудимостиФЛ";
        public const string JournalLoadLicEgrul = "o:Csr.Оп-ЖУР-ЖурналПриемаЛицензийЕГРЮЛ";
        public const string JournalLoadLicEgrip = "o:Csr.Оп-ЖУР-ЖурналПриемаЛицензийЕГРИП";
        public const string JournalOnlineRegistr = "o:Csr.Оп-ЖУР-ЖурналПодачиДокументовВЭлектронномВиде";
        public const string JournalChangeRO = "o:Csr.Оп-ЖУР-ЖурналПередачиДелМеждуРегОрганами";
        public const string JournalUnloadEgrulFond = "o:Csr.Оп-ЖУР-ЖурналВыгрузкиЮЛвФонды";
        public const string JournalUnloadEgripFond = "o:Csr.Оп-ЖУР-ЖурналВыгрузкиИПвФонды";
        public const string JournalUnloadEgrulOgv = "o:Csr.Оп-ЖУР-ЖурналВыгрузкиЮЛвОГВ";
        public const string JournalUnloadEgripOgv = "o:Csr.Оп-ЖУР-ЖурналВыгрузкиИПвОГВ";
        /// <summary>
        /// Holds the same string as JournalProvVx further down. Either constant therefore refers to
        /// one policy.
        /// </summary>
        public const string JournalCheckVx = "o:Csr.Оп-ЖУР-ЖурналПроверокВходящего";        
        public const string JournalNotary = "o:CSR.Оп-ЖУР-ЖурналНотариусов";
        public const string JournalLoadEgrulFond = "o:CSR.Оп-ЖУР-ЖурналПриемаФондовЕГРЮЛ";
        public const string JournalLoadEgripFond = "o:CSR.Оп-ЖУР-ЖурналПриемаФондовЕГРИП";
        public const string JournalLoadFSSPEgrul="o:CSR.Оп-ЖУР-ЖурналПриемаФССП";        
        public const string JournaZAGSChangeFIO="o:Csr.Оп-ЖУР-ЖурналИзмененияФИОФЛпоДаннымЗАГС";
        public const string JournalSendToEmail="o:Csr.Оп-ЖУР-ЖурналОтправкиДокументовНаЭлПочтуГУ";
        /// <summary>
        /// Holds the same string as JournaZAGSChangeFIO two lines above, not a value of its own.
        /// Editing one of the two without the other makes them name different policies.
        /// </summary>
        public const string JournalChangeUchrUL="o:Csr.Оп-ЖУР-ЖурналИзмененияФИОФЛпоДаннымЗАГС";
        public const string JournalFeedBackUD = "o:CSR.Оп-ЭА-ПросмотрЭлектронныхОбразовДокументов";
        public const string InfNoUSN = "o:Csr.Оп-ПИ-ПодачаДокументовНаУСН";        
        public const string InfNoStartLicReorg = "o:Csr.Оп-ПИ-НачалоПроцедурыЛиквидацииРеорганизации";
        public const string InfNoCheckAdr = "o:Csr.Оп-ПИ-ПроверкаАдресаЮЛ";
        public const string InfNoLicReorg = "o:Csr.Оп-ПИ-ПроверкаЛиквидацииРеорганизации";
        public const string InfNoRO = "o:CSR.Оп-ПИ-ПроверкаТребованиеРО";
        /// <summary>
        /// Identifiers in this style transcribe the operation segment with each hyphen replaced by
        /// an underscore, because a hyphen cannot appear in a C# identifier. For example,
        /// "Оп-ОТЧ-ФормированиеЛистаЗаписиЕгрюл" becomes Оп_ОТЧ_ФормированиеЛистаЗаписиЕгрюл. The
        /// string value is still the policy name; the identifier is only the handle for it.
        /// </summary>
        public const string Оп_ОТЧ_ФормированиеЛистаЗаписиЕгрюл = "o:CSR.Оп-ОТЧ-ФормированиеЛистаЗаписиЕгрюл";
        public const string Оп_ОТЧ_ФормированиеЛистаЗаписиЕгрип = "o:CSR.Оп-ОТЧ-ФормированиеЛистаЗаписиЕгрип";
        public const string Оп_ОТЧ_ФормированиеВыпискиЕгрюл = "o:CSR.Оп-ОТЧ-ФормированиеВыпискиЕгрюл";
        public const string Оп_ОТЧ_ФормированиеВыпискиЕгрип = "o:CSR.Оп-ОТЧ-ФормированиеВыпискиЕгрип";
        public const string RegistrationLogULA = "o:Csr.Оп-ОТЧ-КнигаГосрегистрацииЕГРЮЛРазделА";
        public const string RegistrationLogULB = "o:Csr.Оп-ОТЧ-КнигаГосрегистрацииЕГРЮЛРазделБ";
        public const string RegistrationLogIPA = "o:Csr.Оп-ОТЧ-КнигаГосрегистрацииЕГРИПРазделА";
        public const string RegistrationLogIPB = "o:Csr.Оп-ОТЧ-КнигаГосрегистрацииЕГРИПРазделБ";
        public const string JournalUnloadRafpFond = "o:RAFP.Оп-СО-ЖурналВыгрузкиФПФонды";
        public const string JournalUnloadRafpRosavia = "o:RAFP.Оп-СО-ЖурналВыгрузкиФПРосавиация";
        public const string JournalFZ83 = "o:Csr.Оп-ФЗ83-ЖурУчетаРешОПредстЛиквидФЗ83";
        public const string JournalFZ83NOResolution = "o:Csr.Оп-ФЗ83-ЖурналРезолюцийНО";
        public const string JournalFZ83VIOChange = "o:Csr.Оп-ФЗ83-ЖурналОбменаВИОВестник";
        /// <summary>
        /// These identifiers follow a second transcription style, which drops the hyphens instead
        /// of replacing them. Оп-ФЗ83-НОВозраженияБлокаУЗ becomes ОпФЗ83НОВозраженияБлокаУЗ.
        /// </summary>
        public const string ОпФЗ83НОВозраженияБлокаУЗ = "o:Csr.Оп-ФЗ83-НОВозраженияБлокаУЗ";
        public const string ОпФЗ83НОВозраженияКонтрольногоБлока = "o:Csr.Оп-ФЗ83-НОВозраженияКонтрольногоБлока";
        public const string ОпФЗ83НОВозраженияБлокаНИмущИУчетаНП = "o:Csr.Оп-ФЗ83-НОВозраженияБлокаНИмущИУчетаНП";
        public const string ОпФЗ83НОВозраженияБлокаКНП = "o:Csr.Оп-ФЗ83-НОВозраженияБлокаКНП";
        public const string ОпФЗ83НОВозраженияЕРЦ = "o:Csr.Оп-ФЗ83-НОВозраженияЕРЦ";
        public const string ExportObjectDB = "o:Csr.Оп-СО-ЭкспортОбъектовБД";
        public const string IdentHandleFidFl = "o:CSR.Оп-СО-РучнойВводФИДФЛ";
        public const string JournalMassTechKorrRafp = "o:RAFP.Оп-ТИД-ЖурИсполненияКорректКоманд";
        public const string TechAutoEditAddObject = "o:Csr.Оп-ТИД-ДобавлениеЛицДляИсполненияКорректКоманд";
        public const string TechAutoEditAddObjectRAFP = "o:RAFP.Оп-ТИД-ДобавлениеЛицДляИсполненияКорректКоманд";
        /// <summary>
        /// This is the only value under the CSC prefix. It is also the only prefixed value whose
        /// operation part does not begin with "Оп-".
        /// </summary>
        public const string PFMonitoringViewWorkProcess = "o:CSC.PF_Monitoring_ViewWorkProcess"; 
        /// <summary>
        /// Same string as JournalCheckVx.
        /// </summary>
        public const string JournalProvVx = "o:Csr.Оп-ЖУР-ЖурналПроверокВходящего";
        public const string Journalnvalidity = "o:CSR.Оп-ЖУР-РежимРаботыСНедостовернымиСведениями";
        public const string JournalnvalidityWork = "o:Csr.Оп-ЖУР-ЖурналРаботыСНедостовернымиСведениями";
        public const string JournalInvalidityViewFull = "o:Csr.Оп-ЖУР-ЖурналСНедостовернымиСведениямиПросмотр";
        public const string CuratorMakingDecisionVx = "o:Csr.Оп-РсВ-КураторРешения";
        public const string StopProcessingVx = "o:Csr.Оп-ПрекращениеОбработкиВходящего";
        /// <summary>
        /// The identifier is not a full transcription of its value. Оп_РДЛ_СтатистикаСайт maps to
        /// "Оп-РДЛ-СтатистикаРДЛСайт", so a lookup built from the identifier text would not
        /// reproduce the policy string.
        /// </summary>
        public const string Оп_РДЛ_ПоискРДЛ = "o:Csr.Оп-РДЛ-ПоискРДЛ";
        public const string Оп_РДЛ_ЖурналЗапросовРДЛ = "o:Csr.Оп-РДЛ-ЖурналЗапросовРДЛ";
        public const string Оп_РДЛ_СтатистикаРДЛ = "o:Csr.Оп-РДЛ-СтатистикаРДЛ";
        public const string Оп_РДЛ_СтатистикаСайт = "o:Csr.Оп-РДЛ-СтатистикаРДЛСайт";
        public const string Оп_РДЛ_ВедениеРДЛ = "o:CSR.Оп-РДЛ-ВедениеРДЛ";
		/// <summary>
		/// From here on, the constants mostly use the CSR spelling of the prefix together with
		/// underscore-transcribed identifiers. Each is still an independent value.
		/// </summary>
		public const string Оп_ИРОГР_ИРОграничения = "o:CSR.Оп-ИРОГР-ИРОграничения";
		public const string Оп_ИР_РДЛ = "o:CSR.Оп-ИР-РДЛ";
		public const string Оп_ИРСЛПФЛ_ЖурналИРСЛПФЛ = "o:CSR.Оп-ИРСЛПФЛ-ЖурналИРСЛПФЛ";
		public const string Оп_ИР_ЖурналПоГоспошлине = "o:CSR.Оп-ИР-ЖурналПоГоспошлине";
		public const string Оп_ФВД_ПакетнаяПечатьЕГРЮЛ = "o:CSR.Оп-ФВД-ПакетнаяПечатьЕГРЮЛ";
		public const string Оп_ФВД_ПакетнаяПечатьЕГРИП = "o:CSR.Оп-ФВД-ПакетнаяПечатьЕГРИП";
		public const string Оп_ФВД_ПечатьВыписокПоЗапросу = "o:CSR.Оп-ФВД-ПечатьВыписокПоЗапросу";
		public const string Оп_ФВД_ВыгрузкаСМЭВ = "o:CSR.Оп-ФВД-ВыгрузкаСМЭВ";
		public const string Оп_СО_ЖурналИдентификацииФЛБанкротов = "o:CSR.Оп-СО-ЖурналИдентификацииФЛБанкротов";
        /// <summary>
        /// Политика авторизации для попадания в журнал ЕФРСБ, позволяет делать возвращение / сохранение возврата.
        /// </summary>
        public const string EFRSBFullAccess = "o:CSR.Оп-СО-ИзмененияЖурналЕФРСБ";
        /// <summary>
        /// Просмотр журнала запросов на выдачу сертификатов КЭП.
        /// </summary>         
        public const string ОпЖУРСведенияОЗапросахНаВыдачуСертификатовКЭП = "o:CSR.Оп-ЖУР-СведенияОЗапросахНаВыдачуСертификатовКЭП";
		/// <summary>
		/// The identifier and the value diverge in both group and wording. The name reads
		/// ОпЖУР…Проверки…, while the value's group segment is Оп-УЦФНСЖУР- and its operation is
		/// ПровЗапросовНаВыдачуСертификатов.
		/// </summary>
		public const string ОпЖУРПроверкиЗапросовНаВыдачуСертификатов = "o:CSR.Оп-УЦФНСЖУР-ПровЗапросовНаВыдачуСертификатов";
		public const string ОпСОРеестрКЭП_ИФНС = "o:CSR.Оп-СО-РеестрКЭП_ИФНС";
		/// <summary>
		/// Like every constant in this class, this is a single policy name. Any grouping of rights,
		/// such as view versus edit, lives outside this class; here it appears only as separate
		/// constants.
		/// </summary>
		public const string ОпЕРНПросмотрЖурналовЭкспорта = "o:CSR.Оп-ЕРН-ПросмотрЖурналовЭкспорта";
		/// <summary>
		/// Просмотр и формирование статистики автоматизации принятия решения
		/// </summary>
		public const string StatsAutoDecisionPrediction = "o:CSR.Оп-АПР-Статистика";
		/// <summary>
		/// Редактирование справочников отказов автоматизации принятия решения
		/// </summary>
		public const string EditSpTextReshOtkaz = "o:CSR.Оп-АПР-РедактированиеСправочниковОтказов";

        //Для РАФП
        public const string RafpIdentFidFl = "o:RAFP.Оп-СО-ИдентификацияФЛ";
        /// <summary>
        /// Uses the same operation segment as MakingDecisionVx, "Оп-РсВ-ПринятиеРешения", but under
        /// the RAFP prefix. The two strings are therefore distinct policies.
        /// </summary>
        public const string RafpMakingDecisionVx = "o:RAFP.Оп-РсВ-ПринятиеРешения";

		//ФИАС
		public const string Оп_ФИАС_ВитринаФИАС = "o:CSR.Оп-ФИАС-ВитринаФИАС";
		/// <summary>
		/// These two ФИАС values share a stem, and the second adds Формирование. Nothing in this
		/// class links them, so holding one policy does not imply the other as far as these strings
		/// go.
		/// </summary>
		public const string Оп_ФИАС_УведОтсутствАдресаГАР = "o:CSR.Оп-ФИАС-УведОтсутствАдресаГАР";
		public const string Оп_ФИАС_УведОтсутствАдресаГАРФормирование = "o:CSR.Оп-ФИАС-УведОтсутствАдресаГАРФормирование";

		/// <summary>
		/// Журнал актуализации адресов ФЛ. Просмотр.
		/// </summary>
		public const string ОпЖУРЖурналАктуализацииАдресовФЛ = "o:Csr.Оп-ЖУР-ЖурналАктуализацииАдресовФЛ";
		/// <summary>
		/// Журнал актуализации адресов ФЛ. Просмотр и добавление.
		/// </summary>
		public const string ОпЖУРЖурналАктуализацииАдресовФЛДобавление = "o:Csr.Оп-ЖУР-ЖурналАктуализацииАдресовФЛДобавление";

		/// <summary>
		/// Журнал анализа правонарушений-анализ. просмотр.
		/// </summary>
		public const string ОпЖурАнализаПравонарушенийПросмотр = "o:Csr.Оп-ЖУР-ЖурналАнализаПравонарушенийПросмотр";
		/// <summary>
		/// Журнал анализа правонарушений-анализ. просмотр и обработка.
		/// </summary>
		public const string ОпЖурАнализаПравонарушенийРедактирование = "o:Csr.Оп-ЖУР-ЖурналАнализаПравонарушенийРедактирование";

		/// <summary>
		/// Справочник кодов виновника для проверок. Доступ для просмотра и редактирования.
		/// </summary>
		public const string ОпСПРРедактированиеСправочниковПров = "o:Csr.Оп-СПР-РедактированиеСправочниковПров";
		/// <summary>
		/// Справочник сведений ЮЛ для оценки добросовестности юрлица. Доступ для просмотра и редактирования.
		/// </summary>
		public const string ОпСПРСЮЛОД = "o:Csr.Оп-СПР-СЮЛОД";
	}
}
