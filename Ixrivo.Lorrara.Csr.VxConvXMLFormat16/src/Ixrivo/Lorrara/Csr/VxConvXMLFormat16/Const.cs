/*
 * Copies values from deserialized XML structures into the system's record objects: a Russian legal
 * entity goes into RecordRULBase, a foreign legal entity into RecordIULBase, and a natural person
 * or sole proprietor into RecordFLBase or RecordFLBef. A full name is also assembled into the FIO
 * field. Callers create the target record and pass it in. Optional XML values that are null leave
 * the target field untouched, while some fields are assigned unconditionally. A failed ОКСМ lookup
 * is appended to the caller's errMes text instead of being thrown.
 */
using System;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
	#region 112

	namespace Common_1_112
	{
	}

	namespace Export541_112
	{
	}


	#endregion

	#region 5.03
    #region 5.03 Общие структуры файла
	namespace Common_11
	{
		//
		// Структура: СвЮЛТип
		//
		public static class Des_СвЮЛТип
		{
			/// <summary>
			/// INN is assigned even when the XML value is null. OGRN and the three names keep their
			/// previous values when omitted. Страна goes through Int32.Parse, which throws on a
			/// missing or non-numeric code.
			/// </summary>
			public static void Des(СвЮЛТип sv, ref RecordRULBase rba)
			{
				// ОГРН
				if (sv.ОГРН != null)
				{
					rba.OGRN.Value = sv.ОГРН;
				}
				// ИННЮЛ
				rba.INN.Value = sv.ИННЮЛ;
				// НаимЮЛПолнРус
				if (sv.НаимЮЛПолнРус != null)
				{
					rba.NameFrom.Value = sv.НаимЮЛПолнРус;
				}
				// НаимЮЛСокрРус
				if (sv.НаимЮЛСокрРус != null)
				{
					rba.NameFrom2.Value = sv.НаимЮЛСокрРус;
				}
				// НаимЮЛПолнИн
				if (sv.НаимЮЛПолнИн != null)
				{
					rba.NameFromEng.Value = sv.НаимЮЛПолнИн;
				}
				// Страна
				rba.IdGRCodeCountry.Value = Int32.Parse(sv.Страна);
			}
		}

		//
		// Структура: СвЮЛНИнТип
		//
		public static class Des_СвЮЛНИнТип
		{
			public static void Des(СвЮЛНИнТип sv, string whatLegalForm, ref RecordIULBase iub, ref string errMes)
			{
				// ИННЮЛ
				if (sv.ИННЮЛ != null)
				{
					iub.INN.Value = sv.ИННЮЛ;
				}
				// НаимЮЛПолнРус
				iub.Name1.Value = sv.НаимЮЛПолнРус;
				// ОКСМ
				RecordSpOKSM okSm = (RecordSpOKSM)CSRDict.SpOKSM.GetRecordByKey(sv.ОКСМ);
				// The ОКСМ code is looked up in the SpOKSM dictionary, and the record's Kod is
				// stored as an integer. A miss appends whatLegalForm plus " - неизвестный Код
				// ОКСМ; " to errMes, and conversion continues.
				if (okSm != null)
				{
					iub.IdOKSM.Value = Int32.Parse(okSm.Kod.Value);
				}
				else
				{
					errMes += whatLegalForm + " - неизвестный Код ОКСМ; ";
				}
				// ДатаВклВУстКап
				if (sv.ДатаВклВУстКап != null)
				{
					iub.DateMatch.Value = sv.ДатаВклВУстКап;
				}
			}
		}

		//
		// Структура: СвФЛНИнТип
		//
		public static class Des_СвФЛНИнТип
		{
			/// <summary>
			/// whatLegalForm is not read here. Name and sex are delegated to Des_ФИОПрТип, which
			/// receives the same errMes.
			/// </summary>
			public static void Des(СвФЛНИнТип svFLInn, string whatLegalForm, ref RecordFLBase flb, ref string errMes)
			{
				// ИННФЛ
				if (svFLInn.ИННФЛ != null)
				{
					flb.INN.Value = svFLInn.ИННФЛ;
				}
				// ФИО
				Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Des_ФИОПрТип.Des(svFLInn.ФИО, ref flb, ref errMes);
			}
		}

		//
		// Структура: СвИПТип
		//
		public static class Des_СвИПТип
		{
			// Про ИП - преобразование данных из XML в объект системы
			public static void Des(СвИПТип sv, ref RecordFLBase flb)
			{
				// ИННФЛ
				flb.INN.Value = sv.ИННФЛ;
				// ОГРНИП
				flb.OGRNIP.Value = sv.ОГРНИП;
			}

			// Про ИП - преобразование данных из XML в объект системы
			public static void Des2(СвИПТип sv, ref RecordFLBef flb)
			{
				// ГРНИП
				flb.IzmOGRNIP.Value = sv.ГРНИП;
				// ДатаОГРНИП
				if (sv.ДатаОГРНИП != null)
				{
					// ГРНИП above is copied unconditionally, while both dates are copied only when
					// present.
					flb.DtRegOGRNIP.Value = sv.ДатаОГРНИП;
				}
				// ДатаДВ
				if (sv.ДатаДВ != null)
				{
					flb.DtStartDV.Value = sv.ДатаДВ;
				}
			}
		}

	}
    #endregion
	#region Файл
	namespace Export13014_503
	{
	}
	#endregion
	#region ПрияИзмени104
	namespace Visning2_503
	{
	}
	#endregion
	#region ПрияИзмени129
	namespace Importnew2_503
	{
	}
	#endregion
	#endregion


	#region 5.05

	namespace Common_1_505
	{
	}

	#endregion

	#region Общее
	//
	// Структура: ФИОПрТип
	//
	public static class Des_ФИОПрТип
	{
		/// <summary>
		/// FIO is rebuilt from scratch as surname, space, given name, then space and patronymic if
		/// present. For example, Фамилия "A", Имя "B" and no Отчество give "A B".
		/// </summary>
		public static void Des(ФИОПрТип svFIO, ref RecordFLBase flb, ref string errMes)
		{
			// Фамилия
			flb.FIO.Value = svFIO.Фамилия + " ";
			// Имя
			flb.FIO.Value += svFIO.Имя;
			// Отчество
			if (svFIO.Отчество != null)
			{
				flb.FIO.Value += " " + svFIO.Отчество;
			}
            // Пол
            if (svFIO.Пол != null && svFIO.Пол != "0")
            {
                // A null Пол or "0" leaves IdGrCodePoll unchanged. Any other value must parse as
                // an integer.
                flb.IdGrCodePoll.Value = Int32.Parse(svFIO.Пол);
            }
		}
	}
	#endregion



}
