/*
 * Reads a code page 1251 XML liquidation notice into the shared CSRObjectGVxod model. The text is
 * deserialized into Export15001.Файл. The first UL record, created if absent, then receives the
 * application type, the liquidation decision date, the liquidator or commission member with
 * address and phone, and a single applicant with documents and signature. The type comes from four
 * yes/no flags in ПрПредУвед plus the kind of official in СвФормирЛК, adjusted for the sender. The
 * method returns true in every path, so callers must read errMes to learn of problems.
 */
using System.Linq;
using Export15001;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
	public static class Des_15001
	{
		public static bool Deserialize_15001(string str, ref CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
		{
			var x = new Export15001.Файл();
			// Code page 1251 is passed to the serializer, and the result replaces the empty Файл
			// created on the line above.
			x = FrameworkCut.Serialization.Serializer.Deserialize<Export15001.Файл>(str, System.Text.Encoding.GetEncoding(1251));

			//0.Создать недостающие объекты (если требуется) 

			// либо используется ЮЛ, либо ИП
			CsrObjects.CSRObjectUL ll;
			// An existing first UL record is reused and filled in place, so values set by an
			// earlier step on the same csrObj stay unless they are overwritten here.
			if (csrObj.UL.Count == 0)
			{
				ll = csrObj.UL.AppendTyped();
			}
			else
			{
				ll = csrObj.UL[0];
			}

			// ------- ОПРЕДЕЛЕНИЕ типа заявления и запись в ЦСРа-----------------//
			//--------- Проставление типа заявления
			var prpredIsTrue = x.Документ.ПрПредУвед.РешЛиквЮЛ == ФайлДокументПрПредУведРешЛиквЮЛ.Item1; // 1- правда, но можно заявить о частичном
			var formirIsTrue = x.Документ.ПрПредУвед.ФормирЛК == ФайлДокументПрПредУведФормирЛК.Item1;
			var liqBalIsTrue = x.Документ.ПрПредУвед.СостЛиквБаланс == ФайлДокументПрПредУведСостЛиквБаланс.Item1;
			var ReliqIsTrue = x.Документ.ПрПредУвед.ОтмРешЛиквЮЛ == ФайлДокументПрПредУведОтмРешЛиквЮЛ.Item1;
		
			var isLikvKom = false;
			var isLikvIP = false;

			// Without СвФормирЛК both kind flags stay false, so no branch that needs isLikvKom or
			// isLikvIP can match.
			if (x.Документ.СвФормирЛК != null)
			{
				isLikvKom = x.Документ.СвФормирЛК.ВидДолжнЛиц == ФайлДокументСвФормирЛКВидДолжнЛиц.Item1;
				isLikvIP = x.Документ.СвФормирЛК.ВидДолжнЛиц == ФайлДокументСвФормирЛКВидДолжнЛиц.Item2;
			}

			var typeZayava = 0;

			// Branches run from the most flags to the fewest, and the first match wins. For
			// example, all four flags with a commission (Item1) give 141201, while prpred and
			// formir alone with a liquidator give 141141. Contradictory mixes overwrite errMes
			// instead of appending to it, and they leave typeZayava at 0.
			if (prpredIsTrue && formirIsTrue && liqBalIsTrue && ReliqIsTrue && isLikvKom)
			{
				typeZayava = 141201;
			}
			else if (prpredIsTrue && formirIsTrue && liqBalIsTrue && ReliqIsTrue && isLikvIP)
			{
				typeZayava = 141211;
			}
			else if (prpredIsTrue && formirIsTrue && ReliqIsTrue && isLikvKom)
			{
				typeZayava = 141181;
			}
			else if (prpredIsTrue && formirIsTrue && ReliqIsTrue && isLikvIP)
			{
				typeZayava = 141191;
			}
			else if (prpredIsTrue && formirIsTrue && liqBalIsTrue && isLikvKom)
			{
				typeZayava = 141161;
			}
			else if (prpredIsTrue && formirIsTrue && liqBalIsTrue && isLikvIP)
			{
				typeZayava = 141171;
			}
			else if (prpredIsTrue && formirIsTrue && isLikvKom)
			{
				typeZayava = 141131;
			}
			else if (prpredIsTrue && formirIsTrue && isLikvIP)
			{
				typeZayava = 141141;
			}
			else if (formirIsTrue && liqBalIsTrue && ReliqIsTrue)
			{
				errMes = "Некорректное заполнение: нельзя отменить решение о ликвидации и при этом сформировать ликвидационную комиссию или назначить ликвидатора и подать промежуточный ликвидационный баланс";
			}
			else if (prpredIsTrue && liqBalIsTrue)
			{
				errMes = "Некорректное заполнение: нельзя принять решение о ликвидации и сразу подать промежуточный ликвидационный баланс";
			}
			else if (formirIsTrue && liqBalIsTrue)
			{
				errMes = "Некорректное заполнение: нельзя сформировать ликвидационную комиссию или назначить ликвидатора и сразу подать промежуточный ликвидационный баланс";
			}
			else if (formirIsTrue && ReliqIsTrue)
			{
				errMes = "Некорректное заполнение: нельзя отменить решение о ликвидации и при этом сформировать ликвидационную комиссию или назначить ликвидатора";
			}
			else if (liqBalIsTrue && ReliqIsTrue)
			{
				errMes = "Некорректное заполнение: нельзя отменить решение о ликвидации и при этом подать промежуточный ликвидационный баланс";
			}
			else if (formirIsTrue && isLikvKom)
			{
				typeZayava = 141111;
			}
			else if (formirIsTrue && isLikvIP)
			{
				typeZayava = 141121;
			}
			else if (prpredIsTrue && ReliqIsTrue)
			{
				typeZayava = 141151;
			}
			else if (prpredIsTrue)
			{
				typeZayava = 141011;
			}
			else if (ReliqIsTrue)
			{
				typeZayava = 141061;
			}
			else if (liqBalIsTrue)
			{
				typeZayava = 141051;
			}
			
			//--------- Уточнение заявления при выгрузке из Файла
			if (csrObj.IdOtpr.Value == 8) //если отправитель ФНС
			{
				// Sender 8 shifts any type up by 4, so 141201 becomes 141205 and a type of 0
				// becomes 4.
				typeZayava += 4;
			}

			// This test runs after the shift, so it only sees unshifted values. For a sender other
			// than 8, a plain decision (141011) or no match (0) is stored as 100010.
			if (typeZayava == 141011 || typeZayava == 0)
			{
				typeZayava = 100010;
			}

			//и запись в ЦСРа
			csrObj.IdVidReg.Value = typeZayava;
			//------------
			if (x.Документ.ПрПредУвед.ДатаРешЛиквЮЛ != null)
			{
				CsrObjects.RecordStatusUL lk; // Это инфа по ЮЛ, связанная с ликвидацией 
				// Only the first status record carries the decision date, and it is created when
				// the UL has none.
				if (ll.Status.Count == 0)
				{
					lk = ll.Status.AppendTyped();
				}
				else
				{
					lk = ll.Status[0];
				}

				lk.DtReshLikv.AsString = x.Документ.ПрПредУвед.ДатаРешЛиквЮЛ;
			}


			if (x.Документ.СвФормирЛК != null)
			{
				CsrObjects.RecordDolgn dol;
				if (ll.Dolgn.Count == 0)
				{
					dol = ll.Dolgn.AppendTyped();
				}
				else
				{
					dol = ll.Dolgn[0];
				}

				// Num is the negated record count, for example -1 when this is the only Dolgn
				// record.
				dol.Num.Value = -ll.Dolgn.Count;
				dol.IdVidObj.Value = 103;
				// A ВидДолжнЛиц with underlying value 0 yields official kind 4, and any other
				// value yields 5.
				dol.IdVidDolg.Value = x.Документ.СвФормирЛК.ВидДолжнЛиц == 0 ? 4 : 5;

				dol.DtStart.AsString = x.Документ.СвФормирЛК.ДатаФормирЛК;
				//----- ФЛ ------
				dol.FLObj.AppendTyped();
				Des_ФЛ.Des(x.Документ.СвФормирЛК.СвФЛ, "Лист А: Сведения о физическом лице ", ref dol.FLObj[0].FL,
					ref errMes);

				//----- АДР ------
				dol.FLObj[0].AdrObj.AppendTyped();
				Des_Адр.Des(x.Документ.СвФормирЛК.СвФЛ, "Лист А: Сведения о физическом лице ",
					dol.FLObj[0].AdrObj[0], ref errMes);
				//-----Конт ------
				if (x.Документ.СвФормирЛК.НомТел != null)
				{
					dol.FLObj[0].ContactObj.AppendTyped();
					dol.FLObj[0].ContactObj[0].Contact.Telefon.Value = x.Документ.СвФормирЛК.НомТел;
				}
			}

			//---------ЗАЯВИТЕЛЬ ------------------------
			if (x.Документ.Заявитель != null)
			{
				// The applicant list is emptied first so that exactly one applicant remains,
				// numbered -1 after the append.
				if (ll.GOtpr.Any())
				{
					ll.GOtpr.Clear();
				}
				var gotpr = ll.GOtpr.AppendTyped();
				gotpr.Num.Value = -ll.GOtpr.Count;

				// Kinds Item1 to Item5 map to sender kinds 3, 9, 10, 7 and 6. An unknown kind
				// leaves IdVidOtpr untouched and appends a message.
				switch (x.Документ.Заявитель.ВидЗаявит)
				{
					case ФайлДокументЗаявительВидЗаявит.Item1: // Заявитель – сам ЮЛ
						gotpr.IdVidOtpr.Value = 3;
						break;
					case ФайлДокументЗаявительВидЗаявит.Item2: //Заявитель – учредитель или участник ЮЛ 
						gotpr.IdVidOtpr.Value = 9;
						break;
					case ФайлДокументЗаявительВидЗаявит.Item3: //Заявитель – руководитель ЮЛ 
						gotpr.IdVidOtpr.Value = 10;
						break;
					case ФайлДокументЗаявительВидЗаявит.Item4: //Заявитель – сам ФЛ (кроме руководителя) 
						gotpr.IdVidOtpr.Value = 7;
						break;
					case ФайлДокументЗаявительВидЗаявит.Item5: //Заявитель – ЮЛ-представитель (учредитель, кроме руководителя)
						gotpr.IdVidOtpr.Value = 6;
						break;
					default:
						errMes += "Лист Б: сбой в реквизите вид заявителя; ";
						break;
				}

				// Founder organisation data takes precedence, and the decision body name is used
				// only when СвЮЛУчр is absent.
				if (x.Документ.Заявитель.СвЮЛУчр != null)
				{
					Des_СвЮЛНТип.Des(x.Документ.Заявитель.СвЮЛУчр, ref gotpr);
				}
				else if (x.Документ.Заявитель.НаимОргРеш != null)
				{
					gotpr.NameP.Value = x.Документ.Заявитель.НаимОргРеш;
				}

				if (x.Документ.Заявитель.СвУпрОрг != null)
				{
					Des_СвЮЛНТип.Des(x.Документ.Заявитель.СвУпрОрг, ref gotpr.UprUL);
				}




				//---- ФЛ ---
				if (x.Документ.Заявитель.СведЗаяв != null)
				{
					if (gotpr.FLObj[0] == null)
					{
						gotpr.FLObj.AppendTyped();
					}
					Des_ФЛ.Des(x.Документ.Заявитель.СведЗаяв.СвФЛ, "Лист Б: Сведения о заявителе ", ref gotpr.FLObj[0].FL, ref errMes);
					gotpr.FLObj[0].AdrObj.AppendTyped();
					Des_Адр.Des(x.Документ.Заявитель.СведЗаяв.СвФЛ, "Лист Б: Сведения о заявителе", gotpr.FLObj[0].AdrObj[0], ref errMes);

					if (x.Документ.Заявитель.СведЗаяв.Контакт != null)
					{
						gotpr.FLObj[0].ContactObj.AppendTyped();
						Des_Контакт.Des(x.Документ.Заявитель.СведЗаяв.Контакт, ref gotpr.FLObj[0].ContactObj[0].Contact);
					}
				}

				if (x.Документ.Заявитель.СпВыдДок != null)
				{
					Des_СпВыдДок.Des(x.Документ.Заявитель.СпВыдДок, ref csrObj);
				}


				// --------- Подпись ---------------
				if (x.Документ.Заявитель.Подпис != null)
				{
					CsrObjects.RecordNotary not;
					if (csrObj.Notary.Count == 0)
					{
						not = csrObj.Notary.AppendTyped();
					}
					else
					{
						not = csrObj.Notary[0];
					}

					// Copying the applicant's Num ties the signature record to this applicant. The
					// first Notary record is reused if one exists.
					not.Num.Value = gotpr.Num.Value;
					Des_Подпис.Des(x.Документ.Заявитель.Подпис, not);
				}
			}

			// True is returned even for contradictory flags, so problems surface only through
			// errMes.
			return true;
		}
	}
}
