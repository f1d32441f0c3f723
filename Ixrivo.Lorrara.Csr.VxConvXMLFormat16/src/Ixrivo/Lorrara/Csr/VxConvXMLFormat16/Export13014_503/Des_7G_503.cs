/*
 * Converts a ФайлДокументСвЮЛУчУчрФЛСвДовУправ element into a RecordUchrUpr. The element's
 * ПричВнСв becomes the record status, ДатаОткНас is copied as text into DtStartUpr, and each
 * СвДовУпр item becomes a RecordUchr appended to Derjatel. An item's Item field holds one of four
 * choice classes, and its runtime type selects the branch: Russian legal entity, foreign legal
 * entity, natural person or sole proprietor. Each branch fills a new-value object list from the
 * …Вн part and a prior-value record from the …Сод part. This is done through the Common_11 helpers
 * or inline, and messages are appended to errMes.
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
	// Структура: Файл/Документ/СвЮЛУчастникУчредитель/СвЮЛУчр/СвДовУправ
	//
	public static class Des_7G_503
	{
		public static void Des(ФайлДокументСвЮЛУчУчрФЛСвДовУправ дол, RecordUchrUpr dol, ref string errMes)
		{
			#region ПричВнСв
			// The mapping is Item1 to 1, Item2 to 3 and Item3 to 2, not enum order. An unknown
			// value returns before DtStartUpr or any item is set.
			switch (дол.ПричВнСв)
			{
				case ФайлДокументСвЮЛУчУчрФЛСвДовУправПричВнСв.Item1:
					// сведения внести
					dol.IdStatus.Value = 1;
					break;
				case ФайлДокументСвЮЛУчУчрФЛСвДовУправПричВнСв.Item2:
					// сведения признать недействительными
					dol.IdStatus.Value = 3;
					break;
				case ФайлДокументСвЮЛУчУчрФЛСвДовУправПричВнСв.Item3:
					// сведения исключить
					dol.IdStatus.Value = 2;
					break;
				default:
					errMes += "Некорректное значение в XML в реквизите ФайлДокументСвЮЛУчУчрФЛСвДовУправПричВнСв; ";
					return;
			}
			#endregion

			// ДатаОткНас
			if (дол.ДатаОткНас != null)
				dol.DtStartUpr.AsString = дол.ДатаОткНас;

			// A null СвДовУпр leaves Derjatel as it was.
			if (дол.СвДовУпр != null)
				for (int i = 0; i < дол.СвДовУпр.Count(); i++)
				{
					// The new Der stays in Derjatel even if its status check below fails and
					// returns.
					RecordUchr Der = dol.Derjatel.AppendTyped();

					#region ПричВнСв
					switch (дол.СвДовУпр[i].ПричВнСв)
					{
						case ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрПричВнСв.Item1:
							Der.IdStatus.Value = 1;
							break;
						case ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрПричВнСв.Item2:
							Der.IdStatus.Value = 3;
							break;
						case ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрПричВнСв.Item3:
							Der.IdStatus.Value = 2;
							break;
						default:
							errMes += "Некорректное значение в XML в реквизите ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрПричВнСв; ";
							// Returning here abandons the remaining СвДовУпр items, as well as
							// this item's entity data.
							return;
					}
					#endregion

					if (дол.СвДовУпр[i].Item != null)
					{
						// The four checks below compare exact runtime types with ==, so at most
						// one branch runs. A null Item or an unmatched type leaves Der with only
						// its status.
						Type TypeRule = дол.СвДовУпр[i].Item.GetType();

						#region ДовУпрЮЛРос
						if (TypeRule == typeof(ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос))
						{
							if (((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос)(дол.СвДовУпр[i].Item)).ДовУпрЮЛРосВн != null)
							{
								Der.RULObj.AppendTyped();
								// Der was created on this pass, so index 0 is the RULObj entry
								// just appended.
								Common_11.Des_СвЮЛТип.Des(((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос)(дол.СвДовУпр[i].Item)).ДовУпрЮЛРосВн, ref Der.RULObj[0].RUL);
							}
							if (((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос)(дол.СвДовУпр[i].Item)).ДовУпрЮЛРосСод != null)
							{
								// A fresh RULBef from the DescTableUchr.RULBef description
								// replaces whatever Der held before the prior-value data is copied
								// in.
								Der.RULBef = new RecordRULBef(DescTableUchr.RULBef);
								Common_11.Des_СвЮЛТип.Des(((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос)(дол.СвДовУпр[i].Item)).ДовУпрЮЛРосСод, ref Der.RULBef);
							}
						}
						#endregion

						#region ДовУпрЮЛИн
						if (TypeRule == typeof(ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн))
						{
							if (((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)(дол.СвДовУпр[i].Item)).ДовУпрЮЛИнВн != null)
							{
								Der.IULObj.AppendTyped();
								// The label passed here becomes the prefix of the unknown-ОКСМ
								// message in Des_СвЮЛНИнТип.
								Common_11.Des_СвЮЛНИнТип.Des(((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)(дол.СвДовУпр[i].Item)).ДовУпрЮЛИнВн, "вносимый управляющий долей - Ин.ЮЛ", ref Der.IULObj[0].IUL, ref errMes);
							}
							if (((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)(дол.СвДовУпр[i].Item)).ДовУпрЮЛИнСод != null)
							{
								// The prior-value foreign entity is filled inline rather than by
								// Des_СвЮЛНИнТип.
								Der.IULBef = new RecordIULBef(DescTableUchr.IULBef);
								if (((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)(дол.СвДовУпр[i].Item)).ДовУпрЮЛИнСод.ИННЮЛ != null)
								{
									Der.IULBef.INN.Value = ((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)(дол.СвДовУпр[i].Item)).ДовУпрЮЛИнСод.ИННЮЛ;
								}
								// NameP is assigned even when the name is null, whereas INN above
								// is copied only when present.
								Der.IULBef.NameP.Value = ((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)(дол.СвДовУпр[i].Item)).ДовУпрЮЛИнСод.НаимЮЛПолнРус;
								if (((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)(дол.СвДовУпр[i].Item)).ДовУпрЮЛИнСод.ОКСМ != null)
								{
									// Unlike Des_СвЮЛНИнТип, an absent ОКСМ is skipped silently;
									// only a code given but not found in SpOKSM adds a message.
									RecordSpOKSM ok = CSRDict.SpOKSM.GetRecordByKey(((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)(дол.СвДовУпр[i].Item)).ДовУпрЮЛИнСод.ОКСМ);
									if (ok != null)
									{
										Der.IULBef.IdOKSM.Value = Int32.Parse(ok.Kod.Value);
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
						if (TypeRule == typeof(ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ))
						{
							if (((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)(дол.СвДовУпр[i].Item)).ДовУпрФЛВн != null)
							{
								Der.FLObj.AppendTyped();
								// The empty label is harmless because Des_СвФЛНИнТип does not read
								// whatLegalForm.
								Common_11.Des_СвФЛНИнТип.Des(((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)(дол.СвДовУпр[i].Item)).ДовУпрФЛВн, "", ref Der.FLObj[0].FL, ref errMes);
							}
							if (((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)(дол.СвДовУпр[i].Item)).ДовУпрФЛСод != null)
							{
								// FLBef is recreated, so only INN and the name fields below come
								// from this XML.
								Der.FLBef = new RecordFLBef(DescTableUchr.FLBef);
								if (((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)(дол.СвДовУпр[i].Item)).ДовУпрФЛСод.ИННФЛ != null)
								{
									Der.FLBef.INN.Value = ((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)(дол.СвДовУпр[i].Item)).ДовУпрФЛСод.ИННФЛ;
								}
								if (((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)(дол.СвДовУпр[i].Item)).ДовУпрФЛСод.ФИО != null)
								{
									// Without ФИО the name and sex on FLBef stay as freshly
									// constructed.
									Des_ФИОПрТип.Des(((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)(дол.СвДовУпр[i].Item)).ДовУпрФЛСод.ФИО, ref Der.FLBef, ref errMes);
								}
							}
						}
						#endregion

						#region ДовУпрИП
						if (TypeRule == typeof(ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп))
						{
							if (((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп)(дол.СвДовУпр[i].Item)).ДовУпрИПВн != null)
							{
								Der.FLObjIP.AppendTyped();
								// Only INN and OGRNIP are copied into the FLObjIP entry.
								Common_11.Des_СвИПТип.Des(((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп)(дол.СвДовУпр[i].Item)).ДовУпрИПВн, ref Der.FLObjIP[0].FL);
							}
							if (((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп)(дол.СвДовУпр[i].Item)).ДовУпрИПСод != null)
							{
								// This branch shares the FLBef field with the natural-person
								// branch. Des2 sets the registration number and dates but not INN
								// or name.
								Der.FLBef = new RecordFLBef(DescTableUchr.FLBef);
								Common_11.Des_СвИПТип.Des2(((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп)(дол.СвДовУпр[i].Item)).ДовУпрИПСод, ref Der.FLBef);
							}
						}
						#endregion
					}
				}
		}
	}
}
