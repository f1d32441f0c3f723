/*
 * Converts a ФайлДокументСвЮЛУчУчрЮЛСвДовУправ element into a RecordUchrUpr. It sets the record
 * status from ПричВнСв and then appends one RecordUchr to Derjatel per СвДовУпр item. Each item's
 * Item holds one of four choice classes, and its exact runtime type picks the branch: Russian
 * legal entity, foreign legal entity, natural person or sole proprietor. Each branch converts the
 * new-value part into the matching object list and the prior-value part into a freshly created
 * …Bef record. Unknown codes add text to errMes. Unlike the ФЛ variant, no start date is copied.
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
	public static class Des_7V_503
	{
		public static void Des(ФайлДокументСвЮЛУчУчрЮЛСвДовУправ дол, RecordUchrUpr dol, ref string errMes)
		{
			#region ПричВнСв
			// Status codes are out of enum order: Item1 gives 1, Item2 gives 3 and Item3 gives 2.
			// Any other value adds a message and returns immediately.
			switch (дол.ПричВнСв)
			{
				case ФайлДокументСвЮЛУчУчрЮЛСвДовУправПричВнСв.Item1:
					// сведения внести
					dol.IdStatus.Value = 1;
					break;
				case ФайлДокументСвЮЛУчУчрЮЛСвДовУправПричВнСв.Item2:
					// сведения признать недействительными
					dol.IdStatus.Value = 3;
					break;
				case ФайлДокументСвЮЛУчУчрЮЛСвДовУправПричВнСв.Item3:
					// сведения исключить
					dol.IdStatus.Value = 2;
					break;
				default:
					errMes += "Некорректное значение в XML в реквизите ФайлДокументСвЮЛУчУчрЮЛСвДовУправПричВнСв; ";
					return;
			}
			#endregion


			// When СвДовУпр is null, only the status above is set.
			if (дол.СвДовУпр != null)
				for (int i = 0; i < дол.СвДовУпр.Count(); i++)
				{
					// The record is appended first, so a status failure below still leaves it in
					// Derjatel.
					RecordUchr Der = dol.Derjatel.AppendTyped();

					#region ПричВнСв
					switch (дол.СвДовУпр[i].ПричВнСв)
					{
						case ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрПричВнСв.Item1:
							Der.IdStatus.Value = 1;
							break;
						case ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрПричВнСв.Item2:
							Der.IdStatus.Value = 3;
							break;
						case ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрПричВнСв.Item3:
							Der.IdStatus.Value = 2;
							break;
						default:
							errMes += "Некорректное значение в XML в реквизите ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрПричВнСв; ";
							// This exits the method, so the remaining items are not converted.
							return;
					}
					#endregion

					if (дол.СвДовУпр[i].Item != null)
					{
						// Branches match by exact type equality, so at most one runs per item. A
						// null Item leaves Der holding only its status.
						Type TypeRule = дол.СвДовУпр[i].Item.GetType();

						#region ДовУпрЮЛРос
						if (TypeRule == typeof(ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос))
						{
							if (((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос)(дол.СвДовУпр[i].Item)).ДовУпрЮЛРосВн != null)
							{
								Der.RULObj.AppendTyped();
								// Index 0 is safe because Der is new on this pass and has just
								// received this single entry.
								Common_11.Des_СвЮЛТип.Des(((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос)(дол.СвДовУпр[i].Item)).ДовУпрЮЛРосВн, ref Der.RULObj[0].RUL);
							}
							if (((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос)(дол.СвДовУпр[i].Item)).ДовУпрЮЛРосСод != null)
							{
								// The prior-value record is rebuilt from the DescTableUchr.RULBef
								// description before being filled.
								Der.RULBef = new RecordRULBef(DescTableUchr.RULBef);
								Common_11.Des_СвЮЛТип.Des(((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос)(дол.СвДовУпр[i].Item)).ДовУпрЮЛРосСод, ref Der.RULBef);
							}
						}
						#endregion

						#region ДовУпрЮЛИн
						if (TypeRule == typeof(ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн))
						{
							if (((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)(дол.СвДовУпр[i].Item)).ДовУпрЮЛИнВн != null)
							{
								Der.IULObj.AppendTyped();
								// The label becomes the prefix of the unknown-ОКСМ message written
								// by Des_СвЮЛНИнТип.
								Common_11.Des_СвЮЛНИнТип.Des(((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)(дол.СвДовУпр[i].Item)).ДовУпрЮЛИнВн, "вносимый управляющий долей - Ин.ЮЛ", ref Der.IULObj[0].IUL, ref errMes);
							}
							if (((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)(дол.СвДовУпр[i].Item)).ДовУпрЮЛИнСод != null)
							{
								// The prior-value foreign entity is filled inline: INN only when
								// present, and NameP always, even if null.
								Der.IULBef = new RecordIULBef(DescTableUchr.IULBef);
								if (((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)(дол.СвДовУпр[i].Item)).ДовУпрЮЛИнСод.ИННЮЛ != null)
								{
									Der.IULBef.INN.Value = ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)(дол.СвДовУпр[i].Item)).ДовУпрЮЛИнСод.ИННЮЛ;
								}
								Der.IULBef.NameP.Value = ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)(дол.СвДовУпр[i].Item)).ДовУпрЮЛИнСод.НаимЮЛПолнРус;
								if (((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)(дол.СвДовУпр[i].Item)).ДовУпрЮЛИнСод.ОКСМ != null)
								{
									// IdOKSM is set only when ОКСМ is given and found. A missing
									// code adds no message, but an unknown one does.
									RecordSpOKSM okSm = CSRDict.SpOKSM.GetRecordByKey(((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)(дол.СвДовУпр[i].Item)).ДовУпрЮЛИнСод.ОКСМ);
									if (okSm != null)
									{
										Der.IULBef.IdOKSM.Value = Int32.Parse(okSm.Kod.Value);
									}
									else
									{
										errMes += "вносимый управляющий долей - Ин.ЮЛ - неизвестный Код ОКСМ; ";
									}
								}
							}
						}
						#endregion

						#region ДовУпрФЛ
						if (TypeRule == typeof(ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ))
						{
							if (((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)(дол.СвДовУпр[i].Item)).ДовУпрФЛВн != null)
							{
								Der.FLObj.AppendTyped();
								// Des_СвФЛНИнТип ignores whatLegalForm, so the empty label has no
								// effect.
								Common_11.Des_СвФЛНИнТип.Des(((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)(дол.СвДовУпр[i].Item)).ДовУпрФЛВн, "", ref Der.FLObj[0].FL, ref errMes);
							}
							if (((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)(дол.СвДовУпр[i].Item)).ДовУпрФЛСод != null)
							{
								// FLBef is recreated, so only INN and the name fields below come
								// from this XML.
								Der.FLBef = new RecordFLBef(DescTableUchr.FLBef);
								if (((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)(дол.СвДовУпр[i].Item)).ДовУпрФЛСод.ИННФЛ != null)
								{
									Der.FLBef.INN.Value = ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)(дол.СвДовУпр[i].Item)).ДовУпрФЛСод.ИННФЛ;
								}
								if (((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)(дол.СвДовУпр[i].Item)).ДовУпрФЛСод.ФИО != null)
								{
									// Without ФИО, Des_ФИОПрТип is not called and FIO stays as
									// constructed.
									Des_ФИОПрТип.Des(((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)(дол.СвДовУпр[i].Item)).ДовУпрФЛСод.ФИО, ref Der.FLBef, ref errMes);
								}
							}
						}
						#endregion

						#region ДовУпрИП
						if (TypeRule == typeof(ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп))
						{
							if (((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп)(дол.СвДовУпр[i].Item)).ДовУпрИПВн != null)
							{
								Der.FLObjIP.AppendTyped();
								// Only INN and OGRNIP reach the FLObjIP entry.
								Common_11.Des_СвИПТип.Des(((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп)(дол.СвДовУпр[i].Item)).ДовУпрИПВн, ref Der.FLObjIP[0].FL);
							}
							if (((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп)(дол.СвДовУпр[i].Item)).ДовУпрИПСод != null)
							{
								// This branch writes the same FLBef field as the natural-person
								// branch, and Des2 fills only the registration number and dates.
								Der.FLBef = new RecordFLBef(DescTableUchr.FLBef);
								Common_11.Des_СвИПТип.Des2(((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп)(дол.СвДовУпр[i].Item)).ДовУпрИПСод, ref Der.FLBef);
							}
						}
						#endregion
					}
				}
		}
	}
}
