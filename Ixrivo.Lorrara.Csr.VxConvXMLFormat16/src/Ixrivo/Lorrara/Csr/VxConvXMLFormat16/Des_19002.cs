/*
 * Converts a code page 1251 XML string in the Export19002 layout into the caller's CSRObjectGVxod
 * in place, always setting the registration kind to 141471. The first UL record takes the OGRN,
 * INN and decision date. Each Заявитель element adds a GOtpr applicant with optional person,
 * contact and signature data, after any earlier applicants have been removed. The method returns
 * false only when СвЮЛ is missing or an exception is thrown; other issues are only added to
 * errMes.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using System;
using System.Linq;
using System.Text;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
	public static class Des_19002
	{
		public static bool Deserialize_19002(string str, ref CSRObjectGVxod csrObj, ref string errMes)
		{
			try
			{
				Export19002.Файл РНП = new Export19002.Файл();
				РНП = Serializer.Deserialize<Export19002.Файл>(str, Encoding.GetEncoding(1251));
				// The UL record is chosen or created before СвЮЛ is checked, so csrObj can gain an
				// empty UL record even when the call fails.
				CSRObjectUL UL;
				if (csrObj.UL.Count == 0)
				{
					UL = csrObj.UL.AppendTyped();
				}
				else
				{
					UL = csrObj.UL[0];
				}
				if (РНП.Документ.СвЮЛ == null)
				{
					errMes += "В XML отсутствует блок СвЮЛ." + Environment.NewLine;
					return false;
				}
				// Null XML values do not overwrite data that UL already holds.
				if (РНП.Документ.СвЮЛ.ОГРН != null) UL.OGRN.Value = РНП.Документ.СвЮЛ.ОГРН;
				if (РНП.Документ.СвЮЛ.ИННЮЛ != null) UL.INN.Value = РНП.Документ.СвЮЛ.ИННЮЛ;

				// The registration kind is constant for this layout and does not depend on any
				// field in the document.
				csrObj.IdVidReg.Value = 141471;

				if (РНП.Документ.ДатаПринРеш != null)
				{
					RecordStatusUL RS;
					if (UL.Status.Count == 0)
					{
						RS = UL.Status.AppendTyped();
					}
					else
					{
						RS = UL.Status[0];
					}

					RS.DtReshLikv.AsString = РНП.Документ.ДатаПринРеш;
				}
				if (РНП.Документ.Заявитель != null)
				{
					// Linked records of each old applicant are cleared before the collection is
					// emptied, so no orphaned links remain.
					if (UL.GOtpr.Any())
					{
						foreach (RecordGOtpr applicant in UL.GOtpr)
							applicant.ClearLinked();
						UL.GOtpr.Clear();
					}
					for (int i = 0; i < РНП.Документ.Заявитель.Count(); i++)
					{
						RecordGOtpr GOtpr = UL.GOtpr.AppendTyped();
						// Negative numbering follows the append order: the third applicant gets
						// -3, because the count is read after the append.
						GOtpr.Num.Value = -UL.GOtpr.Count;
						switch (РНП.Документ.Заявитель[i].ВидЗаявит)
						{
							case Export19002.ФайлДокументЗаявительВидЗаявит.Item1: GOtpr.IdVidOtpr.Value = 3; break;
							case Export19002.ФайлДокументЗаявительВидЗаявит.Item2: GOtpr.IdVidOtpr.Value = 4; break;
							// An invalid applicant kind does not abort the import; only a message
							// is added.
							default:
								errMes += "Лист А: XML содержится некорректный вид заявителя; ";
								break;
						}
						if (РНП.Документ.Заявитель[i].СвЮЛ != null)
						{
							GOtpr.OGRN.Value = РНП.Документ.Заявитель[i].СвЮЛ.ОГРН;
							GOtpr.INN.Value = РНП.Документ.Заявитель[i].СвЮЛ.ИННЮЛ;
							GOtpr.NameP.Value = РНП.Документ.Заявитель[i].СвЮЛ.НаимЮЛПолн;
						}
						if (РНП.Документ.Заявитель[i].СвЗаяв != null)
						{
							if (GOtpr.FLObj[0] == null) GOtpr.FLObj.AppendTyped();
							if (РНП.Документ.Заявитель[i].СвЗаяв.ИННФЛ != null) GOtpr.FLObj[0].FL.INN.Value = РНП.Документ.Заявитель[i].СвЗаяв.ИННФЛ;
							if (РНП.Документ.Заявитель[i].СвЗаяв.ФИО != null)
							{
								Des_ФИОПрТип.Des(РНП.Документ.Заявитель[i].СвЗаяв.ФИО, GOtpr.FLObj[0].FL, ref errMes, true);
							}
							else
							{
								errMes += "Лист А: Сведения о заявителе отсутствуют ФИО ФЛ; ";
							}
							if (РНП.Документ.Заявитель[i].СвЗаяв.СвРожд != null)
								Des_СвРожд.Des(РНП.Документ.Заявитель[i].СвЗаяв.СвРожд, "Лист А: сведения о заявителе: ", ref GOtpr.FLObj[0].FL, ref errMes);

							if (РНП.Документ.Заявитель[i].СвЗаяв.УдЛичнФЛ != null)
							{
								Des_УдЛичн.Des(РНП.Документ.Заявитель[i].СвЗаяв.УдЛичнФЛ, "Лист А: сведения о заявителе: ", ref GOtpr.FLObj[0].FL, ref errMes);
							}

						}

						if (РНП.Документ.Заявитель[i].Email != null)
						{
							GOtpr.ContactObj.AppendTyped();
							if (РНП.Документ.Заявитель[i].Email != null) GOtpr.ContactObj[0].Contact.EMail.Value = РНП.Документ.Заявитель[i].Email;
						}
						if (РНП.Документ.Заявитель[i].Подпис != null)
						{
							// Each signature adds a Notary record on csrObj whose Num matches the
							// applicant's Num.
							RecordNotary N = csrObj.Notary.AppendTyped();
							N.Num.Value = GOtpr.Num.Value;
							Des_Подпис.Des(РНП.Документ.Заявитель[i].Подпис, N, ref errMes);
						}
					}
				}
			}
			catch (Exception er)
			{
				// The message is appended to any text already in errMes, and the method reports
				// failure.
				errMes += " " + er.Message;
				return false;
			}
			return true;
		}
	}
}
