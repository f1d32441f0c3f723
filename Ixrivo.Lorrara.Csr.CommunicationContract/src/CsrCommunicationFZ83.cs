using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
	/// <summary>
	///Callback операции процесса оснований для исключения ЮЛ из ЕГРЮЛ 
	/// </summary>
	[Serializable]
	public struct Fz83DataForLoad
	{
		/// <summary>
		/// данные для ФЗ83
		/// </summary>
		public Fz83ReshData Fz83ReshData;
		/// <summary>
		/// код региона ЮЛ
		/// </summary>
		public string AdrCodeRegion;
		/// <summary>
		/// код ОКОПФ ЮЛ из 5 цифр
		/// </summary>
		public string OKOPF5;
		/// <summary>
		/// код ОКОПФ из 2 цифр(первые две цифры от OKOPF5)
		/// </summary>
		public string OKOPF2;
		/// <summary>
		/// КОПФ по книге
		/// </summary>
		public string KOPF;
		/// <summary>
		/// Идентификатор юрлица в реестре субъектов
		/// </summary>
		public Nullable<long> UL_FID;
	}
	
	/// <summary>
	/// Содержит данные записи из ведомости предприятий
	/// </summary>
	[Serializable]
	public struct Fz83VioVestAnswerData
	{
		/// <summary>
		/// Идентификатор записи.
		/// </summary>
		public long Id;
		/// <summary>
		/// Идентификатор регистрирующего органа
		/// </summary>
		public string IdRegOrg;
		/// <summary>
		/// Номер решения регистрирующего органа(тут будет там буквы)
		/// </summary>
		public string ReshNum;
		/// <summary>
		/// Когда и каким решением
		/// </summary>
		public DateTime ReshDate;
		/// <summary>
		/// Номер журнала
		/// </summary>
		public Nullable<long> NumPubl;

		/// <summary>
		/// Дата журнала
		/// </summary>
		public Nullable<DateTime> DtPubl;

		/// <summary>
		///  Кодошибок без опубликования причина
		/// </summary>
		public string DokError;

		/// <summary>
		/// Статус
		/// </summary>
		public  Nullable<long> Status;
	}

	/// <summary>
	/// Список результаты поиска данных для печати
	/// </summary>
	[Serializable]
	public struct Fz83LoadInfChast
	{
		/// <summary>
		/// Номер документа
		/// </summary>
		public string NomDoc;
		/// <summary>
		/// Дата документа
		/// </summary>
		public string DataDoc;
		/// <summary>
		/// Номер решения регистрирующего органа
		/// </summary>
		public string DescNum;
		/// <summary>
		/// Дата решения регистрирующего органа
		/// </summary>
		public string DtDesc;
		/// <summary>
		/// Код ФНС
		/// </summary>
		public string KodOrg;
		/// <summary>
		/// Наименование Ю
		/// </summary>
		public string  NameUL;        
		/// <summary>
		/// Номер журнала
		/// </summary>
		public string NumPubl;

		/// <summary>
		/// Дата журнала
		/// </summary>
		public string DtPubl;

		/// <summary>
		///  Кодошибок без опубликования причина
		/// </summary>
		public string DokError;
	}
	
	/// <summary>
	/// Header data for a generated file. Every field is a string, so dates and versions arrive
	/// already formatted.
	/// </summary>
	[Serializable]
	public struct Fz83LoadSlChast
	{
		/// <summary>
		/// Номер
		/// </summary>
		public string NomFile;
		/// <summary>
		/// Дата
		/// </summary>
		public string DateFile;
		/// <summary>
		/// Тип информации
		/// </summary> 
		public string TypeInf;
		/// <summary>
		/// Версия формата
		/// </summary>
		public string VersForm;
		/// <summary>
		/// Версия программы
		/// </summary> 
		public string VersProg;
		/// <summary>
		/// Код Ро
		/// </summary>
		public string KodRO;
		/// <summary>
		/// Наименование региона
		/// </summary>
		public string NaimOrg;
		/// <summary>
		/// ИНН юрлица
		/// </summary>
		public string INNUL;
		/// <summary>
		/// КПП
		/// </summary>
		public string KPP;
		/// <summary>
		/// Телефон
		/// </summary>
		public string Tel;
		/// <summary>
		/// Фамилия исполнителя
		/// </summary>
		public string Familiya;
		/// <summary>
		/// Имя исполнителя
		/// </summary>
		public string Imya;
		/// <summary>
		/// Отчество исполнителя
		/// </summary>
		public string Otchestvo;
		/// <summary>
		/// Адрес электронной почты
		/// </summary>
		public string Email;		
	}
	
	/// <summary>
	/// Состояние решения о предстоящем исключении
	/// </summary>
	public enum Fz83ReshState
	{
		/// <summary>
		/// Обычное
		/// </summary>
		Normal,
		/// <summary>
		/// Ожидание резолюции ДЛ регистрации на основании решения о предстоящем исключении
		/// </summary>
		WaitingReshDLResolution,
		/// <summary>
		/// Аннулирование решения о предстоящем исключении
		/// </summary>
		Canceled,
		/// <summary>
		/// Ожидание резолюции ДЛ регистрации на основании решения об исключении
		/// </summary>
		WaitingIsklDLResolution,
		/// <summary>
		/// Ожиданиие решения об исключении по итогу пересмотра
		/// </summary>
		WaitingForIskl,
		/// <summary>
		/// Завершение процесса
		/// </summary>
		Finished,
	}

	/// <summary>
	/// Статус решения о предстоящем исключении
	/// </summary>
	public enum Fz83ReshPrekrType
	{
		/// <summary>
		/// Не прекращенное
		/// </summary>
		НеПрекращенное,
		/// <summary>
		/// Заявление
		/// </summary>
		Заявление,
		/// <summary>
		/// Отсутствие условий
		/// </summary>
		ОтсутствиеУсловий,
		/// <summary>
		/// Отсутствие условий при исключении
		/// </summary>
		ОтсутствиеУсловийПриИсключении,
		/// <summary>
		/// Форма 19001
		/// </summary>
		Форма19001,
		/// <summary>
		/// ЕФРСБ
		/// </summary>
		ЕФРСБ
	}

	/// <summary>
	/// Статус решения о предстоящем исключении
	/// </summary>
	public enum Fz83ZvlType
	{
		/// <summary>
		/// Values are explicit and are probably stored or exchanged as numbers, so existing numbers
		/// must not change. OPB is listed last but has the value 4, which leaves the 1 to 3 range
		/// unused.
		/// </summary>
		Common = 0,

		ВозраженияБлокаУЗ = 11,

		ВозраженияКонтрольногоБлока = 12,

		ВозраженияБлокаНИмущИУчетаНП = 13,

		ВозраженияБлокаКНП = 14,

		ВозраженияЕРЦ = 15,

        OPB = 4
	}

	/// <summary>
	/// Состояние решения о ЗВЛ
	/// </summary>
	public enum Fz83ZvlState
	{
		/// <summary>
		/// Ждет резолюции
		/// </summary>
		ЖдетРезолюции,
		/// <summary>
		/// Прекращено решением об исключении
		/// </summary>
		ПрекращеноИсключение,
		/// <summary>
		/// Отказ от прекращетия
		/// </summary>
		ОтказОтПрекращения,
		/// <summary>
		/// Утверждению блоком регистрации
		/// </summary>
		Утверждено
	}

	/// <summary>
	/// Типы протестов
	/// </summary>
	public enum Fz83ZvlProtestType
	{
		/// <summary>
		/// Unknown takes the implicit value 0. The other members share their names and numbers with
		/// Fz83ZvlType, so a cast between the two enums keeps the same meaning.
		/// </summary>
		Unknown,
		ВозраженияБлокаУЗ = 11,
		ВозраженияКонтрольногоБлока = 12,
		ВозраженияБлокаНИмущИУчетаНП = 13,
		ВозраженияБлокаКНП = 14,
		ВозраженияЕРЦ = 15,
	}

	/// <summary>
	/// Serializable log entry. ReshNum and ReshDt are nullable, while SprDt and UpdateDate always
	/// carry a value.
	/// </summary>
	[Serializable]
	public struct Fz83AccessLogData
	{
		public long Id;
		public long IdSprav;
		public long IdDL;
		public DateTime UpdateDate;
		public string UserData;
		public long ActionType;
		public string Message;
		public string SprNum;
		public DateTime SprDt;
		public Nullable<long> ReshNum;
		public Nullable<DateTime> ReshDt;
		public string ULName;
		public string ULOGRN;
		public string ULINN;
	}

	/// <summary>
	/// Numbered explicitly so that stored values keep their meaning. 0 means nothing has been
	/// chosen yet.
	/// </summary>
	public enum Fz83NOResolution
	{
		NoSelected = 0,
		Allowed = 1,
		Denided = 2
	 }
		
	/// <summary>
	/// Id and IdResh are nullable, so a null Id can be distinguished from a stored record with a
	/// real identifier. A default NotifyGuid is Guid.Empty.
	/// </summary>
	[Serializable]
	public struct Fz83NotifyData
	{
		public Nullable<long> Id;
		public Nullable<long> IdResh;
		public int NotifyState;
		public System.Guid NotifyGuid;
		public int NotifyType;
		public Nullable<DateTime> NotifyDt;
		public Nullable<DateTime> NotifySentDt;
		public string NotifyNum;
		public string NotifyIfns;
		public string NotifyName;
		public Nullable<long> NotifyIdResource;
		public Nullable<long> NotifyIdDl;
		public string NotifyEMail;
		public Csr.CsrObjects.RecordAdr recordAdr;
	}
	
	/// <summary>
	/// The attribute registers this interface under the quoted contract name, so the string must
	/// match what the platform resolves.
	/// </summary>
	[LorreNor.GenericPlatform.GenericContractAttribute(Name="CSR.Generic.CheckCriminalServices")]
	public interface ICheckCriminalServices
	{
		/// <summary>
		/// ProcessType defaults to 1. Because default values are compiled into each caller,
		/// changing the default only takes effect for callers after they are rebuilt.
		/// </summary>
		void AddIpCriminalByTransport(int  ProcessType = 1);

		void SaveJourCheckCriminal(SharedTypes.CheckCriminalType JourCheckCriminal);

		SharedTypes.CheckCriminalType GetByID(long ID);

		System.Collections.Generic.List<SharedTypes.CheckCriminalType> GetListForPrekr();
	}	

	/// <summary>
	/// Содержит данные записи из ведомости предприятий
	/// </summary>
	[Serializable]
	public struct Fz83DataOpbForLoad
	{
		/// <summary>
		/// Идентификатор записи.
		/// </summary>
		public long Id;
		/// <summary>
		/// ИНН
		/// </summary>
		public string Inn;
		/// <summary>
		/// ОГРН
		/// </summary>
		public string Ogrn;
		/// <summary>
		/// FID
		/// </summary>
		public long Fid;
		/// <summary>
		/// ФИО сотрудника закрывшего дело
		/// </summary>
		public string FioUser;
		/// <summary>
		/// Инфс
		/// </summary>
		public string IfnsOpb;
		/// <summary>
		/// Номер журнала
		/// </summary>
		public string Number;
		/// <summary>
		/// Дата
		/// </summary>
		public DateTime DateDoc;
		/// <summary>
		/// Номер ЕА
		/// </summary>
		public string EaNumDoc;
	}
}
