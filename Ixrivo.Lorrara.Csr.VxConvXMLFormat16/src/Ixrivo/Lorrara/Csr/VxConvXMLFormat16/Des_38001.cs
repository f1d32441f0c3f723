/*
 * Reads an objection document from XML in the Windows-1251 code page and copies it into a CSR
 * object. Flags go onto the Оbjection38001 record; the represented legal entity, its addresses and
 * the text go onto the first UL record; each applicant goes onto a fresh GOtpr record. A missing
 * required block adds a message to errMes but does not stop the copy, and only an exception ends
 * it, returning false. Address and person details are handed to Des_FIAS and the Common_11
 * helpers.
 */
using System;
using System.Linq;
using System.Text;
using CommonTaxServices.Classifiers.Contract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using Export38001;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
	public static class Des_38001
	{
		public static bool Deserialize_38001(string str, ref CSRObjectGVxod csrObj, ref string errMes)
		{
			try
			{
				var файл = Serializer.Deserialize<Файл>(str, Encoding.GetEncoding(1251));
				// A zero registration kind is replaced by 99903; a nonzero one is kept.
				if (csrObj.IdVidReg.Value == 0)
				{
					csrObj.IdVidReg.Value = 99903;
				}
				// Reuses the first UL record when there is one, so repeated calls append Uchr and
				// Adr entries to the same record.
				var csrUlRec = csrObj.UL.Count == 0 ? csrObj.UL.AppendTyped() : csrObj.UL[0];
				RecordОbjection38001 obj38001Rec;
				// The reference record is created on demand, so later lines can write through
				// csrObj.Оbjection38001 as well as obj38001Rec.
				if (csrObj.Оbjection38001 == null)
				{
					csrObj.Оbjection38001Ref.CreateRefRecord();
					obj38001Rec = csrObj.Оbjection38001;
				}
				else obj38001Rec = csrObj.Оbjection38001;
				if (файл.Документ.ПредмВозр != null)
				{
					// Item maps to 1 and any other value to 2.
					obj38001Rec.Object.Value = файл.Документ.ПредмВозр == ФайлДокументПредмВозр.Item ? 1 : 2;
				}
				else errMes += "Сбой в реквизите Предмет возражений; ";
				if (файл.Документ.ПрСведВозрSpecified)
				{
					// Values outside the three listed cases leave Sved unchanged.
					switch (файл.Документ.ПрСведВозр)
					{
						case ФайлДокументПрСведВозр.Item1:
							obj38001Rec.Sved.Value = 1;
							break;
						case ФайлДокументПрСведВозр.Item2:
							obj38001Rec.Sved.Value = 2;
							break;
						case ФайлДокументПрСведВозр.Item3:
							obj38001Rec.Sved.Value = 3;
							break;
					}
				}
				if (файл.Документ.ПрПричВозрSpecified)
				{
					obj38001Rec.Reason.Value = файл.Документ.ПрПричВозр == ФайлДокументПрПричВозр.Item ? 1 : 2;
				}
				if (файл.Документ.ПрЛицВозрSpecified)
				{
					obj38001Rec.DistinctUL.Value = файл.Документ.ПрЛицВозр == ФайлДокументПрЛицВозр.Item ? 1 : 2;
				}
				if (файл.Документ.ПрСвФЛВозрSpecified)
				{
					switch (файл.Документ.ПрСвФЛВозр)
					{
						case ФайлДокументПрСвФЛВозр.Item1:
							obj38001Rec.VidFL.Value = 1;
							break;
						case ФайлДокументПрСвФЛВозр.Item2:
							obj38001Rec.VidFL.Value = 2;
							break;
						case ФайлДокументПрСвФЛВозр.Item3:
							obj38001Rec.VidFL.Value = 3;
							break;
					}
				}
				if (файл.Документ.СвЮЛПредДок != null)
				{
					if (файл.Документ.СвЮЛПредДок.СвЮЛ != null)
					{
						// The entity is added as a Uchr entry with Num -1 and IdVidObj 1, holding
						// only OGRN and INN.
						var objRec = csrUlRec.Uchr.AppendTyped();
						objRec.Num.Value = -1;
						objRec.IdVidObj.Value = 1;
						var objULRec = objRec.RULObj.AppendTyped();
						objULRec.RUL.OGRN.Value = файл.Документ.СвЮЛПредДок.СвЮЛ.ОГРН;
						objULRec.RUL.INN.Value = файл.Документ.СвЮЛПредДок.СвЮЛ.ИННЮЛ;
					}
					if (файл.Документ.СвЮЛПредДок.СвДокЮЛ != null)
					{
						csrObj.Оbjection38001.DtVx.AsString = файл.Документ.СвЮЛПредДок.СвДокЮЛ.ДатаПредст;
						csrObj.Оbjection38001.NumVx.Value = файл.Документ.СвЮЛПредДок.СвДокЮЛ.НомерВх;
					}
				}
				if (файл.Документ.АдрРФВозр != null)
				{
					foreach (var addrXml in файл.Документ.АдрРФВозр)
					{
						var ulAddrRec = csrUlRec.Adr.AppendTyped();
						var uno = Des_FIAS.Des(addrXml, ref ulAddrRec.Adr, ref errMes);
						ulAddrRec.SOUN.Value = uno.CodeUL;
						ulAddrRec.UNO.Value = uno.CodeUL_T;
					}
				}
				if (файл.Документ.ОбстВозрТекст != null)
					for (var i = 0; i < файл.Документ.ОбстВозрТекст.Length; i++)
						csrObj.Оbjection38001.Text.AsString += файл.Документ.ОбстВозрТекст[i];
				if (файл.Документ.Заявитель != null)
				{
					// Earlier applicant records and their linked records are cleared first, so
					// GOtpr holds only the applicants from this file.
					if (csrUlRec.GOtpr.Any())
					{
						foreach (var record in csrUlRec.GOtpr)
							record.ClearLinked(0);
						csrUlRec.GOtpr.Clear(0);
					}
					for (var i = 0; i < файл.Документ.Заявитель.Length; i++)
					{
						var gotprRec = csrUlRec.GOtpr.AppendTyped();

						// Num counts down as records are appended: the first applicant gets -1,
						// the second -2.
						gotprRec.Num.Value = -csrUlRec.GOtpr.Count;
						switch (файл.Документ.Заявитель[i].ПредВозр)
						{
							case ФайлДокументЗаявительПредВозр.Item1:
								gotprRec.IdVidOtpr.Value = (int)EnumPredDocPodp._1;
								break;
							case ФайлДокументЗаявительПредВозр.Item2:
								gotprRec.IdVidOtpr.Value = (int)EnumPredDocPodp._2;
								break;
							case ФайлДокументЗаявительПредВозр.Item3:
								gotprRec.IdVidOtpr.Value = (int)EnumPredDocPodp._3;
								break;
							default:
								errMes += "Сбой в реквизите Признак лица, представившего заявление; ";
								break;
						}
						if (файл.Документ.Заявитель[i].СвЗаинтЮЛ != null)
						{
							if (файл.Документ.Заявитель[i].СвЗаинтЮЛ.ОГРН != null)
								gotprRec.OGRN.Value = файл.Документ.Заявитель[i].СвЗаинтЮЛ.ОГРН;
							if (файл.Документ.Заявитель[i].СвЗаинтЮЛ.ИННЮЛ != null)
								gotprRec.INN.Value = файл.Документ.Заявитель[i].СвЗаинтЮЛ.ИННЮЛ;
							if (файл.Документ.Заявитель[i].СвЗаинтЮЛ.НаимЮЛПолн != null)
								gotprRec.NameP.Value = файл.Документ.Заявитель[i].СвЗаинтЮЛ.НаимЮЛПолн;
						}
						if (файл.Документ.Заявитель[i].СвПредВозр != null)
						{
							// Slot 0 is filled only when empty, so the helper always writes into
							// the first FLObj record.
							if (gotprRec.FLObj[0] == null)
								gotprRec.FLObj.AppendTyped();
							Common_11.Des_СвПредДокТип.Des(файл.Документ.Заявитель[i].СвПредВозр, ref gotprRec.FLObj[0].FL, ref errMes);
						}
						else errMes += "Сбой в реквизите Сведения о лице, представившем заявление; ";
						if (файл.Документ.Заявитель[i].Контакт != null)
						{
							if (gotprRec.ContactObj[0] == null)
								gotprRec.ContactObj.AppendTyped();
							Common_11.Des_Контакт.Des(файл.Документ.Заявитель[i].Контакт, ref gotprRec.ContactObj[0].Contact);
						}
						if (файл.Документ.Заявитель[i].СпВыдДокSpecified)
						{
							switch (файл.Документ.Заявитель[i].СпВыдДок)
							{
								case ФайлДокументЗаявительСпВыдДок.Item1:
									// IdVidIssue lives on the object itself, so with several
									// applicants the last one carrying СпВыдДок decides it.
									csrObj.IdVidIssue.Value = 34;
									break;
								case ФайлДокументЗаявительСпВыдДок.Item2:
									csrObj.IdVidIssue.Value = 21;
									break;
							}
						}
					}
				}
				else errMes += "Сбой в реквизите Сведения о лице, представившем заявление; ";
				return true;
			}
			catch (Exception e)
			{
				// The exception message follows the word directly, with no separator.
				errMes += "Сбой" + e.Message;
				return false;
			}
		}
	}
}
