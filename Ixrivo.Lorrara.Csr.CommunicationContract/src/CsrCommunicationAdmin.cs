using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
	/// <summary>
	/// Структура содержит данные, необходимые для формирования бланка Т57004
	/// </summary>
	[Serializable]
	public struct AdmNarushIdent
	{
		/// <summary>
		/// All fields are strings apart from FID, so dates such as BIRTHDAY reach the form already
		/// formatted as text.
		/// </summary>
		public string INNFL;
		public string FIO;
		public string FAMFL;
		public string NAMEFL;
		public string OTCH;
		public string NAMEDOK;
		public string KNAMEDOK;
		public string BIRTHDAY;
		public string BIRTHPLACE;
		public string ADRESFL;
		public string DOLG;
		public string VIDDOLG;
		public string INNUL;
		public string NAMEP;
		public string ADRESUL;
		public long FID;
		public string IDDOK;
	}

	/// <summary>
	/// Мигрированная структура для бланков 57001 и 57002
	/// </summary>
	[Serializable]
	public struct AdmNarushOld
	{
		/// <summary>
		/// Field names are part of the serialized shape and must stay stable, so that data saved by
		/// earlier releases still deserializes.
		/// </summary>
		public string OGRN;
		public string INNFL;
		public string DOLGN;
		public string NAMEDOK;
		public string BIRTHDAY;
		public string REGORG;
		public string SVPROT;
		public string SUMMAREAL;
		public string VIDNARUSH;
		public string SVPOST;
		public string SUMMA;
		public string VIDRASSM;
		//в 57001 и 57002 они теперь одинаковые, сливать старое поле с новым нельзя, так как будет возражение на данных предыдущих реализаций
		//для устранения проблемы были добавлены два новых поля VIDOB
		public string VIDOB;
		/// <summary>
		/// Kept alongside SUMMA for the same reason as VIDOB: merging it into the older field would
		/// break data from previous releases.
		/// </summary>
		public string SUMMAOB;
	}

	/// <summary>
	/// Структура содержит данные для формирования бланка Т5907
	/// </summary>
	[Serializable]
	public struct DiskvFLIdent
	{
		/// <summary>
		/// Unlike AdmNarushIdent, BIRTHDAY and DTDOK are DateTime here, so an unset date is
		/// DateTime.MinValue, and IDDOK is an int.
		/// </summary>
		public string INNFL;
		public string FIO;
		public string FAMFL;
		public string NAMEFL;
		public string OTCH;
		public string NAMEDOK;
		public string KNAMEDOK;
		/// <summary>
		/// Дата рождения (дд/мм/гггг)
		/// </summary>
		public DateTime   BIRTHDAY;
		public string BIRTHPLACE;
		public string ADRESFL;
		public string DOLG;
		public string VIDDOLG;
		public string INNUL;
		public string OGRN;
		public string NAMEP;
		/// <summary>
		/// Адрес юр.лица (код РФ (2 знака, остальное - текстом))
		/// </summary>
		public string ADRESUL;
		/// <summary>
		/// Carries a subject identifier as a long, while the remaining identifiers in this struct
		/// are text.
		/// </summary>
		public long FID;
		public int IDDOK;
		/// <summary>
		/// Дата выдачи документа, удостоверяющего личность(дд/мм/гггг)
		/// </summary>
		public DateTime   DTDOK;
		/// <summary>
		///  Наименование ОП ОВД, выдавшего документ, удостоверяющий личность
		/// </summary>
		public string NAMEORG;
		//Код ОП ОВД, выдавшего документ, удостоверяющий личность
		public string KODORG;
	}	
	
	/// <summary>
	/// Содержит данные, необходимые для запуска процесса регистрации и передачи на обработку документа
	/// </summary>
	[Serializable]
	public struct DocumentsSend
	{
		/// <summary>
		/// Both values are strings, so a malformed guid is only detected by whoever parses DocGuid.
		/// </summary>
		public string DocGuid;
		public string DocName;
	}
}
