/*
 * Converts a code page 1251 XML string in the Export19001_502 layout into the caller's
 * CSRObjectGVxod in place. The registration kind is fixed here instead of being read from the
 * document. The first UL record receives the OGRN, INN and decision date, and the Заявитель
 * elements replace the existing applicant list with new GOtpr records. The result is false only
 * when СвЮЛ is absent or an exception is thrown; every other problem is added to errMes while the
 * result stays true.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using System;
using System.Linq;
using System.Text;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
	public static class Des_19001_502
	{
		public static bool Deserialize_19001(string str, ref CSRObjectGVxod csrObj, ref string errMes)
		{
			try
			{
				Export19001_502.Файл РНП = new Export19001_502.Файл();
				РНП = Serializer.Deserialize<Export19001_502.Файл>(str, Encoding.GetEncoding(1251));
				// The UL record is picked or appended before the СвЮЛ check, so a document without
				// СвЮЛ still leaves csrObj with a UL record.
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
				if (РНП.Документ.СвЮЛ.ОГРН != null) UL.OGRN.Value = РНП.Документ.СвЮЛ.ОГРН;
				if (РНП.Документ.СвЮЛ.ИННЮЛ != null) UL.INN.Value = РНП.Документ.СвЮЛ.ИННЮЛ;

				// No reason field is read in this layout, so every document gets IdVidReg 141461.
				csrObj.IdVidReg.Value = 141461;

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
					// Earlier applicants and their linked records are removed, so calling this
					// again replaces the list instead of growing it.
					if (UL.GOtpr.Any())
					{
						foreach (RecordGOtpr applicant in UL.GOtpr)
							applicant.ClearLinked();
						UL.GOtpr.Clear();
					}
					for (int i = 0; i < РНП.Документ.Заявитель.Count(); i++)
					{
						RecordGOtpr GOtpr = UL.GOtpr.AppendTyped();
						// The count already includes the record just appended, so two applicants
						// get Num -1 and then -2.
						GOtpr.Num.Value = -UL.GOtpr.Count;
						switch (РНП.Документ.Заявитель[i].ВидЗаявит)
						{
							case Export19001_502.ФайлДокументЗаявительВидЗаявит.Item1: GOtpr.IdVidOtpr.Value = 3; break;
							case Export19001_502.ФайлДокументЗаявительВидЗаявит.Item2: GOtpr.IdVidOtpr.Value = 4; break;
							// An unrecognised applicant kind only adds a message; the applicant is
							// still imported without IdVidOtpr.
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
							// Signatures are stored as Notary records on csrObj and linked back to
							// the applicant through the same negative Num.
							RecordNotary N = csrObj.Notary.AppendTyped();
							N.Num.Value = GOtpr.Num.Value;
							Des_Подпис.Des(РНП.Документ.Заявитель[i].Подпис, N, ref errMes);
						}
					}
				}
			}
			catch (Exception er)
			{
				// Any failure, including a deserialization error, ends the call with false and
				// appends only the exception message.
				errMes += " " + er.Message;
				return false;
			}
			return true;
		}
	}
}
