/*
 * Plain data types carry address, notice, registration-event, SFR fund and licence records between
 * parts of the program, and most are marked Serializable. NStructuredAddress breaks an address
 * into levels, and each level's nested object can render itself as text. CunStatusCheck sorts
 * numeric accounting statuses into finished and error groups. SfrDataType rows become LoadFondData
 * through an explicit cast that copies the fields the two types share.
 */
using System;
using System.Collections.Generic;


namespace Ixrivo.Lorrara.Csr.SharedTypes
{
	[Serializable]
	public class NAddressDetails
	{
		public string postal_code { get; set; }
		public string ifns_ul { get; set; }
		public string ifns_fl { get; set; }
		public string ifns_tul { get; set; }
		public string ifns_tfl { get; set; }
		public string okato { get; set; }
		public string oktmo { get; set; }
		public string kladr_code { get; set; }
		public string cadastral_number { get; set; }
	}

	[Serializable]
	public class NStructuredAddress
	{
		public string postal_code { get; set; }

		/// <summary>
		/// Each level starts as an empty object rather than null, so callers can set or read name
		/// and type_name straight away, and ToString on an unfilled level gives an empty string.
		/// </summary>
		public AddressObject region { get; set; } = new AddressObject();
		public AddressObject district { get; set; } = new AddressObject(); //район
		public AddressObject city_settlement { get; set; } = new AddressObject(); //городское поселение
		public AddressObject city { get; set; } = new AddressObject(); //город
		public AddressObject settlement { get; set; } = new AddressObject(); //населенный пункт
		public AddressObject street { get; set; } = new AddressObject(); //улица
		public AddressObject planning_structure { get; set; } = new AddressObject(); //планировочная структура

		public EstateObject house { get; set; } = new EstateObject();
		public EstateObject building { get; set; } = new EstateObject();
		public EstateObject flat { get; set; } = new EstateObject();//квартира

		/// <summary>
		/// Starts at NAddressLevel.None until a caller sets the deepest level that is filled.
		/// </summary>
		public NAddressLevel object_level_id { get; set; } = NAddressLevel.None;

		public string kladr_code { get; set; }

		[Serializable]
		public class AddressObject
		{
			public string name { get; set; }
			public string type_name { get; set; }

			/// <summary>
			/// Trim drops the joining space when one part is missing. For example, type_name "ул"
			/// with name null gives "ул", and both null gives "".
			/// </summary>
			public override string ToString() => (type_name + " " + name).Trim();
		}

		[Serializable]
		public class EstateObject
		{
			public string number { get; set; }
			public string type_name { get; set; }

			/// <summary>
			/// Builds the text the same way from type_name and number, so type_name "кв" with
			/// number "5" gives "кв 5".
			/// </summary>
			public override string ToString() => (type_name + " " + number).Trim();
		}
	}

	[Serializable]  
	public class NoticeRez
	{
        public string notice_id;
    }

    [Serializable]  
	public class Noticelist
	{
        /// <summary>
        /// Has no initializer, so it stays null until a caller or deserializer assigns a list.
        /// </summary>
        public List<NoticeItem> notices { get; set; }
    }

	[Serializable]
	public class CunEventType
	{
		/// <summary>
		/// The only constructor, so every instance must be created with both the id and the name.
		/// </summary>
		public CunEventType(int idEvent, string nameEvent)
		{
			IdEvent = idEvent;
			NameEvent = nameEvent;
		}


		public int IdEvent { get; set; }
		public string NameEvent { get; set; }

	}

	public static class CunStatusCheck
	{
		/// <summary>
		/// Returns true only for the listed status codes, which include -999 for an unavailable
		/// service. Any other value, such as 0, counts as still in progress.
		/// </summary>
		public static bool IsEventFinished(long statusUchetCun)
		{
			return
				statusUchetCun == 781 || //Регистрация успешна
				statusUchetCun == 782 || //Регистрация с ошибками
				statusUchetCun == 761 || //Перерегистрация успешна
				statusUchetCun == 762 || //Перерегистрация с ошибками
				statusUchetCun == 791 || //Прекращение успешно
				statusUchetCun == 23 || //IP Регистрация (с ошибками или успешна)
				statusUchetCun == 24 || //IP Перерегистрация (с ошибками или успешна)
				statusUchetCun == -999; //Сервис недоступен
        }


		/// <summary>
		/// Checks a subset of the codes that IsEventFinished accepts: all of them except 781. So
		/// 781 counts as finished and not an error, while 782 counts as both.
		/// </summary>
		public static bool IsEventError(long statusUchetCun)
		{
			return
				statusUchetCun == 782 || //Регистрация с ошибками
				statusUchetCun == 761 || //Перерегистрация успешна
				statusUchetCun == 762 || //Перерегистрация с ошибками
				statusUchetCun == 791 || //Прекращение успешно
				statusUchetCun == 23  || //IP Регистрация (с ошибками или успешна)
				statusUchetCun == 24  || //IP Перерегистрация (с ошибками или успешна)
				statusUchetCun == -999;  //Сервис недоступен
		}
	}

	public class LoadFondData
    {
		public long ID;
		public LoadFondDataStatus STATUS;
		public string IDDOK;
		public string OGRN_UL_IP;
		public string REGN;
		public string REGN_SFR;
		public DateTime? REG_DATE;
		public DateTime DTSTART;
		public DateTime? DTEND;
		public string KOD_ORGAN;
		public string NAME_ORGAN;
		public string INN;
		public string KPP;

		/// <summary>
		/// Copies only the shared fields, so IDDOK, REGN and KPP stay null. RegDate is not
		/// nullable, so REG_DATE always gets a value. Status is cast to LoadFondDataStatus by its
		/// numeric value.
		/// </summary>
		public static explicit operator LoadFondData(SfrDataType data)
        {
			var rez = new LoadFondData
			{
				ID = data.Id,
				REGN_SFR = data.RegNum,
				REG_DATE = data.RegDate,
				DTSTART = data.StartDate,
				DTEND = data.EndDate,
				INN = data.Inn,
				KOD_ORGAN = data.CodeDep,
				NAME_ORGAN = data.NameDep,
				OGRN_UL_IP = data.Ogrn,
				STATUS = (LoadFondDataStatus)data.Status
            };

			return rez;
		}
	}

	public class SfrHeaderType
	{
		public long Id;
		public string Ver;
		public string FileGuid;
		public string Timestamp;
		public int CntDoc;
		public int VidReestr;
		public int Status;
		public DateTime StatusDate;
		public DateTime CreateDate;
		public string ErrorMessage;
	}

	/// <summary>
	/// Serves as the source type for the explicit conversion to LoadFondData. Vid, FileId,
	/// StatusDate, CreateDate and ErrorMessage are not carried over in that conversion.
	/// </summary>
	public class SfrDataType
    {
		public long Id;
		public string CodeDep;
		public string NameDep;
		public string Ogrn;
		public string Inn;
		public string RegNum;
		public DateTime RegDate;
		public int Vid;
		public DateTime StartDate;
		public DateTime? EndDate;
		public long FileId;
		public int Status;
		public DateTime StatusDate;
		public DateTime CreateDate;
		public string ErrorMessage;

	}

	public class SfrOKVEDType
	{
		public long Id;
		public string IdMessage;
		public SfrOkvedVidSved VidSved;
		public string CodeTOSfr;
		public string NaimTOSfr;
		public string OsnOKVED;
		public string Year;
		public string OgrnOgrnip;
		public decimal Dolya;
		public string GrnSfr;
		public int Status;
		public DateTime DtStatus;
		public string IdRegOrg;
		public string GRN;
		public DateTime? DtGrn;
		public decimal IdVio;
		public string XmlBody;
		public string ErrorText;
	}

	/// <summary>
	/// Информация о лицензии из СМЭВ4 Росалкогольрегулирования (файл lic_92_smev_base.csv)
	/// </summary>
	[Serializable]
	public class SvedLicByNumErul
	{
		#region Свойства
		/// <summary>
		/// Номер лицензии из ErUL
		/// </summary>
		public string NumLicErul;
		/// <summary>
		/// Была ли история успешно загружена
		/// </summary>
		public bool IsLoaded;
		/// <summary>
		/// Текст ошибки
		/// </summary>
		public string Error;
		/// <summary>
		/// Сведения о лицензируемом виде деятельности
		/// </summary>
		public LicVDType SvedVd;
		/// <summary>
		/// Сведения о лицензиате - организации
		/// </summary>
		public LicOrgType SvedLo;
		#endregion
	}
}
