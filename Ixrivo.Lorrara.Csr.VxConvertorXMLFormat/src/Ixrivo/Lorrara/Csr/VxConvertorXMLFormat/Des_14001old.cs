/*
 * Converts one serialized registration document into the in-memory CSR object model.
 * Deserialize_14001 parses the XML text into the Файл tree, then walks the Документ sections in a
 * fixed order and appends records under the first UL record of csrObj. Those records cover the
 * name, address, participants of several kinds, shares and pledges, officers, activity codes,
 * branches, capital and applicants. Problems the method detects itself are appended to the shared
 * errMes string as sheet-prefixed, semicolon-terminated messages, while the Des_* helper classes
 * fill individual sub-records through ref parameters. Des_РегИн is a local helper for the foreign
 * registration block of a managing organization.
 */
namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat {
	using Ixrivo.Lorrara.Csr.CsrObjects;
	using Export14001old;
	using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
	using System;
	using System.Linq;
	using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
	using System.Windows.Forms;
	
	/// <summary>
	/// Holds no state of its own; everything the conversion reads or writes travels through the
	/// method parameters.
	/// </summary>
	public static class Des_14001old {
		/// <summary>
		/// Reaching the end always returns true, so callers learn about data problems only by
		/// reading errMes. errMes is appended to and never cleared here, so text from earlier calls
		/// is kept. Exceptions from parsing, casts or Int32.Parse leave the method unchanged.
		/// csrObj must already exist, because DtVx is read before anything is created.
		/// </summary>
		public static bool Deserialize_14001(string str, ref CSRObjectGVxod csrObj, ref string errMes) {
			// Later selects the activity-code field: when the document date DtVx is on or after
			// DescTableOKVED.DtOkved2Start, codes go into OKVED2, otherwise into OKVED.
			bool wereCode = csrObj.DtVx.AsDate>=DescTableOKVED.DtOkved2Start;
			Файл xmlF = new Файл();
			// The text is decoded with code page 1251 before XML parsing, so the input must use
			// that encoding; the Файл constructed just above is replaced by the parsed tree.
			xmlF = Serializer.Deserialize<Файл>(str, System.Text.Encoding.GetEncoding(1251));
			
			// ЗаявПредст equal to Item0 selects registration kind 100008; every other value
			// selects 100054, which also expects the ГРН of the corrected record.
			if(xmlF.Документ.ЗаявПредст == ФайлДокументЗаявПредст.Item0) {
				csrObj.IdVidReg.Value = 100008;
			}
			else {
				csrObj.IdVidReg.Value = 100054;
				if(xmlF.Документ.ГРНЗапОш!=null) {
					csrObj.GKorr.AppendTyped();
					csrObj.GKorr[0].RegNum.Value = xmlF.Документ.ГРНЗапОш;	
				}
				else {
					// A missing ГРН does not stop the conversion; the message is recorded and
					// processing continues with the organization data.
					errMes+="Отсутствует ГРН корректируемой записи; ";
				}
			}
				
			// All organization data below lands in this record. One is created only when the UL
			// list is empty, so a second call on the same csrObj reuses and extends the first
			// record instead of adding another.
			CSRObjectUL uL = null;
			if (csrObj.UL.Count==0) {
				uL = csrObj.UL.AppendTyped();
			} else {
				uL = csrObj.UL[0];
			}
			
			if (xmlF.Документ.СвНаимЮЛ != null) {
				RecordNameUL rNameUL;
				// The full name is copied only when a new name record is created. An existing
				// record keeps its full name, while the short name below is overwritten whenever
				// the document carries one.
				if (uL.NameUL.Count==0) {
					rNameUL = uL.NameUL.AppendTyped();
					rNameUL.NameP.Value = xmlF.Документ.СвНаимЮЛ.НаимЮЛПолн;
				} else {
					rNameUL = uL.NameUL[0];
				}
				if (xmlF.Документ.СвНаимЮЛ.НаимЮЛСокр != null)
					rNameUL.NameC.Value = xmlF.Документ.СвНаимЮЛ.НаимЮЛСокр;
			}
			if (xmlF.Документ.АдрМНЮЛ != null) {
				// With no address yet, the document address is parsed into a new Adr record; when
				// one already exists, Check receives the existing address instead of a fresh one,
				// and its messages are labelled with the sheet prefix.
				if (uL.Adr.Count==0) {
					RecordULAdr rULAdr = uL.Adr.AppendTyped();
					Des_АдрРФТипР.Des(xmlF.Документ.АдрМНЮЛ, "Лист Б: ", ref rULAdr.Adr, ref errMes);
				} else {
					Des_АдрРФТипР.Check(xmlF.Документ.АдрМНЮЛ, ref uL.Adr[0].Adr, ref errMes);
				}
			}
			// Each participant appends to uL.Uchr and sets Num to the negated count after
			// appending, so the first record gets -1 and the second -2. Num is the value later
			// copied into UchrUpr.NumUchr, which links management records back to their
			// participant. IdVidObj is 1 here, 2 for УчастЮЛИн and 3 for УчастФЛ.
			if (xmlF.Документ.УчастЮЛРос != null) {
				for (int i=0; i<xmlF.Документ.УчастЮЛРос.Count();i++) {
					RecordUchr uchr = uL.Uchr.AppendTyped();
					uchr.Num.Value = -uL.Uchr.Count;
					uchr.IdVidObj.Value = 1;
					
					// ПричВнесСв maps Item0 to status 1, Item2 to 3 and Item3 to 2; any other
					// value leaves IdStatus unset. The same mapping repeats in most blocks below.
					if (xmlF.Документ.УчастЮЛРос[i].ПричВнесСв==ФайлДокументУчастЮЛРосПричВнесСв.Item0)
						uchr.IdStatus.Value = 1;
					else if (xmlF.Документ.УчастЮЛРос[i].ПричВнесСв==ФайлДокументУчастЮЛРосПричВнесСв.Item2)
						uchr.IdStatus.Value = 3;
					else if (xmlF.Документ.УчастЮЛРос[i].ПричВнесСв==ФайлДокументУчастЮЛРосПричВнесСв.Item3)
						uchr.IdStatus.Value = 2;
					
					// The Сод part fills a new RULBef record built from the DescTableUchr.RULBef
					// descriptor, while the Вн part fills the RUL of the first RULObj entry.
					if (xmlF.Документ.УчастЮЛРос[i].УчЮЛСод != null) {
						uchr.RULBef = new RecordRULBef(DescTableUchr.RULBef);
						Des_СвЮЛТип.Des(xmlF.Документ.УчастЮЛРос[i].УчЮЛСод, ref uchr.RULBef);
					}
					if (xmlF.Документ.УчастЮЛРос[i].УчЮЛВн != null) {
						uchr.RULObj.AppendTyped();
						Des_СвЮЛНТип.Des(xmlF.Документ.УчастЮЛРос[i].УчЮЛВн, ref uchr.RULObj[0].RUL);
					}
					// The share helper receives the participant record itself. Each pledge entry
					// gets its own UchrZalogDolya record, so three pledges give three records.
					if (xmlF.Документ.УчастЮЛРос[i].ДоляУстКап!=null) {
						Des_ДоляУстКап.Des(xmlF.Документ.УчастЮЛРос[i].ДоляУстКап, "Лист В: Сведения о доле участника - российского ЮЛ", ref uchr, ref errMes);
					}
					if (xmlF.Документ.УчастЮЛРос[i].СвЗалог!=null) {
						for (int j=0; j<xmlF.Документ.УчастЮЛРос[i].СвЗалог.Count(); j++) {
							RecordUchrZalogDolya rUZD = uchr.UchrZalogDolya.AppendTyped();
							Des_СвЗалог.Des(xmlF.Документ.УчастЮЛРос[i].СвЗалог[j], "Лист В: Сведения о залоге доли участника - российского ЮЛ", rUZD, ref errMes);
						}
					}
				}
			}
			// Foreign participants continue the numbering of the shared uL.Uchr list. For example,
			// after two Russian participants the first foreign one gets Num -3.
			if (xmlF.Документ.УчастЮЛИн != null) {
				for (int i=0; i<xmlF.Документ.УчастЮЛИн.Count();i++) {
					RecordUchr uchr = uL.Uchr.AppendTyped();
					uchr.Num.Value = -uL.Uchr.Count;
					uchr.IdVidObj.Value = 2;
					if (xmlF.Документ.УчастЮЛИн[i].ПричВнесСв==ФайлДокументУчастЮЛИнПричВнесСв.Item0)
						uchr.IdStatus.Value = 1;
					else if (xmlF.Документ.УчастЮЛИн[i].ПричВнесСв==ФайлДокументУчастЮЛИнПричВнесСв.Item2)
						uchr.IdStatus.Value = 3;
					else if (xmlF.Документ.УчастЮЛИн[i].ПричВнесСв==ФайлДокументУчастЮЛИнПричВнесСв.Item3)
						uchr.IdStatus.Value = 2;
					
					if (xmlF.Документ.УчастЮЛИн[i].УчЮЛИнСод != null) {
						uchr.IULBef = new RecordIULBef(DescTableUchr.IULBef);
						uchr.IULBef.NameP.Value = xmlF.Документ.УчастЮЛИн[i].УчЮЛИнСод.НаимЮЛПолн;
						// The OKSM code is looked up in CSRDict.SpOKSM and the dictionary Kod is
						// parsed as an integer; an unknown code records an error. The ИННЮЛ copy
						// sits inside this branch, so an entry without ОКСМ keeps no INN.
						if (xmlF.Документ.УчастЮЛИн[i].УчЮЛИнСод.ОКСМ != null) {
							RecordSpOKSM spOKSM = CSRDict.SpOKSM.GetRecordByKey(xmlF.Документ.УчастЮЛИн[i].УчЮЛИнСод.ОКСМ);
							if (spOKSM!=null) {
								uchr.IULBef.IdOKSM.Value = Int32.Parse(spOKSM.Kod.Value);
							} else {
								errMes+="Лист Г: сбой в реквизите Код ОКСМ; ";
							}
							if (xmlF.Документ.УчастЮЛИн[i].УчЮЛИнСод.ИННЮЛ != null)
								uchr.IULBef.INN.Value = xmlF.Документ.УчастЮЛИн[i].УчЮЛИнСод.ИННЮЛ;
						}
					}
					// NameP and INN are copied only when present, then the registration block and
					// the first IULObj entry are passed to Des_СвРегИн.
					if (xmlF.Документ.УчастЮЛИн[i].УчЮЛИнВн != null) {
						uchr.IULObj.AppendTyped();
						if (xmlF.Документ.УчастЮЛИн[i].УчЮЛИнВн.НаимЮЛПолн!=null)
							uchr.IULObj[0].IUL.NameP.Value = xmlF.Документ.УчастЮЛИн[i].УчЮЛИнВн.НаимЮЛПолн;
						if (xmlF.Документ.УчастЮЛИн[i].УчЮЛИнВн.ИННЮЛ!=null)
							uchr.IULObj[0].IUL.INN.Value = xmlF.Документ.УчастЮЛИн[i].УчЮЛИнВн.ИННЮЛ;
						Des_СвРегИн.Des(xmlF.Документ.УчастЮЛИн[i].УчЮЛИнВн.СвРегИн, "Лист Г: ", ref uchr.IULObj[0].IUL, ref errMes);
					}
					if (xmlF.Документ.УчастЮЛИн[i].ДоляУстКап!=null) {
						Des_ДоляУстКап.Des(xmlF.Документ.УчастЮЛИн[i].ДоляУстКап, "Лист Г: Сведения о доле участника - иностранного ЮЛ", ref uchr, ref errMes);
					}
					if (xmlF.Документ.УчастЮЛИн[i].СвЗалог!=null) {
						for (int j=0; j<xmlF.Документ.УчастЮЛИн[i].СвЗалог.Count(); j++) {
							RecordUchrZalogDolya rUZD = uchr.UchrZalogDolya.AppendTyped();
							Des_СвЗалог.Des(xmlF.Документ.УчастЮЛИн[i].СвЗалог[j], "Лист Г: Сведения о залоге доли участника - иностранного ЮЛ", rUZD, ref errMes);
						}
					}
				}
			}
			// Individuals continue the same uL.Uchr numbering after both groups of legal-entity
			// participants.
			if (xmlF.Документ.УчастФЛ != null) {
				for (int i=0; i<xmlF.Документ.УчастФЛ.Count(); i++) {
					RecordUchr uchr = uL.Uchr.AppendTyped();
					uchr.Num.Value = -uL.Uchr.Count;
					uchr.IdVidObj.Value = 3;
					if (xmlF.Документ.УчастФЛ[i].ПричВнесСв==ФайлДокументУчастФЛПричВнесСв.Item0)
						uchr.IdStatus.Value = 1;
					else if (xmlF.Документ.УчастФЛ[i].ПричВнесСв==ФайлДокументУчастФЛПричВнесСв.Item2)
						uchr.IdStatus.Value = 3;
					else if (xmlF.Документ.УчастФЛ[i].ПричВнесСв==ФайлДокументУчастФЛПричВнесСв.Item3)
						uchr.IdStatus.Value = 2;

					// Before-state data go into a new FLBef record, and INN and ФИО are each
					// optional.
					if (xmlF.Документ.УчастФЛ[i].УчФЛСод != null) {
						uchr.FLBef = new RecordFLBef(DescTableUchr.FLBef);
						if (xmlF.Документ.УчастФЛ[i].УчФЛСод.ИННФЛ != null) {
							uchr.FLBef.INN.Value = xmlF.Документ.УчастФЛ[i].УчФЛСод.ИННФЛ;
						}
						if (xmlF.Документ.УчастФЛ[i].УчФЛСод.ФИО != null) {
							Des_ФИО.Des(xmlF.Документ.УчастФЛ[i].УчФЛСод.ФИО, ref uchr.FLBef);
						}
					}
					// The FLObj entry is appended before its address entry. Des_Адр receives the
					// same СвФЛ block that Des_ФЛН uses and writes into AdrObj[0].
					if (xmlF.Документ.УчастФЛ[i].УчФЛВн != null) {
						uchr.FLObj.AppendTyped();

						if (xmlF.Документ.УчастФЛ[i].УчФЛВн.СвФЛ != null) {
							Des_ФЛН.Des(xmlF.Документ.УчастФЛ[i].УчФЛВн.СвФЛ, "Лист Д: Сведения о ФЛ, вносимом в ЕГРЮЛ", ref uchr.FLObj[0].FL, ref errMes);
						}
						
						uchr.FLObj[0].AdrObj.AppendTyped();
						Des_Адр.Des(xmlF.Документ.УчастФЛ[i].УчФЛВн.СвФЛ, "Лист Д: Сведения о ФЛ, вносимом в ЕГРЮЛ", uchr.FLObj[0].AdrObj[0], ref errMes);
					}
					if(xmlF.Документ.УчастФЛ[i].ДоляУстКап != null) {
						Des_ДоляУстКап.Des(xmlF.Документ.УчастФЛ[i].ДоляУстКап, "Лист Д: Сведения о доле участника - ФЛ", ref uchr, ref errMes);
					}
					if (xmlF.Документ.УчастФЛ[i].СвЗалог!=null) {
						for (int j=0; j<xmlF.Документ.УчастФЛ[i].СвЗалог.Count(); j++) {
							RecordUchrZalogDolya rUZD = uchr.UchrZalogDolya.AppendTyped();
							Des_СвЗалог.Des(xmlF.Документ.УчастФЛ[i].СвЗалог[j], "Лист Д: Сведения о залоге доли участника - российского ЮЛ", rUZD, ref errMes);
						}
					}
					// Each inheritance-management entry becomes a UchrUpr record of kind 603 on
					// the organization. It is linked to its participant by copying uchr.Num into
					// NumUchr, so a participant with Num -2 yields NumUchr -2. In this block only
					// Item0 and Item2 set a status.
					if (xmlF.Документ.УчастФЛ[i].СвЛицУпрДоляН!=null) {
						for (int j=0; j<xmlF.Документ.УчастФЛ[i].СвЛицУпрДоляН.Count();j++) {
							RecordUchrUpr uchrUpr = uL.UchrUpr.AppendTyped();
							uchrUpr.Num.Value = -uL.UchrUpr.Count;
							uchrUpr.IdVidObj.Value = 603;
							uchrUpr.NumUchr.Value = uchr.Num.Value;
							if (xmlF.Документ.УчастФЛ[i].СвЛицУпрДоляН[j].ПричВнесСв==ФайлДокументУчастФЛСвЛицУпрДоляНПричВнесСв.Item0)
								uchrUpr.IdStatus.Value = 1;
							else if (xmlF.Документ.УчастФЛ[i].СвЛицУпрДоляН[j].ПричВнесСв==ФайлДокументУчастФЛСвЛицУпрДоляНПричВнесСв.Item2)
								uchrUpr.IdStatus.Value = 3;
							if (xmlF.Документ.УчастФЛ[i].СвЛицУпрДоляН[j].ДатаОткрНасл!=null) {
								uchrUpr.DtStartUpr.AsString = xmlF.Документ.УчастФЛ[i].СвЛицУпрДоляН[j].ДатаОткрНасл;
							}
							if (xmlF.Документ.УчастФЛ[i].СвЛицУпрДоляН[j].СвФЛ!=null) {
								uchrUpr.FLObj.AppendTyped();
								Des_ФЛН.Des(xmlF.Документ.УчастФЛ[i].СвЛицУпрДоляН[j].СвФЛ, "Лист Д: Сведения об управлении долей в порядке наследования ", ref uchrUpr.FLObj[0].FL, ref errMes);
								uchrUpr.FLObj[0].AdrObj.AppendTyped();
								Des_Адр.Des(xmlF.Документ.УчастФЛ[i].СвЛицУпрДоляН[j].СвФЛ, "Лист Д: Сведения об управлении долей в порядке наследования ", uchrUpr.FLObj[0].AdrObj[0], ref errMes);
							}
						}
					}
					// Trust-management entries share the uL.UchrUpr list, and its negative
					// numbering, with the inheritance entries above.
					if (xmlF.Документ.УчастФЛ[i].СвДоверУпр!=null) {
						for (int j=0; j<xmlF.Документ.УчастФЛ[i].СвДоверУпр.Count(); j++) {
							RecordUchrUpr uchrUpr = uL.UchrUpr.AppendTyped();
							uchrUpr.Num.Value = -uL.UchrUpr.Count;
							uchrUpr.NumUchr.Value = uchr.Num.Value;
							if (xmlF.Документ.УчастФЛ[i].СвДоверУпр[j].ПричВнесСв==ФайлДокументУчастФЛСвДоверУпрПричВнесСв.Item0)
								uchrUpr.IdStatus.Value = 1;
							else if (xmlF.Документ.УчастФЛ[i].СвДоверУпр[j].ПричВнесСв==ФайлДокументУчастФЛСвДоверУпрПричВнесСв.Item2)
								uchrUpr.IdStatus.Value = 3;
							else if (xmlF.Документ.УчастФЛ[i].СвДоверУпр[j].ПричВнесСв==ФайлДокументУчастФЛСвДоверУпрПричВнесСв.Item3)
								uchrUpr.IdStatus.Value = 2;

							// Item holds one of two element types. An СвЮЛНТип sets kind 41 and
							// fills a RULObj entry; anything else is cast to СвФЛНТип, sets kind
							// 43 and fills a FLObj entry and its address.
							if (xmlF.Документ.УчастФЛ[i].СвДоверУпр[j].Item!=null) {
								if (xmlF.Документ.УчастФЛ[i].СвДоверУпр[j].Item is СвЮЛНТип) {
									uchrUpr.IdVidObj.Value = 41;
									uchrUpr.RULObj.AppendTyped();
									Des_СвЮЛНТип.Des((СвЮЛНТип)xmlF.Документ.УчастФЛ[i].СвДоверУпр[j].Item, ref uchrUpr.RULObj[0].RUL);
								}
								else {
									uchrUpr.IdVidObj.Value = 43;
									uchrUpr.FLObj.AppendTyped();
									Des_ФЛН.Des((СвФЛНТип)xmlF.Документ.УчастФЛ[i].СвДоверУпр[j].Item, "Лист Д: Сведения о доверительном управлении ", ref uchrUpr.FLObj[0].FL, ref errMes);
									uchrUpr.FLObj[0].AdrObj.AppendTyped();
									Des_Адр.Des((СвФЛНТип)xmlF.Документ.УчастФЛ[i].СвДоверУпр[j].Item, "Лист Д: Сведения о доверительном управлении ", uchrUpr.FLObj[0].AdrObj[0], ref errMes);
								}
							}
						}
					}
				}
			}
			// State, regional and municipal participants go into uL.UchrRF with their own negative
			// numbering. КодВидУчаст maps Item0, Item2 and Item3 to kinds 4, 5 and 6; any other
			// value leaves IdVidObj unset.
			if (xmlF.Документ.УчастРФСубМО!=null) {
				for (int i=0; i<xmlF.Документ.УчастРФСубМО.Count(); i++) {
					RecordUchrRF uchrRF = uL.UchrRF.AppendTyped();
					uchrRF.Num.Value = -uL.UchrRF.Count;
					if (xmlF.Документ.УчастРФСубМО[i].КодВидУчаст==ФайлДокументУчастРФСубМОКодВидУчаст.Item0)
						uchrRF.IdVidObj.Value = 4;
					else if (xmlF.Документ.УчастРФСубМО[i].КодВидУчаст==ФайлДокументУчастРФСубМОКодВидУчаст.Item2)
						uchrRF.IdVidObj.Value = 5;
					else if (xmlF.Документ.УчастРФСубМО[i].КодВидУчаст==ФайлДокументУчастРФСубМОКодВидУчаст.Item3)
						uchrRF.IdVidObj.Value = 6;
					
					if (xmlF.Документ.УчастРФСубМО[i].ПричВнесСв==ФайлДокументУчастРФСубМОПричВнесСв.Item0)
						uchrRF.IdStatus.Value = 1;
					else if (xmlF.Документ.УчастРФСубМО[i].ПричВнесСв==ФайлДокументУчастРФСубМОПричВнесСв.Item2)
						uchrRF.IdStatus.Value = 3;
					else if (xmlF.Документ.УчастРФСубМО[i].ПричВнесСв==ФайлДокументУчастРФСубМОПричВнесСв.Item3)
						uchrRF.IdStatus.Value = 2;
					
					if (xmlF.Документ.УчастРФСубМО[i].КодРегион!=null) {
						// The region code must equal the Code of some CSRDict.RG record. Only a
						// matching code is stored; otherwise an error is appended and SobstvRegion
						// stays unset.
						RecordRG rg = CSRDict.RG.FirstOrDefault(r => r.Code.Value==xmlF.Документ.УчастРФСубМО[i].КодРегион);
						if (rg==null)
							errMes+="Лист Е: Код региона не найден в КЛАДР; ";
						else
							uchrRF.SobstvRegion.Value = rg.Code.Value;
					}
					if (xmlF.Документ.УчастРФСубМО[i].НаимМОСод!=null)
						uchrRF.SobstvNameBef.Value = xmlF.Документ.УчастРФСубМО[i].НаимМОСод;
					if (xmlF.Документ.УчастРФСубМО[i].НаимМОВн!=null)
						uchrRF.SobstvName.Value = xmlF.Документ.УчастРФСубМО[i].НаимМОВн;
					// The share helper is given the UchrRF record here rather than a Uchr record.
					if (xmlF.Документ.УчастРФСубМО[i].ДоляУстКап!=null) {
						Des_ДоляУстКап.Des(xmlF.Документ.УчастРФСубМО[i].ДоляУстКап, "Лист Е: Сведения о доле участника – Российской Федерации, субъекта Российской Федерации, муниципального образования", ref uchrRF, ref errMes);
					}
					
					// wereCodeSt starts at 0 and is declared outside the loop. An entry whose
					// ПричВнесСв matches none of the three values therefore inherits the status of
					// the previous entry, or 0 for the first entry.
					if (xmlF.Документ.УчастРФСубМО[i].СвОргОсущПр!=null) {
						Int32 wereCodeSt=0;
						for(int j=0; j<xmlF.Документ.УчастРФСубМО[i].СвОргОсущПр.Count(); j++) {
							if(xmlF.Документ.УчастРФСубМО[i].СвОргОсущПр[j].ПричВнесСв==ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв.Item0)
								wereCodeSt=1;
							else if(xmlF.Документ.УчастРФСубМО[i].СвОргОсущПр[j].ПричВнесСв==ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв.Item2)
								wereCodeSt=3;
							else if(xmlF.Документ.УчастРФСубМО[i].СвОргОсущПр[j].ПричВнесСв==ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв.Item3)
								wereCodeSt=2;
							// A child Uchr of kind 21 is added under uchrRF only when at least one
							// of Сод or Вн exists. Сод fills RULBef and Вн fills the first RULObj
							// entry.
							if ((xmlF.Документ.УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрСод != null) || (xmlF.Документ.УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрВн != null)) {
								RecordUchr uchr = uchrRF.Uchr.AppendTyped();
								uchr.IdStatus.Value = wereCodeSt; 
								uchr.IdVidObj.Value = 21;
								if (xmlF.Документ.УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрСод != null) {
									uchr.RULBef = new RecordRULBef(DescTableUchr.RULBef);
									Des_СвЮЛНТип.Des(xmlF.Документ.УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрСод, ref uchr.RULBef);
								}
								if (xmlF.Документ.УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрВн != null) {
									uchr.RULObj.AppendTyped();
									Des_СвЮЛНТип.Des(xmlF.Документ.УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрВн, ref uchr.RULObj[0].RUL);
								}
							}
						}
					}
					if (xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр!=null) {
						// Same status carry-over as wereCodeSt above, applied to child records of
						// kind 23 for individuals.
						Int32 wereCodeFL=0;
						for(int j=0; j<xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр.Count(); j++) {
							if(xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр[j].ПричВнесСв==ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв.Item0)
								wereCodeFL=1;
							else if(xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр[j].ПричВнесСв==ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв.Item2)
								wereCodeFL=3;
							else if(xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр[j].ПричВнесСв==ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв.Item3)
								wereCodeFL=2;
							if ((xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод != null) || (xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн != null)) {
								RecordUchr uchr = uchrRF.Uchr.AppendTyped();
								uchr.IdStatus.Value = wereCodeFL; 
								uchr.IdVidObj.Value = 23;
								if (xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод != null) {
									uchr.FLBef = new RecordFLBef(DescTableUchr.FLBef);
									if (xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ИННФЛ != null)
										uchr.FLBef.INN.Value = xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ИННФЛ;
									if (xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО != null) {
										Des_ФИО.Des(xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО, ref uchr.FLBef);
									}
								}
								if (xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн != null) {
									uchr.FLObj.AppendTyped();
									Des_ФЛН.Des(xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн, "Лист Е: Сведения о ФЛ, осуществляющем права участника – Российской Федерации, субъекта Российской Федерации, муниципального образования ", ref uchr.FLObj[0].FL, ref errMes);
									uchr.FLObj[0].AdrObj.AppendTyped();
									Des_Адр.Des(xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн, "Лист Е: Сведения о ФЛ, осуществляющем права участника – Российской Федерации, субъекта Российской Федерации, муниципального образования ", uchr.FLObj[0].AdrObj[0], ref errMes);
								}
							}
						}
					}
					// Pledges of these participants are attached to the UchrRF record, not to a
					// child Uchr.
					if (xmlF.Документ.УчастРФСубМО[i].СвЗалог!=null) {
						for (int j=0; j<xmlF.Документ.УчастРФСубМО[i].СвЗалог.Count(); j++) {
							RecordUchrZalogDolya rUZD = uchrRF.UchrZalogDolya.AppendTyped();
							Des_СвЗалог.Des(xmlF.Документ.УчастРФСубМО[i].СвЗалог[j], "Лист Е: Сведения о залоге доли участника - Российской Федерации, субъекта Российской Федерации, муниципального образования", rUZD, ref errMes);
						}
					}
				}
			}
			// Each fund appends a UchrRF record of kind 7 that continues the numbering of the
			// block above. It gets at most one child Uchr of kind 12 with status 0, and only when
			// Сод or Вн is present.
			if (xmlF.Документ.СвПИФ!=null) {
				for (int i=0; i<xmlF.Документ.СвПИФ.Count(); i++) {
					RecordUchrRF uchrRF = uL.UchrRF.AppendTyped();
					uchrRF.Num.Value = -uL.UchrRF.Count;
					uchrRF.IdVidObj.Value = 7;
					if (xmlF.Документ.СвПИФ[i].ПричВнесСв==ФайлДокументСвПИФПричВнесСв.Item0)
						uchrRF.IdStatus.Value = 1;
					else if (xmlF.Документ.СвПИФ[i].ПричВнесСв==ФайлДокументСвПИФПричВнесСв.Item2)
						uchrRF.IdStatus.Value = 3;
					else if (xmlF.Документ.СвПИФ[i].ПричВнесСв==ФайлДокументСвПИФПричВнесСв.Item3)
						uchrRF.IdStatus.Value = 2;
					
					if ((xmlF.Документ.СвПИФ[i].СвПИФВн!=null) || (xmlF.Документ.СвПИФ[i].СвПИФСод!=null)) {
						RecordUchr uchr = uchrRF.Uchr.AppendTyped();
						uchr.IdStatus.Value = 0;
						uchr.IdVidObj.Value = 12;
						if (xmlF.Документ.СвПИФ[i].СвПИФСод != null) {
							// Fund names are stored on the UchrRF record itself: SobstvNameBef for
							// Сод and SobstvName for Вн. The management company goes into the
							// child record.
							uchrRF.SobstvNameBef.Value = xmlF.Документ.СвПИФ[i].СвПИФСод.НаимПИФ;
							if (xmlF.Документ.СвПИФ[i].СвПИФСод.СвУпрКомп != null) {
								uchr.RULBef = new RecordRULBef(DescTableUchr.RULBef);
								Des_СвЮЛТип.Des(xmlF.Документ.СвПИФ[i].СвПИФСод.СвУпрКомп, ref uchr.RULBef);
							}
						}
						if (xmlF.Документ.СвПИФ[i].СвПИФВн != null) {
							if (xmlF.Документ.СвПИФ[i].СвПИФВн.НаимПИФ != null) {
								uchrRF.SobstvName.Value = xmlF.Документ.СвПИФ[i].СвПИФВн.НаимПИФ;
							}
							if (xmlF.Документ.СвПИФ[i].СвПИФВн.СвУпрКомп != null) {
								uchr.RULObj.AppendTyped();
								Des_СвЮЛНТип.Des(xmlF.Документ.СвПИФ[i].СвПИФВн.СвУпрКомп, ref uchr.RULObj[0].RUL);
							}
						}
						
					}
					if (xmlF.Документ.СвПИФ[i].ДоляУстКап!=null) {
						Des_ДоляУстКап.Des(xmlF.Документ.СвПИФ[i].ДоляУстКап, "Лист Ж: Сведения о доле участника - паевого инвестиционного фонда", ref uchrRF, ref errMes);
					}
					if (xmlF.Документ.СвПИФ[i].СвЗалог!=null) {
						for (int j=0; j<xmlF.Документ.СвПИФ[i].СвЗалог.Count(); j++) {
							RecordUchrZalogDolya rUZD = uchrRF.UchrZalogDolya.AppendTyped();
							Des_СвЗалог.Des(xmlF.Документ.СвПИФ[i].СвЗалог[j], "Лист Ж: Сведения о залоге доли участника - паевого инвестиционного фонда", rUZD, ref errMes);
						}
					}
				}
			}
			// Each specified amount appends a CapitalSelf record and then addresses it through
			// Count()-1, which is the entry just appended. IDDDUL is 10, 40 and 30 for the three
			// amounts and 90 for the nominal value. csrObj.UL[0] is the same record as uL, because
			// uL was taken or created as the first entry.
			if (xmlF.Документ.СвДоляУстКап!=null) {
				if (xmlF.Документ.СвДоляУстКап.ПричВнесСвООО!=null) {
					// Each *Specified flag tells whether the matching optional numeric element was
					// present; an absent element adds no CapitalSelf record.
					if (xmlF.Документ.СвДоляУстКап.ПричВнесСвООО.ПриобрДоляSpecified) {
						csrObj.UL[0].CapitalSelf.AppendTyped();
						csrObj.UL[0].CapitalSelf[csrObj.UL[0].CapitalSelf.Count()-1].Summa.Value = (Decimal)xmlF.Документ.СвДоляУстКап.ПричВнесСвООО.ПриобрДоля;
						csrObj.UL[0].CapitalSelf[csrObj.UL[0].CapitalSelf.Count()-1].IDDDUL.Value = 10;
					}
					if (xmlF.Документ.СвДоляУстКап.ПричВнесСвООО.ПродажДоляSpecified) {
						csrObj.UL[0].CapitalSelf.AppendTyped();
						csrObj.UL[0].CapitalSelf[csrObj.UL[0].CapitalSelf.Count()-1].Summa.Value = (Decimal)xmlF.Документ.СвДоляУстКап.ПричВнесСвООО.ПродажДоля;
						csrObj.UL[0].CapitalSelf[csrObj.UL[0].CapitalSelf.Count()-1].IDDDUL.Value = 40;
					}
					if (xmlF.Документ.СвДоляУстКап.ПричВнесСвООО.РаспрДоляSpecified) {
						csrObj.UL[0].CapitalSelf.AppendTyped();
						csrObj.UL[0].CapitalSelf[csrObj.UL[0].CapitalSelf.Count()-1].Summa.Value = (Decimal)xmlF.Документ.СвДоляУстКап.ПричВнесСвООО.РаспрДоля;
						csrObj.UL[0].CapitalSelf[csrObj.UL[0].CapitalSelf.Count()-1].IDDDUL.Value = 30;
					}
				}
				if (xmlF.Документ.СвДоляУстКап.ДоляУстКапООО != null) {
					csrObj.UL[0].CapitalSelf.AppendTyped();
					csrObj.UL[0].CapitalSelf[csrObj.UL[0].CapitalSelf.Count()-1].IDDDUL.Value = 90;
					csrObj.UL[0].CapitalSelf[csrObj.UL[0].CapitalSelf.Count()-1].Summa.Value = (Decimal)xmlF.Документ.СвДоляУстКап.ДоляУстКапООО.НоминСтоим;
					if (xmlF.Документ.СвДоляУстКап.ДоляУстКапООО.Item!=null) {
						// ItemElementName tells which choice element Item came from. A percent or
						// decimal fraction is stored from Item's text form, a simple fraction is
						// cast to Дроб and split into numerator and denominator, and any other
						// element appends an error.
						switch (xmlF.Документ.СвДоляУстКап.ДоляУстКапООО.ItemElementName) {
							case ItemChoiceType.ДоляПроц:
								csrObj.UL[0].CapitalSelf[csrObj.UL[0].CapitalSelf.Count()-1].DoliaProc.AsString=xmlF.Документ.СвДоляУстКап.ДоляУстКапООО.Item.ToString();
								break;
							case ItemChoiceType.ДоляДробДес:
								csrObj.UL[0].CapitalSelf[csrObj.UL[0].CapitalSelf.Count()-1].DoliaDes.AsString=xmlF.Документ.СвДоляУстКап.ДоляУстКапООО.Item.ToString();
								break;
							case ItemChoiceType.ДоляДробПр:
								Дроб дробь = (Дроб)xmlF.Документ.СвДоляУстКап.ДоляУстКапООО.Item;
								csrObj.UL[0].CapitalSelf[csrObj.UL[0].CapitalSelf.Count()-1].DoliaChisl.AsString = дробь.Числит;
								csrObj.UL[0].CapitalSelf[csrObj.UL[0].CapitalSelf.Count()-1].DoliaZnam.AsString = дробь.Знаменат;
								break;
							default:
								errMes+="Лист Ж: сбой в блоке доля уставного капитала; ";
								break;
						}
					}
				}
			}
			// A holder block appends an RDA entry and fills index 0. Item0 gives kind 201; any
			// other value gives 202 and, when СвРегистр is present, adds a RULObj entry.
			if (xmlF.Документ.ДержРстрАО != null) {
				uL.RDA.AppendTyped();
				if (xmlF.Документ.ДержРстрАО.ПрДержРстрАО==ФайлДокументДержРстрАОПрДержРстрАО.Item0) {
					uL.RDA[0].IdVidObj.Value = 201;
				} else {
					uL.RDA[0].IdVidObj.Value = 202;
					if (xmlF.Документ.ДержРстрАО.СвРегистр != null) {
						uL.RDA[0].RULObj.AppendTyped();
						Des_СвЮЛТип.Des(xmlF.Документ.ДержРстрАО.СвРегистр, ref uL.RDA[0].RULObj[0].RUL);
					}
				}
			}
			// Each person acting without power of attorney becomes a Dolgn record of kind 103. It
			// follows the negative numbering shared with the management organization and manager
			// records below.
			if (xmlF.Документ.СвФЛБезДов != null) {
				for (int i=0; i<xmlF.Документ.СвФЛБезДов.Count(); i++) {
					RecordDolgn dolgn = uL.Dolgn.AppendTyped();
					dolgn.Num.Value = -uL.Dolgn.Count;
					dolgn.IdVidObj.Value = 103;
					if (xmlF.Документ.СвФЛБезДов[i].ПричВнесСв==ФайлДокументСвФЛБезДовПричВнесСв.Item0)
						dolgn.IdStatus.Value = 1;
					else if (xmlF.Документ.СвФЛБезДов[i].ПричВнесСв==ФайлДокументСвФЛБезДовПричВнесСв.Item2)
						dolgn.IdStatus.Value = 3;
					else if (xmlF.Документ.СвФЛБезДов[i].ПричВнесСв==ФайлДокументСвФЛБезДовПричВнесСв.Item3)
						dolgn.IdStatus.Value = 2;

					if (xmlF.Документ.СвФЛБезДов[i].СвФЛБезДовСод!=null) {
						dolgn.FLBef=new RecordFLBef(DescTableUchr.FLBef);
						if (xmlF.Документ.СвФЛБезДов[i].СвФЛБезДовСод.ИННФЛ!=null) {
							dolgn.FLBef.INN.Value=xmlF.Документ.СвФЛБезДов[i].СвФЛБезДовСод.ИННФЛ;
						}
						Des_ФИО.Des(xmlF.Документ.СвФЛБезДов[i].СвФЛБезДовСод.ФИО, ref dolgn.FLBef);
					}
					if (xmlF.Документ.СвФЛБезДов[i].СвФЛБезДовВн!=null) {
						if (xmlF.Документ.СвФЛБезДов[i].СвФЛБезДовВн.Должн!=null) {
							dolgn.Dolgn.Value=xmlF.Документ.СвФЛБезДов[i].СвФЛБезДовВн.Должн;
						}
						dolgn.FLObj.AppendTyped();
						// The phone number, when present, goes into the first contact entry before
						// the person's data and address are filled.
						if (xmlF.Документ.СвФЛБезДов[i].СвФЛБезДовВн.НомТел!=null) {
							dolgn.FLObj[0].ContactObj.AppendTyped();
							dolgn.FLObj[0].ContactObj[0].Contact.Telefon.Value=xmlF.Документ.СвФЛБезДов[i].СвФЛБезДовВн.НомТел;
						}
						Des_ФЛН.Des(xmlF.Документ.СвФЛБезДов[i].СвФЛБезДовВн.СвФЛ, "Лист К: Сведения о ФЛ, имеющем право без доверенности действовать от имени ЮЛ ", ref dolgn.FLObj[0].FL, ref errMes);
						dolgn.FLObj[0].AdrObj.AppendTyped();
						Des_Адр.Des(xmlF.Документ.СвФЛБезДов[i].СвФЛБезДовВн.СвФЛ, "Лист К: Сведения о ФЛ, имеющем право без доверенности действовать от имени ЮЛ ", dolgn.FLObj[0].AdrObj[0], ref errMes);
					}
				}
			}
			
			// A management organization yields one Dolgn record. It is kind 102 with an IULObj
			// entry when a foreign representative or foreign registration is present, otherwise
			// kind 101. A RULObj entry is appended in both cases, and later fields are routed by
			// kind; for example, INN goes to RUL for 101 and to IUL for 102.
			if (xmlF.Документ.СвУпрОрг!=null) {
				RecordDolgn dolgn = uL.Dolgn.AppendTyped();
				dolgn.Num.Value= -uL.Dolgn.Count;
				if ((xmlF.Документ.СвУпрОрг.ПредИнЮЛ!=null) || (xmlF.Документ.СвУпрОрг.СвРегИн!=null)) {
					dolgn.IdVidObj.Value=102;
					dolgn.IULObj.AppendTyped();
				} else {
					dolgn.IdVidObj.Value=101;
				}
				dolgn.RULObj.AppendTyped();
				if (xmlF.Документ.СвУпрОрг.ПричВнесСв==ФайлДокументСвУпрОргПричВнесСв.Item0)
					dolgn.IdStatus.Value = 1;
				else if (xmlF.Документ.СвУпрОрг.ПричВнесСв==ФайлДокументСвУпрОргПричВнесСв.Item2)
					dolgn.IdStatus.Value = 3;
				else if (xmlF.Документ.СвУпрОрг.ПричВнесСв==ФайлДокументСвУпрОргПричВнесСв.Item3)
					dolgn.IdStatus.Value = 2;
				if (xmlF.Документ.СвУпрОрг.ОГРН!=null)
					dolgn.RULObj[0].RUL.OGRN.Value = xmlF.Документ.СвУпрОрг.ОГРН;
				if (xmlF.Документ.СвУпрОрг.ИННЮЛ!=null) {
					if (dolgn.IdVidObj.Value==101) {
						dolgn.RULObj[0].RUL.INN.Value = xmlF.Документ.СвУпрОрг.ИННЮЛ;
					} else {
						dolgn.IULObj[0].IUL.INN.Value = xmlF.Документ.СвУпрОрг.ИННЮЛ;
					}
				}
				if (dolgn.IdVidObj.Value==101) {
					dolgn.RULObj[0].RUL.NameP.Value = xmlF.Документ.СвУпрОрг.НаимЮЛПолн;
				} else {
					dolgn.IULObj[0].IUL.NameP.Value = xmlF.Документ.СвУпрОрг.НаимЮЛПолн;
				}
				// When НаимПредЮЛ is present it replaces RUL.NameP, including a name set from
				// НаимЮЛПолн just above for kind 101.
				if (xmlF.Документ.СвУпрОрг.НаимПредЮЛ!=null) {
					dolgn.RULObj[0].RUL.NameP.Value = xmlF.Документ.СвУпрОрг.НаимПредЮЛ;
				}
				if (xmlF.Документ.СвУпрОрг.НомТел!=null) {
					if (dolgn.IdVidObj.Value==102) {
						dolgn.IULObj[0].ContactObj.AppendTyped();
						dolgn.IULObj[0].ContactObj[0].Contact.Telefon.Value=xmlF.Документ.СвУпрОрг.НомТел;
					} else {
						dolgn.RULObj[0].ContactObj.AppendTyped();
						dolgn.RULObj[0].ContactObj[0].Contact.Telefon.Value=xmlF.Документ.СвУпрОрг.НомТел;
					}
				}
				// A present СвРегИн always forces kind 102 above, so IULObj[0] exists when
				// Des_РегИн writes into it.
				if (xmlF.Документ.СвУпрОрг.СвРегИн!=null) {
					Des_РегИн(xmlF.Документ.СвУпрОрг.СвРегИн, "Лист Л: Сведения об управляющей организации ", ref dolgn.IULObj[0].IUL, ref errMes);
				}
				if (xmlF.Документ.СвУпрОрг.АдрМНРФ!=null) {
					dolgn.RULObj[0].AdrObj.AppendTyped();
					Des_АдрРФТипР.Des(xmlF.Документ.СвУпрОрг.АдрМНРФ, "Лист Л: Сведения об управляющей организации ", ref dolgn.RULObj[0].AdrObj[0].Adr, ref errMes);
				}
				// The foreign representative's person data go into a FLObj entry of the same Dolgn
				// record, filled in order: phone, personal data, then address.
				if (xmlF.Документ.СвУпрОрг.ПредИнЮЛ!=null) {
					dolgn.FLObj.AppendTyped();
					if (xmlF.Документ.СвУпрОрг.ПредИнЮЛ.НомТел!=null) {
						dolgn.FLObj[0].ContactObj.AppendTyped();
						dolgn.FLObj[0].ContactObj[0].Contact.Telefon.Value=xmlF.Документ.СвУпрОрг.ПредИнЮЛ.НомТел;
					}
					Des_ФЛН.Des(xmlF.Документ.СвУпрОрг.ПредИнЮЛ.СвФЛ, "Лист Л: Сведения об управляющей организации ", ref dolgn.FLObj[0].FL, ref errMes);
					dolgn.FLObj[0].AdrObj.AppendTyped();
					Des_Адр.Des(xmlF.Документ.СвУпрОрг.ПредИнЮЛ.СвФЛ, "Лист Л: Сведения об управляющей организации ", dolgn.FLObj[0].AdrObj[0], ref errMes);
				}
			}
			// A manager becomes a Dolgn record of kind 113. Its FLObj entry is appended at once so
			// the Вн fields can write into FLObj[0], while Сод goes to a new FLBef record.
			if (xmlF.Документ.СвУпр!=null) {
				RecordDolgn dolgn = uL.Dolgn.AppendTyped();
				dolgn.Num.Value= -uL.Dolgn.Count;
				dolgn.IdVidObj.Value=113;
				dolgn.FLObj.AppendTyped();
				if (xmlF.Документ.СвУпр.ПричВнесСв==ФайлДокументСвУпрПричВнесСв.Item0)
					dolgn.IdStatus.Value = 1;
				else if (xmlF.Документ.СвУпр.ПричВнесСв==ФайлДокументСвУпрПричВнесСв.Item2)
					dolgn.IdStatus.Value = 3;
				else if (xmlF.Документ.СвУпр.ПричВнесСв==ФайлДокументСвУпрПричВнесСв.Item3)
					dolgn.IdStatus.Value = 2;
				if (xmlF.Документ.СвУпр.СвУпрСод!=null) {
					dolgn.FLBef = new RecordFLBef(DescTableUchr.FLBef);
					if (xmlF.Документ.СвУпр.СвУпрСод.ОГРНИП!=null) {
						dolgn.FLBef.OGRNIP.Value = xmlF.Документ.СвУпр.СвУпрСод.ОГРНИП;
					}
					if (xmlF.Документ.СвУпр.СвУпрСод.ИННФЛ!=null) {
						dolgn.FLBef.INN.Value = xmlF.Документ.СвУпр.СвУпрСод.ИННФЛ;
					}
					
					Des_ФИО.Des(xmlF.Документ.СвУпр.СвУпрСод.ФИО, ref dolgn.FLBef);
				}
				if (xmlF.Документ.СвУпр.СвУпрВн != null) {
					if (xmlF.Документ.СвУпр.СвУпрВн.ОГРНИП!=null) {
						dolgn.FLObj[0].FL.OGRNIP.Value = xmlF.Документ.СвУпр.СвУпрВн.ОГРНИП;
					}
					if (xmlF.Документ.СвУпр.СвУпрВн.ИННФЛ!=null) {
						dolgn.FLObj[0].FL.INN.Value = xmlF.Документ.СвУпр.СвУпрВн.ИННФЛ;
					}
					if (xmlF.Документ.СвУпр.СвУпрВн.НомТел!=null) {
						dolgn.FLObj[0].ContactObj.AppendTyped();
						dolgn.FLObj[0].ContactObj[0].Contact.Telefon.Value=xmlF.Документ.СвУпр.СвУпрВн.НомТел;
					}
					if (xmlF.Документ.СвУпр.СвУпрВн.ФИО!=null) {
						Des_ФИО.Des(xmlF.Документ.СвУпр.СвУпрВн.ФИО, ref dolgn.FLObj[0].FL);
					}
					if (xmlF.Документ.СвУпр.СвУпрВн.СвРожд!=null) {
						Des_СвРожд.Des(xmlF.Документ.СвУпр.СвУпрВн.СвРожд, "Лист М: Сведения об управляющем ", ref dolgn.FLObj[0].FL, ref errMes);
					}
					if (xmlF.Документ.СвУпр.СвУпрВн.УдЛичнФЛ!=null) {
						Des_УдЛичн.Des(xmlF.Документ.СвУпр.СвУпрВн.УдЛичнФЛ, "Лист М: Сведения об управляющем ", ref dolgn.FLObj[0].FL, ref errMes);
					}
					if (xmlF.Документ.СвУпр.СвУпрВн.АдрМЖРФ!=null) {
						dolgn.FLObj[0].AdrObj.AppendTyped();
						Des_АдрРФТипР.Des(xmlF.Документ.СвУпр.СвУпрВн.АдрМЖРФ, "Лист М: Сведения об управляющем ", ref dolgn.FLObj[0].AdrObj[0].Adr, ref errMes);
					}
				}
			}
			// Activity codes use fixed Num values: 1 for the added main code and 2 for the removed
			// main code. IdTYPE is 1 for main and 0 for additional codes, and IdStatus is 10 for
			// added and 20 for removed.
			if(xmlF.Документ.КодОКВЭД!=null) {
				if(wereCode) {
					if(xmlF.Документ.КодОКВЭД.СвОКВЭДВнес!=null) {
						if(xmlF.Документ.КодОКВЭД.СвОКВЭДВнес.ОснОКВЭД!=null) {
							RecordOKVED okved = uL.OKVED.AppendTyped();
							okved.Num.Value=1;
							okved.IdTYPE.Value=1;
							okved.IdStatus.Value=10;
							okved.OKVED2.Value=xmlF.Документ.КодОКВЭД.СвОКВЭДВнес.ОснОКВЭД;
						}
						if(xmlF.Документ.КодОКВЭД.СвОКВЭДВнес.ДопОКВЭД!=null) {
							// Added additional codes are numbered in blocks of 56 that interleave
							// with the removed ones. Entries 0–55 get 3–58 and entry 56 jumps to
							// 115, so added codes use 3–58, 115–170, 227–282, while removed codes
							// fill the gaps between those ranges.
							Int32 l=0;
							for(Int32 i=0; i<xmlF.Документ.КодОКВЭД.СвОКВЭДВнес.ДопОКВЭД.Count(); i++) {
								if(i>(l+1)*56-1)
									l=l+1;
								RecordOKVED okved = uL.OKVED.AppendTyped();
								okved.Num.Value=i+3+l*56;
								okved.IdTYPE.Value=0;
								okved.IdStatus.Value=10;
								okved.OKVED2.Value=xmlF.Документ.КодОКВЭД.СвОКВЭДВнес.ДопОКВЭД[i];
							}
						}
					}
					if(xmlF.Документ.КодОКВЭД.СвОКВЭДИскл!=null) {
						if(xmlF.Документ.КодОКВЭД.СвОКВЭДИскл.ОснОКВЭД!=null) {
							RecordOKVED okved = uL.OKVED.AppendTyped();
							okved.Num.Value=2;
							okved.IdTYPE.Value=1;
							okved.IdStatus.Value=20;
							okved.OKVED2.Value=xmlF.Документ.КодОКВЭД.СвОКВЭДИскл.ОснОКВЭД;
						}
						if(xmlF.Документ.КодОКВЭД.СвОКВЭДИскл.ДопОКВЭД!=null) {
							Int32 k=0;
							for(Int32 i=0; i<xmlF.Документ.КодОКВЭД.СвОКВЭДИскл.ДопОКВЭД.Count(); i++) {
								// The numbering of removed additional codes starts at 59 and moves
								// forward by 56 extra slots every 56 entries. Entries 0–55 get
								// numbers 59–114, entry 56 gets 171, and entry 111 gets 226.
								if(i>(k+1)*56-1)
									k=k+1;
								RecordOKVED okved = uL.OKVED.AppendTyped();
								okved.Num.Value=i+3+56+k*56;
								okved.IdTYPE.Value=0;
								okved.IdStatus.Value=20;
								okved.OKVED2.Value=xmlF.Документ.КодОКВЭД.СвОКВЭДИскл.ДопОКВЭД[i];
							}
						}
					}
				} else {
					// Same numbering and status layout as the branch above, but each code goes
					// into the OKVED field instead of OKVED2.
					if(xmlF.Документ.КодОКВЭД.СвОКВЭДВнес!=null) {
						if(xmlF.Документ.КодОКВЭД.СвОКВЭДВнес.ОснОКВЭД!=null) {
							RecordOKVED okved = uL.OKVED.AppendTyped();
							okved.Num.Value=1;
							okved.IdTYPE.Value=1;
							okved.IdStatus.Value=10;
							okved.OKVED.Value=xmlF.Документ.КодОКВЭД.СвОКВЭДВнес.ОснОКВЭД;
						}
						if(xmlF.Документ.КодОКВЭД.СвОКВЭДВнес.ДопОКВЭД!=null) {
							Int32 l=0;
							for(Int32 i=0; i<xmlF.Документ.КодОКВЭД.СвОКВЭДВнес.ДопОКВЭД.Count(); i++) {
								if(i>(l+1)*56-1)
									l=l+1;
								RecordOKVED okved = uL.OKVED.AppendTyped();
								okved.Num.Value=i+3+l*56;
								okved.IdTYPE.Value=0;
								okved.IdStatus.Value=10;
								okved.OKVED.Value=xmlF.Документ.КодОКВЭД.СвОКВЭДВнес.ДопОКВЭД[i];
							}
						}
					}
					if(xmlF.Документ.КодОКВЭД.СвОКВЭДИскл!=null) {
						if(xmlF.Документ.КодОКВЭД.СвОКВЭДИскл.ОснОКВЭД!=null) {
							RecordOKVED okved = uL.OKVED.AppendTyped();
							okved.Num.Value=2;
							okved.IdTYPE.Value=1;
							okved.IdStatus.Value=20;
							okved.OKVED.Value=xmlF.Документ.КодОКВЭД.СвОКВЭДИскл.ОснОКВЭД;
						}
						if(xmlF.Документ.КодОКВЭД.СвОКВЭДИскл.ДопОКВЭД!=null) {
							Int32 k=0;
							for(Int32 i=0; i<xmlF.Документ.КодОКВЭД.СвОКВЭДИскл.ДопОКВЭД.Count(); i++) {
								if(i>(k+1)*56-1)
									k=k+1;
								RecordOKVED okved = uL.OKVED.AppendTyped();
								okved.Num.Value=i+3+56+k*56;
								okved.IdTYPE.Value=0;
								okved.IdStatus.Value=20;
								okved.OKVED.Value=xmlF.Документ.КодОКВЭД.СвОКВЭДИскл.ДопОКВЭД[i];
							}
						}
					}
				}
			}
			// Branches append to uL.Fil with negative numbering. ПрФилПред Item0 gives kind 100080
			// and any other value 100081. For ПричВнесСв, Item0 gives status 3 with name and
			// address on the record, Item2 gives status 4 with the name on the record and the
			// address in FilBef, and Item3 gives status 5 with the old data in FilBef and the new
			// address in AdrObj.
			if (xmlF.Документ.СвФилПред != null) {
				for (int i=0; i<xmlF.Документ.СвФилПред.Count(); i++) {
					RecordFil fil = uL.Fil.AppendTyped();
					fil.Num.Value = -uL.Fil.Count;
					if (xmlF.Документ.СвФилПред[i].ПрФилПред==ФайлДокументСвФилПредПрФилПред.Item0) {
						fil.IdVidObj.Value=100080;
					} else {
						fil.IdVidObj.Value=100081;
					}
					if (xmlF.Документ.СвФилПред[i].ПричВнесСв==ФайлДокументСвФилПредПричВнесСв.Item0) {
						fil.IdStatus.Value = 3;
						if (xmlF.Документ.СвФилПред[i].НаимФилПред!=null)
							fil.NameP.Value = xmlF.Документ.СвФилПред[i].НаимФилПред;
						if (xmlF.Документ.СвФилПред[i].Item!=null) {
							fil.AdrObj.AppendTyped();
							// The address kind is chosen by Item's runtime type: АдрРФТипР goes to
							// the Russian address parser, and anything else is cast to АдрИнТип.
							if (xmlF.Документ.СвФилПред[i].Item is АдрРФТипР) {
								Des_АдрРФТипР.Des((АдрРФТипР)xmlF.Документ.СвФилПред[i].Item, "Лист О: Адрес филиала ", ref fil.AdrObj[0].Adr, ref errMes);
							} else {
								Des_АдрМЖИн.Des((АдрИнТип)xmlF.Документ.СвФилПред[i].Item, "Лист О: Адрес филиала ", fil.AdrObj[0], ref errMes);
							}
						}
					} else if (xmlF.Документ.СвФилПред[i].ПричВнесСв==ФайлДокументСвФилПредПричВнесСв.Item2) {
						fil.IdStatus.Value = 4;
						fil.FilBef = new RecordFilBef();
						if (xmlF.Документ.СвФилПред[i].НаимФилПред!=null)
							fil.NameP.Value = xmlF.Документ.СвФилПред[i].НаимФилПред;
						if (xmlF.Документ.СвФилПред[i].Item!=null) {
							if (fil.FilBef==null) 
								fil.FilBef=new RecordFilBef();
							if (xmlF.Документ.СвФилПред[i].Item is АдрРФТипР) {
								Des_АдрРФТипР.Des((АдрРФТипР)xmlF.Документ.СвФилПред[i].Item, "Лист О: Адрес филиала ", ref fil.FilBef.Adr, ref errMes);
							} else {
								// For a foreign address in FilBef, the helper writes the InAdr
								// text and the IdOKSM value by reference instead of filling an
								// address record.
								Des_АдрМЖИн.Des((АдрИнТип)xmlF.Документ.СвФилПред[i].Item, "Лист О: Адрес филиала ", ref fil.FilBef.InAdr.Value, ref fil.FilBef.IdOKSM.Value, ref errMes);
							}
						}
					} else if (xmlF.Документ.СвФилПред[i].ПричВнесСв==ФайлДокументСвФилПредПричВнесСв.Item3) {
						fil.IdStatus.Value = 5;
						fil.FilBef = new RecordFilBef();
						if (xmlF.Документ.СвФилПред[i].НаимФилПред!=null)
							fil.FilBef.NameP.Value = xmlF.Документ.СвФилПред[i].НаимФилПред;
						if (xmlF.Документ.СвФилПред[i].Item!=null) {
							if (fil.FilBef==null) 
								fil.FilBef=new RecordFilBef();
							if (xmlF.Документ.СвФилПред[i].Item is АдрРФТипР) {
								Des_АдрРФТипР.Des((АдрРФТипР)xmlF.Документ.СвФилПред[i].Item, "Лист О: Адрес филиала ", ref fil.FilBef.Adr, ref errMes);
							} else {
								Des_АдрМЖИн.Des((АдрИнТип)xmlF.Документ.СвФилПред[i].Item, "Лист О: Адрес филиала ", ref fil.FilBef.InAdr.Value, ref fil.FilBef.IdOKSM.Value, ref errMes);
							}
						}
						// The new address comes from a separate block, so an Item3 entry can carry
						// both the old address in FilBef and the new one in AdrObj[0].
						if (xmlF.Документ.СвФилПред[i].СвАдрФилПредВн!=null) {
							if (xmlF.Документ.СвФилПред[i].СвАдрФилПредВн.Item!=null) {
								fil.AdrObj.AppendTyped();
								if (xmlF.Документ.СвФилПред[i].СвАдрФилПредВн.Item is АдрРФТипР) {
									Des_АдрРФТипР.Des((АдрРФТипР)xmlF.Документ.СвФилПред[i].СвАдрФилПредВн.Item, "Лист О: Новый адрес филиала ", ref fil.AdrObj[0].Adr, ref errMes);
								} else {
									Des_АдрМЖИн.Des((АдрИнТип)xmlF.Документ.СвФилПред[i].СвАдрФилПредВн.Item, "Лист О: Новый адрес филиала ", fil.AdrObj[0], ref errMes);
								}
							}
						}
					} 
				}
			}
			// Share capital fills Capital[0]. КодВидКап Item0, Item2 and Item3 give kinds 1, 2 and
			// 3, and every other value gives 4; Размер is stored as a decimal.
			if (xmlF.Документ.СвУстКап!=null) {
				uL.Capital.AppendTyped();
				if (xmlF.Документ.СвУстКап.КодВидКап==СвУстКапТипКодВидКап.Item0)
					uL.Capital[0].IdVidKap.Value=1;
				else if (xmlF.Документ.СвУстКап.КодВидКап==СвУстКапТипКодВидКап.Item2)
					uL.Capital[0].IdVidKap.Value=2;
				else if (xmlF.Документ.СвУстКап.КодВидКап==СвУстКапТипКодВидКап.Item3)
					uL.Capital[0].IdVidKap.Value=3;
				else 
					uL.Capital[0].IdVidKap.Value=4;
				uL.Capital[0].Summa.Value=(Decimal)xmlF.Документ.СвУстКап.Размер;
			}
			// Existing GOtpr entries are cleared first, so afterwards the list holds exactly this
			// document's applicants, numbered -1, -2 and so on.
			if (xmlF.Документ.Заявитель!=null) {
				if (uL.GOtpr.Any()) {
					uL.GOtpr.Clear();
				}
				for (int i=0; i<xmlF.Документ.Заявитель.Count(); i++) {
					RecordGOtpr gOtpr = uL.GOtpr.AppendTyped();
					gOtpr.Num.Value = -uL.GOtpr.Count;
					// Sixteen applicant kinds map to fixed IdVidOtpr codes. An unknown kind
					// appends an error and leaves IdVidOtpr unset, which also affects the checks
					// against 32 below.
					switch (xmlF.Документ.Заявитель[i].ВидЗаявит) {
						case ФайлДокументЗаявительВидЗаявит.Item01:
							gOtpr.IdVidOtpr.Value=2;
							break;
						case ФайлДокументЗаявительВидЗаявит.Item02:
							gOtpr.IdVidOtpr.Value=6;
							break;
						case ФайлДокументЗаявительВидЗаявит.Item03:
							gOtpr.IdVidOtpr.Value=22;
							break;
						case ФайлДокументЗаявительВидЗаявит.Item04:
							gOtpr.IdVidOtpr.Value=30;
							break;
						case ФайлДокументЗаявительВидЗаявит.Item05:
							gOtpr.IdVidOtpr.Value=31;
							break;
						case ФайлДокументЗаявительВидЗаявит.Item06:
							gOtpr.IdVidOtpr.Value=32;
							break;
						case ФайлДокументЗаявительВидЗаявит.Item07:
							gOtpr.IdVidOtpr.Value=34;
							break;
						case ФайлДокументЗаявительВидЗаявит.Item08:
							gOtpr.IdVidOtpr.Value=24;
							break;
						case ФайлДокументЗаявительВидЗаявит.Item09:
							gOtpr.IdVidOtpr.Value=38;
							break;
						case ФайлДокументЗаявительВидЗаявит.Item10:
							gOtpr.IdVidOtpr.Value=47;
							break;
						case ФайлДокументЗаявительВидЗаявит.Item11:
							gOtpr.IdVidOtpr.Value=33;
							break;
						case ФайлДокументЗаявительВидЗаявит.Item12:
							gOtpr.IdVidOtpr.Value=39;
							break;
						case ФайлДокументЗаявительВидЗаявит.Item13:
							gOtpr.IdVidOtpr.Value=40;
							break;
						case ФайлДокументЗаявительВидЗаявит.Item14:
							gOtpr.IdVidOtpr.Value=41;
							break;
						case ФайлДокументЗаявительВидЗаявит.Item15:
							gOtpr.IdVidOtpr.Value=42;
							break;
						case ФайлДокументЗаявительВидЗаявит.Item16:
							gOtpr.IdVidOtpr.Value=43;
							break;
						default:
							errMes+="Лист Р: сбой в реквизите вид заявителя; ";
							break;
					}
					if (xmlF.Документ.Заявитель[i].СвЮЛОтЗаяв != null) {
						Des_СвЮЛНТип.Des(xmlF.Документ.Заявитель[i].СвЮЛОтЗаяв, ref gOtpr);
					}
					if (xmlF.Документ.Заявитель[i].СвУпрОрг != null) {
						// The applicant's own organization fills gOtpr directly, while a
						// management organization fills the UprUL record inside it.
						Des_СвЮЛНТип.Des(xmlF.Документ.Заявитель[i].СвУпрОрг, ref gOtpr.UprUL);
					}
					if (xmlF.Документ.Заявитель[i].СведЗаяв != null) {
						if (gOtpr.FLObj[0]==null) {
							gOtpr.FLObj.AppendTyped();
						}
						// INN is demanded only for IdVidOtpr 32: its absence records an error for
						// that kind and is accepted for the others. The identity-document check
						// below works the other way round, required for every kind except 32.
						if(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.ИННФЛ != null) {
							gOtpr.FLObj[0].FL.INN.Value = xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.ИННФЛ;
						} else if (gOtpr.IdVidOtpr.Value==32) {
							errMes+="Лист Р: Сведения о заявителе не указан ИНН нотариуса-заявителя; ";
						}
						
						if(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.ФИО != null) {
							Des_ФИО.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.ФИО, ref gOtpr.FLObj[0].FL);
						} else {
							errMes+="Лист Р: Сведения о заявителе отсутствуют ФИО ФЛ; ";
						}
						if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.СвРожд!=null) {
							Des_СвРожд.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.СвРожд, "Лист Р: Сведения о заявителе ", ref gOtpr.FLObj[0].FL, ref errMes);
						}
						if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.УдЛичнФЛ!=null) {
							Des_УдЛичн.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.УдЛичнФЛ, "Лист Р: Сведения о заявителе ", ref gOtpr.FLObj[0].FL, ref errMes);
						} else if (gOtpr.IdVidOtpr.Value!=32) {
							errMes+="Лист Р: Сведения о заявителе отсутствуют данные об удостоверении личности ФЛ; ";
						}
						// One address entry is appended per applicant. If both the Russian and the
						// foreign address are present, both helpers write into the same AdrObj[0],
						// the foreign one last.
						gOtpr.FLObj[0].AdrObj.AppendTyped();
						if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.АдрМЖРФ != null) {
							Des_АдрРФТипР.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.АдрМЖРФ, "Лист Р: Сведения о заявителе", ref gOtpr.FLObj[0].AdrObj[0].Adr, ref errMes);
						}
						if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.АдрМЖИн != null) {
							Des_АдрМЖИн.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.АдрМЖИн, "Лист Р: Сведения о заявителе", gOtpr.FLObj[0].AdrObj[0], ref errMes);
						}
						if (xmlF.Документ.Заявитель[i].СведЗаяв.Контакт != null) {
							gOtpr.FLObj[0].ContactObj.AppendTyped();
							Des_Контакт.Des(xmlF.Документ.Заявитель[i].СведЗаяв.Контакт, ref gOtpr.FLObj[0].ContactObj[0].Contact);
						}
					}
					// СпВыдДок is read only from the first applicant and is written onto csrObj
					// itself rather than onto the applicant record.
					if(i==0) {
						Des_СпВыдДок.Des(xmlF.Документ.Заявитель[i].СпВыдДок, ref csrObj);
					}
					if (xmlF.Документ.Заявитель[i].Подпис != null) {
						// A signature creates a Notary record whose Num equals the applicant's
						// Num, which ties the two together; for example, the second applicant (Num
						// -2) gives a notary with Num -2.
						RecordNotary notary = csrObj.Notary.AppendTyped();
						notary.Num.Value = gOtpr.Num.Value;
						Des_Подпис.Des(xmlF.Документ.Заявитель[i].Подпис, notary);
					}
				}
			}
			// Reached whenever no exception is thrown, even if errMes gained messages during this
			// call.
			return true;
		}
		
		/// <summary>
		/// Copies a foreign registration block into IUL. An unknown OKSM code appends an error and
		/// returns at once, so date, number, authority and address are skipped, while a missing
		/// OKSM code skips only the lookup. Every remaining field is copied only when present,
		/// leaving earlier IUL values untouched otherwise.
		/// </summary>
		public static void Des_РегИн(ФайлДокументСвУпрОргСвРегИн срн, string wereIs, ref RecordIUL IUL, ref string errMes) {
			if (срн.ОКСМ!=null) {
				RecordSpOKSM spOKSM = CSRDict.SpOKSM.GetRecordByKey(срн.ОКСМ);
				if (spOKSM!=null) {
					IUL.IdOKSM.Value = Int32.Parse(spOKSM.Kod.Value);
				} else {
					errMes+=wereIs+"сбой в реквизите Код ОКСМ; ";
					return;
				}
			}
			if (срн.ДатаРег!=null)
				IUL.DtReg.AsString = срн.ДатаРег;
			if (срн.РегНомер!=null)
				IUL.RegNum.Value = срн.РегНомер;
			if (срн.НаимРегОрг!=null)
				IUL.RegOrg.Value = срн.НаимРегОрг;
			if (срн.АдрСтр!=null)
				IUL.InAdr.Value = срн.АдрСтр;
		}
	}
}
