/*
 * Reconciles a Common_RO_R.АдрРФТипР address from XML with a RecordAdr, using the CSRDict
 * classifier dictionaries. Des fills the record level by level: region, district, city, locality,
 * then street. Each lookup accepts only dictionary codes that start with the prefix built at the
 * level before, and each resolved level overwrites Kod_kl23 with a longer code. House, building
 * and flat are copied as given. DesST resolves the street and is retried by Des, while Check
 * writes nothing and only appends a mismatch message to errMes for every part that differs.
 */
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
	public static class Des_АдрРФТипР
	{
		/// <summary>
		/// Отличается от функции Des() тем что ничего не записывает в переданный adr, а только проверяет на совпадение с ним. 
		/// </summary>
		/// <param name="адр"></param>
		/// <param name="adr"></param>
		/// <param name="errMes"></param>
		public static void Check(Common_RO_R.АдрРФТипР адр, ref RecordAdr adr, ref String errMes)
		{
			// Each address part is checked independently, so one call can append several messages.
			// Only exceptions other than out-of-memory and stack overflow are turned into text by
			// the catch at the end.
			try
			{
				// The index is compared only when the XML carries one. A record index with no XML
				// index is not reported.
				if (адр.Индекс != null && adr.Indeks.Value != адр.Индекс) errMes = errMes + " Значение реквизита «Адрес постоянно действующего исполнительного органа ЮЛ (индекс)», " +
					"введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";

				RecordRG recRG;
				if (!string.IsNullOrEmpty(адр.КодРегион))
				{
					// The region is matched by name: the dictionary name, uppercased, must equal
					// the stored Region value exactly as stored. Des stores it uppercased, so a
					// record filled by Des matches. The found code is then compared with the XML
					// region code.
					String re = adr.Region.Value;
					recRG = CSRDict.RG.FirstOrDefault(r => r.Name.Value.ToUpper() == re);
					if (recRG == null) errMes = errMes + " Сбой контроля совпадения адресов - Код региона не найден в КЛАДР; ";
					else if (recRG.Code.Value != адр.КодРегион) errMes = errMes + " Значение реквизита «Адрес постоянно действующего исполнительного органа ЮЛ (регион)», " +
						"введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
				}

				// With name and type present in the XML, the stored type passes if it equals the
				// XML type either as stored or after TABBR maps it from a full name (FName) to a
				// short one (SName). XML names are not uppercased, so a lowercase XML name counts
				// as a mismatch. When the XML part is absent, any non-empty stored name or type is
				// reported instead. City, locality and street below follow the same pattern.
				if (адр.Район != null && адр.Район.Наим != null && адр.Район.Тип != null)
				{
					String rai = adr.Raion_a.Value.ToUpper();
					if (rai != "")
					{
						RecordTABBR recTABBR = CSRDict.TABBR.FirstOrDefault(r => r.FName.Value.ToUpper() == rai);
						if (recTABBR != null) rai = recTABBR.SName.Value.ToUpper();
					}
					if (adr.Raion.Value.ToUpper() != адр.Район.Наим || (adr.Raion_a.Value.ToUpper() != адр.Район.Тип && rai != адр.Район.Тип)) 
						errMes = errMes + " Значение реквизита «Адрес постоянно действующего исполнительного органа ЮЛ (район)», " +
						"введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
				}
				else if (adr.Raion.Value != "" || adr.Raion_a.Value != "") errMes = errMes + " Значение реквизита «Адрес постоянно действующего исполнительного органа ЮЛ (район)», введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";

				if (адр.Город != null && адр.Город.Наим != null && адр.Город.Тип != null)
				{
					String gor = adr.Gorod_a.Value.ToUpper();
					if (gor != "")
					{
						RecordTABBR recTABBR = CSRDict.TABBR.FirstOrDefault(r => r.FName.Value.ToUpper() == gor);
						if (recTABBR != null) gor = recTABBR.SName.Value.ToUpper();
					}
					if (adr.Gorod.Value.ToUpper() != адр.Город.Наим || (adr.Gorod_a.Value.ToUpper() != адр.Город.Тип && gor != адр.Город.Тип)) 
						errMes = errMes + " Значение реквизита «Адрес постоянно действующего исполнительного органа ЮЛ (город)», введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
				}
				else if (adr.Gorod.Value != "" || adr.Gorod_a.Value != "") errMes = errMes + " Значение реквизита «Адрес постоянно действующего исполнительного органа ЮЛ (город)», введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";

				if (адр.НаселПункт != null && адр.НаселПункт.Наим != null && адр.НаселПункт.Тип != null)
				{
					String nas = adr.Nasp_a.Value.ToUpper();
					if (nas != "")
					{
						RecordTABBR recTABBR = CSRDict.TABBR.FirstOrDefault(r => r.FName.Value.ToUpper() == nas);
						if (recTABBR != null) nas = recTABBR.SName.Value.ToUpper();
					}
					if (adr.Nasp.Value.ToUpper() != адр.НаселПункт.Наим || (adr.Nasp_a.Value.ToUpper() != адр.НаселПункт.Тип && nas != адр.НаселПункт.Тип))
						errMes = errMes + " Значение реквизита «Адрес постоянно действующего исполнительного органа ЮЛ (населённый пункт)», введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
				}
				else if (adr.Nasp.Value != "" || adr.Nasp_a.Value != "") errMes = errMes + " Значение реквизита «Адрес постоянно действующего исполнительного органа ЮЛ (населённый пункт)», введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";

				if (адр.Улица != null && адр.Улица.Наим != null && адр.Улица.Тип != null)
				{
					String ul = adr.Street_a.Value.ToUpper();
					if (ul != "")
					{
						RecordTABBR recTABBR = CSRDict.TABBR.FirstOrDefault(r => r.FName.Value.ToUpper() == ul);
						if (recTABBR != null) ul = recTABBR.SName.Value.ToUpper();
					}
					if (adr.Street.Value.ToUpper() != адр.Улица.Наим || (adr.Street_a.Value.ToUpper() != адр.Улица.Тип && ul != адр.Улица.Тип)) 
						errMes = errMes + " Значение реквизита «Адрес постоянно действующего исполнительного органа ЮЛ (улица)», введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
				}
				else if (adr.Street.Value != "" || adr.Street_a.Value != "") errMes = errMes + " Значение реквизита «Адрес постоянно действующего исполнительного органа ЮЛ (улица)», введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";

				// House, building and flat have no abbreviation lookup: number and type must both
				// equal the XML values after uppercasing the stored side.
				if (адр.Дом != null && адр.Дом.Номер != null && адр.Дом.Тип != null)
				{
					if (adr.Dom.Value.ToUpper() != адр.Дом.Номер || adr.DomType.Value.ToUpper() != адр.Дом.Тип)
						errMes = errMes + " Значение реквизита «Адрес постоянно действующего исполнительного органа ЮЛ (дом)», введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
				}
				else if (adr.Dom.Value != "" || adr.DomType.Value != "") errMes = errMes + " Значение реквизита «Адрес постоянно действующего исполнительного органа ЮЛ (дом)», введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
				if (адр.Корпус != null && адр.Корпус.Номер != null && адр.Корпус.Тип != null)
				{
					if (adr.Korp.Value.ToUpper() != адр.Корпус.Номер || adr.KorpType.Value.ToUpper() != адр.Корпус.Тип)
						errMes = errMes + " Значение реквизита «Адрес постоянно действующего исполнительного органа ЮЛ (корпус)», введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
				}
				else if (adr.Korp.Value != "" || adr.KorpType.Value != "") errMes = errMes + " Значение реквизита «Адрес постоянно действующего исполнительного органа ЮЛ (корпус)», введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
				if (адр.Кварт != null && адр.Кварт.Номер != null && адр.Кварт.Тип != null)
				{
					if (adr.Kvart.Value.ToUpper() != адр.Кварт.Номер || adr.KvartType.Value.ToUpper() != адр.Кварт.Тип)
						errMes = errMes + " Значение реквизита «Адрес постоянно действующего исполнительного органа ЮЛ (квартира)», введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
				}
				else if (adr.Kvart.Value != "" || adr.KvartType.Value != "") errMes = errMes + " Значение реквизита «Адрес постоянно действующего исполнительного органа ЮЛ (квартира)», введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
			}
			catch (OutOfMemoryException) { throw; }
			catch (StackOverflowException) { throw; }
			catch (Exception exc)
			{
				// The exception message is appended after whatever mismatches were already
				// collected. The checks after the failing one are skipped.
				errMes = errMes + "Cбой при сверке данных XML (Адрес) с данными, введёнными при регистрации входящего." + Environment.NewLine +
					"Текст ошибки: " + exc.Message + Environment.NewLine + "Вышлите разработчикам выгрузку входящего.";
			}

		}
		/// <summary>
		/// Every step except the index copy sits inside the non-empty region code branch, so an XML
		/// address without a region code leaves all other fields untouched. A lookup failure at
		/// region, district, city or locality appends a message and returns at once, skipping the
		/// street, house, building and flat. wereIs prefixes each message to say which address
		/// failed.
		/// </summary>
		public static void Des(Common_RO_R.АдрРФТипР адр, string wereIs, ref RecordAdr adr, ref String errMes)
		{
			if (адр.Индекс != null) adr.Indeks.Value = адр.Индекс;

			if (!string.IsNullOrEmpty(адр.КодРегион))
			{

				// An active record (Act == 0) is preferred. An inactive one with the same code is
				// used only as a fallback.
				RecordRG recRG = CSRDict.RG.FirstOrDefault(r => r.Code.Value == адр.КодРегион & r.Act.Value == 0);
				if (recRG == null)
				{
					recRG = CSRDict.RG.FirstOrDefault(r => r.Code.Value == адр.КодРегион);
					if (recRG == null)
					{
						errMes = errMes + wereIs + "ошибка при кладрировании - Код региона не найден в КЛАДР; ";
						return;
					}
				}
				adr.Region.Value = recRG.Name.Value.ToUpper();
				adr.IdRegion.Value = recRG.IDR.Value;
				// Padding then cutting always yields exactly two characters. For example "7"
				// becomes "70" and "77" stays "77". This prefix limits the district and city
				// searches to this region.
				var kodkl = (recRG.Code.Value + "0000").Remove(2);
				adr.Region_a.AsString = CSRDict.TABBR.GetABBR(recRG.IDA.Value).ToUpper();
				adr.Kod_kl23.Value = kodkl;



				try //Район
				{
					// The district is used only when both name and type are non-empty. Its type is
					// not part of the dictionary match, only its name and code prefix are.
					if (адр.Район != null && адр.Район.Наим != null && адр.Район.Тип != null && адр.Район.Наим != "" && адр.Район.Тип != "")
					{
						RecordDS recDS = CSRDict.DS.FirstOrDefault(r => r.Name.Value.ToUpper() == адр.Район.Наим.ToUpper() & r.Code.Value.IndexOf(kodkl) == 0 & r.Act.Value == 0);
						if (recDS == null)
						{
							recDS = CSRDict.DS.FirstOrDefault(r => r.Name.Value.ToUpper() == адр.Район.Наим.ToUpper() & r.Code.Value.IndexOf(kodkl) == 0);
							if (recDS == null)
							{
								errMes = errMes + wereIs + "ошибка при кладрировании - район не найден в КЛАДР; ";
								return;
							}
						}
						adr.Raion.Value = recDS.Name.Value.ToUpper();
						adr.IdRaion.Value = recDS.IDD.Value;
						// The prefix grows to five characters of the district code. If the
						// district is absent or throws, the next line pads the region prefix
						// instead, e.g. "77" becomes "77000".
						kodkl = (recDS.Code.Value + "0000000000000000000").Remove(5);
						adr.Raion_a.AsString = CSRDict.TABBR.GetABBR(recDS.IDA.Value).ToUpper();
						adr.Kod_kl23.Value = kodkl;
					}
				}
				catch (OutOfMemoryException) { throw; }
				catch (StackOverflowException) { throw; }
				catch (Exception exc)
				{
					errMes = errMes + wereIs + " Район " + exc.Message;
				}
				kodkl = (kodkl + "000000000000000000000000").Remove(5);


				try //Город
				{
					if (адр.Город != null && адр.Город.Наим != null && адр.Город.Тип != null && адр.Город.Наим != "" && адр.Город.Тип != "")
					{
						// For region 78 with city name САНКТ-ПЕТЕРБУРГ and region 77 with city
						// name МОСКВА, no city lookup happens and Gorod stays unset. The prefix is
						// just the region/district code padded to eight characters.
						if (!(адр.КодРегион == "78" && адр.Город.Наим == "САНКТ-ПЕТЕРБУРГ"))
						{
							if (!(адр.КодРегион == "77" && адр.Город.Наим == "МОСКВА"))
							{
								// The city dictionary is fully loaded before searching, unlike the
								// locality and street dictionaries, which load only rows matching
								// the current prefix.
								if (CSRDict.CT.Loader != null && !CSRDict.CT.IsLoadedAll)
								{
									CSRDict.CT.Loader.LoadAll(false);
								}

								RecordCT recCT = CSRDict.CT.FirstOrDefault(r => r.Name.Value.ToUpper() == адр.Город.Наим.ToUpper() & r.Code.Value.IndexOf(kodkl) == 0 & r.Act.Value == 0);
								if (recCT == null)
								{
									recCT = CSRDict.CT.FirstOrDefault(r => r.Name.Value.ToUpper() == адр.Город.Наим.ToUpper() & r.Code.Value.IndexOf(kodkl) == 0);
									if (recCT == null)
									{
										errMes = errMes + wereIs + " ошибка при кладрировании - город не найден в КЛАДР; ";
										return;
									}
								}
								adr.Gorod.Value = recCT.Name.Value.ToUpper();
								adr.IdGorod.Value = recCT.IDC.Value;
								// The city code fixes the first eight characters. The line after
								// the catch pads to eight characters whether or not a city was
								// found.
								kodkl = (recCT.Code.Value + "0000000000000000000").Remove(8);
								adr.Gorod_a.AsString = CSRDict.TABBR.GetABBR(recCT.IDA.Value).ToUpper();
								adr.Kod_kl23.Value = kodkl;
							}
						}
					}
				}
				catch (OutOfMemoryException) { throw; }
				catch (StackOverflowException) { throw; }
				catch (Exception exc)
				{
					errMes = errMes + wereIs + " Город " + exc.Message;
				}
				kodkl = (kodkl + "000000000000000000000000").Remove(8);

				try //Населённый пункт
				{
					if (адр.НаселПункт != null && адр.НаселПункт.Наим != null && адр.НаселПункт.Тип != null && адр.НаселПункт.Наим != "" && адр.НаселПункт.Тип != "")
					{
						// The pattern is the current prefix followed by "%", so only entries whose
						// Kod_kl23 starts with the prefix are requested before the in-memory
						// search.
						if (CSRDict.CN.Loader != null) CSRDict.CN.Loader.LoadPart("Kod_kl23", kodkl + "%");
						RecordCN recCN = CSRDict.CN.FirstOrDefault(r => r.Name.Value.ToUpper() == адр.НаселПункт.Наим.ToUpper() & r.Socr.Value.ToUpper() == адр.НаселПункт.Тип.ToUpper() &
																	r.Kod_kl23.Value.IndexOf(kodkl) == 0 & r.Act.Value == 0);
						if (recCN == null)
						{
							recCN = CSRDict.CN.FirstOrDefault(r => r.Name.Value.ToUpper() == адр.НаселПункт.Наим.ToUpper() & r.Socr.Value.ToUpper() == адр.НаселПункт.Тип.ToUpper() &
																	r.Kod_kl23.Value.IndexOf(kodkl) == 0);
							if (recCN == null)
							{
								// When the XML type is given as a full name, TABBR entries of
								// level "4" translate it to the short form, and the search is
								// repeated with the short form, again preferring active entries.
								RecordTABBR TABBR = CSRDict.TABBR.FirstOrDefault(p => p.Lvl.Value == "4" & p.FName.Value.ToUpper() == адр.НаселПункт.Тип.ToUpper());
								if (TABBR == null)
								{
									errMes = errMes + wereIs + "ошибка при кладрировании - населенный пункт не найден в КЛАДР; ";
									return;
								}
								String d = TABBR.SName.Value.ToUpper();
								recCN = CSRDict.CN.FirstOrDefault(r => r.Name.Value.ToUpper() == адр.НаселПункт.Наим.ToUpper() & r.Socr.Value.ToUpper() == d &
																	   r.Kod_kl23.Value.IndexOf(kodkl) == 0 & r.Act.Value == 0);

								if (recCN == null)
								{
									recCN = CSRDict.CN.FirstOrDefault(r => r.Name.Value.ToUpper() == адр.НаселПункт.Наим.ToUpper() & r.Socr.Value.ToUpper() == d &
																		  r.Kod_kl23.Value.IndexOf(kodkl) == 0);
									if (recCN == null)
									{
										errMes = errMes + wereIs + "ошибка при кладрировании - населенный пункт не найден в КЛАДР; ";
										return;
									}
								}
							}
						}
						adr.Nasp.Value = recCN.Name.Value.ToUpper();
						adr.IdNasP.Value = recCN.IDN.Value;
						// The locality's Kod_kl23, derived by VDN.GetKodKl23, is padded and cut to
						// fifteen characters. The prefix given to the street step is therefore
						// always fifteen characters long.
						kodkl = (VDN.GetKodKl23(recCN.Code.Value) + "000000000000000000000000").Remove(15);
						adr.Nasp_a.AsString = CSRDict.TABBR.GetABBR(recCN.IDA.Value).ToUpper();
						adr.Kod_kl23.Value = kodkl;
					}
				}
				catch (OutOfMemoryException) { throw; }
				catch (StackOverflowException) { throw; }
				catch (Exception exc)
				{
					errMes = errMes + wereIs + " Населенный пункт " + exc.Message;
				}
				kodkl = (kodkl + "000000000000000000000000000000").Remove(15);



	#region Улица

				// The loop runs with iNum 1, 2 and 3. DesST reports to errMes only when num is 3,
				// so failed first and second attempts leave no message. After all three fail, Des
				// goes on with the house fields without any further report.
				const Int32 NUMINCYCLEPROC = 4;
				for (int iNum = 1; iNum < NUMINCYCLEPROC; iNum++)
				{
					try
					{
						// A normal return from DesST, including one after appending a "not found"
						// message, ends the retries. Only a thrown exception triggers another
						// attempt.
						DesST(адр, wereIs, ref adr, ref errMes, ref kodkl, iNum);
						break;
					}
					catch (Exception)
					{
						//пробуем ещё раз через три секунды
						if (iNum < NUMINCYCLEPROC - 1) System.Threading.Thread.Sleep(3000);
					}
				}

	#endregion Улица


	#region Дом

				// Number and type are copied separately and without any dictionary check. A part
				// that is null in the XML keeps its previous value in the record. Building and
				// flat below work the same way.
				if (адр.Дом != null && адр.Дом.Номер != null)
				{
					adr.Dom.Value = адр.Дом.Номер;
				}
				if (адр.Дом != null && адр.Дом.Тип != null)
				{
					adr.DomType.Value = адр.Дом.Тип;
				}
	#endregion Дом

	#region Корпус
				if (адр.Корпус != null && адр.Корпус.Номер != null)
				{
					adr.Korp.Value = адр.Корпус.Номер;
				}
				if (адр.Корпус != null && адр.Корпус.Тип != null)
				{
					adr.KorpType.Value = адр.Корпус.Тип;
				}
	#endregion Корпус

	#region Квартира
				if (адр.Кварт != null && адр.Кварт.Номер != null)
				{
					adr.Kvart.Value = адр.Кварт.Номер;
				}
				if (адр.Кварт != null && адр.Кварт.Тип != null)
				{
					adr.KvartType.Value = адр.Кварт.Тип;
				}
	#endregion Квартира
			}
		}

		/// <summary>
		/// kod is read as the code prefix but never assigned. The street's own Kod_kl23 reaches the
		/// caller only through adr.Kod_kl23.
		/// </summary>
		public static void DesST(Common_RO_R.АдрРФТипР адр, string wereIs, ref RecordAdr adr, ref String errMes, ref string kod, Int32 num)
		{
			// a is a step marker. It is set before each risky call so the final error text shows
			// how far the attempt got.
			String a = "0";
			{
				var kodkl = kod;
				try
				{
					if (адр.Улица != null && адр.Улица.Наим != null && адр.Улица.Тип != null && адр.Улица.Наим != "" && адр.Улица.Тип != "")
					{
						a = "1";
						// Rows are loaded by prefix before the in-memory search, the same way as
						// for localities. This and the searches that follow are the calls the
						// caller retries on failure.
						if (CSRDict.ST.Loader != null) CSRDict.ST.Loader.LoadPart("Kod_kl23", kodkl + "%");

						a = "2";
						RecordST recST = CSRDict.ST.FirstOrDefault(r => r.Name.Value.ToUpper() == адр.Улица.Наим.ToUpper() & r.Socr.Value.ToUpper() == адр.Улица.Тип.ToUpper() &
																	r.Kod_kl23.Value.IndexOf(kodkl) == 0 & r.Act.Value == 0);
						if (recST == null)
						{
							a = "2a";
							recST = CSRDict.ST.FirstOrDefault(r => r.Name.Value.ToUpper() == адр.Улица.Наим.ToUpper() & r.Socr.Value.ToUpper() == адр.Улица.Тип.ToUpper() &
																	r.Kod_kl23.Value.IndexOf(kodkl) == 0);
							if (recST == null)
							{
								a = "3";
								// Level "5" TABBR entries map a full street type to its short form
								// for a second pair of searches: active first, then any.
								RecordTABBR TABBR = CSRDict.TABBR.FirstOrDefault(p => p.Lvl.Value == "5" & p.FName.Value.ToUpper() == адр.Улица.Тип.ToUpper());
								a = "4";
								if (TABBR == null)
								{
									errMes = errMes + wereIs + "ошибка при кладрировании - Улица не найдена в КЛАДР; ";
									return;
								}
								a = "5";
								String b = TABBR.SName.Value.ToUpper();

								a = "6";
								recST = CSRDict.ST.FirstOrDefault(r => r.Name.Value.ToUpper() == адр.Улица.Наим.ToUpper() & r.Socr.Value.ToUpper() == b &
																	   r.Kod_kl23.Value.IndexOf(kodkl) == 0 & r.Act.Value == 0);
								if (recST == null)
								{
									a = "6a";
									recST = CSRDict.ST.FirstOrDefault(r => r.Name.Value.ToUpper() == адр.Улица.Наим.ToUpper() & r.Socr.Value.ToUpper() == b &
																		r.Kod_kl23.Value.IndexOf(kodkl) == 0);
									a = "7";
									if (recST == null)
									{
										errMes = errMes + wereIs + "ошибка при кладрировании - Улица не найдена в КЛАДР; ";
										return;
									}
								}
							}
						}
						a = "8";
						adr.Street.Value = recST.Name.Value.ToUpper();
						a = "9";
						adr.IdStreet.Value = recST.IDS.Value;
						a = "10";
						adr.Street_a.AsString = CSRDict.TABBR.GetABBR(recST.IDA.Value).ToUpper();
						a = "11";
						// Unlike the locality code, the street's Kod_kl23 is stored as
						// VDN.GetKodKl23 returns it, without padding or truncation.
						kodkl = VDN.GetKodKl23(recST.Code.Value);
						a = "12";
						adr.Kod_kl23.Value = kodkl;
					}
				}
				catch (OutOfMemoryException) { throw; }
				catch (StackOverflowException) { throw; }
				catch (Exception exc)
				{
					// Only the third attempt records the failure, with the step marker and the
					// full exception text.
					if (num == 3) //3 попытки
					{
						errMes = errMes + Environment.NewLine + wereIs + " Улица. Метка строки: " + a + ". Текст ошибки: " + exc.ToString();
					}
					// Rethrowing is what makes Des try again after a pause.
					throw;
				}
			}
		}
	}
}
