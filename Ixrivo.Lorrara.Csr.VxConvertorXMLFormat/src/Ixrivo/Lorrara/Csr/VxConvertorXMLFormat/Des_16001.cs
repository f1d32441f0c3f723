/*
 * Reads a code page 1251 XML document into CSRObjectGVxod. After deserializing into
 * Export16001.Файл, it sets a default registration type, stores the publication date on the first
 * UL record, and rebuilds the single applicant with person, address, contact, documents and
 * signature. Problems only add text to errMes, and the method always returns true.
 */
using System.Linq;
using Export16001;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
	public static class Des_16001
	{
		public static bool Deserialize_16001(string str, ref CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
		{
			var x = new Export16001.Файл();
			x = FrameworkCut.Serialization.Serializer.Deserialize<Export16001.Файл>(str, System.Text.Encoding.GetEncoding(1251));

			// 100018 is only a default, so a type already set on csrObj by an earlier step is
			// kept.
			if (csrObj.IdVidReg.Value == 0)
			{
				csrObj.IdVidReg.Value = 100018;
			}

			// либо используется ЮЛ, либо ИП
			CsrObjects.CSRObjectUL ll;
			if (csrObj.UL.Count == 0)
			{
				ll = csrObj.UL.AppendTyped();
			}
			else
			{
				ll = csrObj.UL[0];
			}

			CsrObjects.RecordULSvedPublIskl publicat;
			if (ll.ULSvedPublIskl.Count == 0)
			{
				publicat = ll.ULSvedPublIskl.AppendTyped();
			}
			else
			{
				publicat = ll.ULSvedPublIskl[0];
			}

			// The publication date goes into the first ULSvedPublIskl record, which is created
			// when the UL has none.
			publicat.DatePubl.AsString = x.Документ.ДатаПубл;
			//---------ЗАЯВИТЕЛЬ ------------------------
			if (x.Документ.Заявитель != null)
			{
				if(ll.GOtpr.Any())
				{
					ll.GOtpr.Clear();
				}
				var gotpr = ll.GOtpr.AppendTyped();
				// After the clear the applicant is the only entry, so Num is -1.
				gotpr.Num.Value = -ll.GOtpr.Count;

				// Only kinds Item1 and Item2 are known, giving sender kinds 45 and 44; anything
				// else appends a message to errMes.
				switch (x.Документ.Заявитель.ВидЗаявит)
				{
					case ФайлДокументЗаявительВидЗаявит.Item1:
						gotpr.IdVidOtpr.Value = 45;
						break;
				  	case ФайлДокументЗаявительВидЗаявит.Item2:
						gotpr.IdVidOtpr.Value = 44;
						break;
					default:
						errMes += "Лист А: сбой в реквизите вид заявителя; ";
						break;
				}

				if (x.Документ.Заявитель.СведЗаяв != null)
				{
					if (gotpr.FLObj[0] == null)
					{
						gotpr.FLObj.AppendTyped();
					}

					Des_ФЛ.Des(x.Документ.Заявитель.СведЗаяв.СвФЛЗаяв, "Лист А: Сведения о заявителе ", ref gotpr.FLObj[0].FL, ref errMes);

					gotpr.FLObj[0].AdrObj.AppendTyped();
					Des_Адр.Des(x.Документ.Заявитель.СведЗаяв.СвФЛЗаяв, "Лист А: Сведения о заявителе",
						gotpr.FLObj[0].AdrObj[0], ref errMes);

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

					// Sharing Num with the applicant links the signature record to it.
					not.Num.Value = gotpr.Num.Value;
					Des_Подпис.Des(x.Документ.Заявитель.Подпис, not);
				}
			}

			return true;
		}
	}
}
