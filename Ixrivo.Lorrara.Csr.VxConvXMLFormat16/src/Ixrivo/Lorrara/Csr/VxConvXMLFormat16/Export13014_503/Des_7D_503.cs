/*
 * Fills a RecordUchrUpr from one ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправ element. The element's
 * ПричВнСв sets the record's status. Each СвДовУпр item then becomes a new RecordUchr appended to
 * Derjatel, with its own status and, when present, Russian legal entity data converted by
 * Common_11.Des_СвЮЛТип. Problems are reported by appending text to errMes.
 */
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16;
using Common_11 = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
using System;
using System.Linq;
using System.Xml.Serialization;
using CommonTaxServices.Classifiers;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;

namespace Export13014_503
{
	//
	// Структура: Файл/Документ/СвЮЛУчастникУчредитель/СвЮЛУчр/СвДовУпр
	//
	public static class Des_7D_503
	{
		public static void Des(ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправ дол, RecordUchrUpr dol, ref string errMes)
		{
			#region ПричВнСв
			// The status codes do not follow enum order: Item1 maps to 1, Item2 to 3 and Item3 to
			// 2. An unknown value records a message and returns before any СвДовУпр item is read.
			switch (дол.ПричВнСв)
			{
				case ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправПричВнСв.Item1:
					// сведения внести
					dol.IdStatus.Value = 1;
					break;
				case ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправПричВнСв.Item2:
					// сведения признать недействительными
					dol.IdStatus.Value = 3;
					break;
				case ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправПричВнСв.Item3:
					// сведения исключить
					dol.IdStatus.Value = 2;
					break;
				default:
					errMes += "Некорректное значение в XML в реквизите ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправПричВнСв; ";
					return;
			}
			#endregion

			if (дол.СвДовУпр != null)
				for (int i = 0; i < дол.СвДовУпр.Count(); i++)
				{
					// Der is appended before its status is checked, so it remains in Derjatel even
					// if the default branch below returns.
					RecordUchr Der = dol.Derjatel.AppendTyped();

					#region ПричВнСв
					switch (дол.СвДовУпр[i].ПричВнСв)
					{
						case ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпрПричВнСв.Item1:
							Der.IdStatus.Value = 1;
							break;
						case ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпрПричВнСв.Item2:
							Der.IdStatus.Value = 3;
							break;
						case ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпрПричВнСв.Item3:
							Der.IdStatus.Value = 2;
							break;
						default:
							errMes += "Некорректное значение в XML в реквизите ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпрПричВнСв; ";
							// This return exits the whole method, so any later СвДовУпр items are
							// not converted.
							return;
					}
					#endregion

					#region ДовУпрЮЛРос
					if (дол.СвДовУпр[i].ДовУпрЮЛРос != null)
					{
						if (дол.СвДовУпр[i].ДовУпрЮЛРос.ДовУпрЮЛРосВн != null)
						{
							Der.RULObj.AppendTyped();
							// Der is new on each pass, so index 0 is the RULObj entry appended
							// just above.
							Common_11.Des_СвЮЛТип.Des(дол.СвДовУпр[i].ДовУпрЮЛРос.ДовУпрЮЛРосВн, ref Der.RULObj[0].RUL);
						}
						if (дол.СвДовУпр[i].ДовУпрЮЛРос.ДовУпрЮЛРосСод != null)
						{
							// RULBef is replaced by a fresh record built from the
							// DescTableUchr.RULBef description before the prior-state data is
							// copied into it.
							Der.RULBef = new RecordRULBef(DescTableUchr.RULBef);
							Common_11.Des_СвЮЛТип.Des(дол.СвДовУпр[i].ДовУпрЮЛРос.ДовУпрЮЛРосСод, ref Der.RULBef);
						}
					}
					#endregion

				}
		}
	}
}
