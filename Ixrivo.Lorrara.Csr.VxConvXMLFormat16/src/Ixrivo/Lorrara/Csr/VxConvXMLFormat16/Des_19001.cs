/*
 * Reads an XML string in code page 1251 into the Export19001_old_neverworkinPPDGR model and copies
 * its data into the caller's CSRObjectGVxod. The first UL record gets the OGRN, INN and decision
 * date. Each Заявитель element becomes a new GOtpr applicant with optional person, contact and
 * signature data. Both csrObj and errMes are updated in place, and errMes is only ever appended
 * to. The method returns false when СвЮЛ is missing, when ПричПредЗв is neither Item1 nor Item2,
 * or when any exception is thrown; other problems are noted in errMes and the result stays true.
 */
using System;
using System.Linq;
using System.Text;
using Ixrivo.Lorrara.Csr.FrameworkCut;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
	public static class Des_19001
	{
		public static bool Deserialize_19001(string str, ref CSRObjectGVxod csrObj, ref string errMes)
		{
			try
			{
				Export19001_old_neverworkinPPDGR.Файл РПГ = new Export19001_old_neverworkinPPDGR.Файл();
				РПГ = Serializer.Deserialize<Export19001_old_neverworkinPPDGR.Файл>(str, Encoding.GetEncoding(1251));
				// The first UL record is reused, or a new one is appended, before the СвЮЛ check
				// runs, so a failed call can still leave csrObj with a new, empty UL record.
				CSRObjectUL UL;
				if (csrObj.UL.Count == 0)
				{
					UL = csrObj.UL.AppendTyped();
				}
				else
				{
					UL = csrObj.UL[0];
				}
				if (РПГ.Документ.СвЮЛ == null)
				{
					errMes += "В XML отсутствует блок СвЮЛ." + Environment.NewLine;
					return false;
				}
				// Null values are skipped, so an OGRN or INN already held by UL is kept when the
				// XML leaves it out.
				if (РПГ.Документ.СвЮЛ.ОГРН != null) UL.OGRN.Value = РПГ.Документ.СвЮЛ.ОГРН;
				if (РПГ.Документ.СвЮЛ.ИННЮЛ != null) UL.INN.Value = РПГ.Документ.СвЮЛ.ИННЮЛ;

				csrObj.IdVidReg.Value = 141461;
				// IdVidReg is written before this switch, so on the failing default path it
				// already holds 141461 when the method returns false.
				switch (РПГ.Документ.ПричПредЗв)
				{
					case Export19001_old_neverworkinPPDGR.ФайлДокументПричПредЗв.Item1: csrObj.IdVidReg.Value = 141461; break;
					case Export19001_old_neverworkinPPDGR.ФайлДокументПричПредЗв.Item2: csrObj.IdVidReg.Value = 141471; break;
					default:
						errMes += "Причина представления заявления не указана. Загрузка невозможна." + Environment.NewLine;
						return false;
				}

				if (РПГ.Документ.ДатаПринРеш != null)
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

					RS.DtReshLikv.AsString = РПГ.Документ.ДатаПринРеш;
				}
				if (РПГ.Документ.Заявитель != null)
				{
					// Existing applicants are replaced rather than merged: the linked records of
					// each one are cleared before the list is emptied.
					if (UL.GOtpr.Any())
					{
						foreach (RecordGOtpr applicant in UL.GOtpr)
							applicant.ClearLinked();
						UL.GOtpr.Clear();
					}
					for (int i = 0; i < РПГ.Документ.Заявитель.Count(); i++)
					{
						RecordGOtpr GOtpr = UL.GOtpr.AppendTyped();
						// Num is the negated count taken after the append, so the first applicant
						// gets -1 and the second gets -2.
						GOtpr.Num.Value = -UL.GOtpr.Count;
						switch (РПГ.Документ.Заявитель[i].ВидЗаявит)
						{
							case Export19001_old_neverworkinPPDGR.ФайлДокументЗаявительВидЗаявит.Item1: GOtpr.IdVidOtpr.Value = 3; break;
							case Export19001_old_neverworkinPPDGR.ФайлДокументЗаявительВидЗаявит.Item2: GOtpr.IdVidOtpr.Value = 4; break;
							// An unknown applicant kind is recorded in errMes but does not stop
							// the import; the record is kept and this method leaves IdVidOtpr
							// unset.
							default:
								errMes += "Лист А: XML содержится некорректный вид заявителя; ";
								break;
						}
						if (РПГ.Документ.Заявитель[i].СвЮЛ != null)
						{
							GOtpr.OGRN.Value = РПГ.Документ.Заявитель[i].СвЮЛ.ОГРН;
							GOtpr.INN.Value = РПГ.Документ.Заявитель[i].СвЮЛ.ИННЮЛ;
							GOtpr.NameP.Value = РПГ.Документ.Заявитель[i].СвЮЛ.НаимЮЛПолн;
						}
						if (РПГ.Документ.Заявитель[i].СвЗаяв != null)
						{
							if (GOtpr.FLObj[0] == null) GOtpr.FLObj.AppendTyped();
							if (РПГ.Документ.Заявитель[i].СвЗаяв.ИННФЛ != null) GOtpr.FLObj[0].FL.INN.Value = РПГ.Документ.Заявитель[i].СвЗаяв.ИННФЛ;
							if (РПГ.Документ.Заявитель[i].СвЗаяв.ФИО != null)
							{
								Des_ФИОПрТип.Des(РПГ.Документ.Заявитель[i].СвЗаяв.ФИО, GOtpr.FLObj[0].FL, ref errMes, true);
							}
							else
							{
								errMes += "Лист А: Сведения о заявителе отсутствуют ФИО ФЛ; ";
							}
							if (РПГ.Документ.Заявитель[i].СвЗаяв.СвРожд != null)
								Des_СвРожд.Des(РПГ.Документ.Заявитель[i].СвЗаяв.СвРожд, "Лист А: сведения о заявителе: ", ref GOtpr.FLObj[0].FL, ref errMes);

							if (РПГ.Документ.Заявитель[i].СвЗаяв.УдЛичнФЛ != null)
							{
								Des_УдЛичн.Des(РПГ.Документ.Заявитель[i].СвЗаяв.УдЛичнФЛ, "Лист А: сведения о заявителе: ", ref GOtpr.FLObj[0].FL, ref errMes);
							}
								
						}

						if (РПГ.Документ.Заявитель[i].Email != null)
						{
							GOtpr.ContactObj.AppendTyped();
							if (РПГ.Документ.Заявитель[i].Email != null) GOtpr.ContactObj[0].Contact.EMail.Value = РПГ.Документ.Заявитель[i].Email;
						}
						// The signature goes into a new Notary record on csrObj rather than on the
						// applicant, and is tied to its applicant only by the copied Num.
						if (РПГ.Документ.Заявитель[i].Подпис != null)
						{
							RecordNotary N = csrObj.Notary.AppendTyped();
							N.Num.Value = GOtpr.Num.Value;
							Des_Подпис.Des(РПГ.Документ.Заявитель[i].Подпис, N, ref errMes);
						}
					}
				}
			}
			catch (Exception er)
			{
				// The exception message is appended after a single space, with no line break.
				errMes += " " + er.Message;
				return false;
			}
			return true;
		}
	}
}
