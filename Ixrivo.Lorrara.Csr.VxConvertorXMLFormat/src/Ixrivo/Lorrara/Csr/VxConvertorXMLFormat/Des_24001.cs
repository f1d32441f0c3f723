/*
 * Parses the XML string as code page 1251 (Windows Cyrillic) into an Export24001.Файл and copies
 * its sections into csrObj, mostly into the first IP record, which is created if the list is
 * empty. Each optional section is handed to its Des_* helper only when present, after the target
 * sub-list gets a first entry if it has none. Problems are appended to errMes rather than thrown,
 * and a run that reaches the end returns true.
 */
using System.Text;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
	public static class Des_24001
	{
		public static bool Deserialize_24001(string str, ref CSRObjectGVxod csrObj, ref string errMes)
		{
			// True when the entry date falls on or after DescTableOKVED.DtOkved2Start; it is
			// passed to the OKVED mapping below to pick the classifier edition.
			var IsOkved2 = csrObj.DtVx.AsDate >= DescTableOKVED.DtOkved2Start;
			Export24001.Файл doc = new Export24001.Файл();
			doc = Serializer.Deserialize<Export24001.Файл>(str, Encoding.GetEncoding(1251));

			// 1 Основная информация
			//1.1 Заявление
			CSRObjectIP curip;
			// Reusing IP[0] lets the data merge into a record that already exists instead of
			// adding a second one.
			if (csrObj.IP.Count == 0)
			{
				curip = csrObj.IP.AppendTyped();
			}
			else
			{
				curip = csrObj.IP[0];
			}
			switch (doc.Документ.ЗаявПредст)
			{
				//Получение сведений о СП
				case Export24001.ФайлДокументЗаявПредст.Item1:
					csrObj.IdVidReg.Value = (int)RegActionTypes.GetSp;
					break;
				//Получение сведений из ФРГУП
				case Export24001.ФайлДокументЗаявПредст.Item2:
					csrObj.IdVidReg.Value = (int)RegActionTypes.GetRghp;
					break;
				// An unrecognised reason still sets GetSp and only records a message, so the rest
				// of the document is still read.
				default:
					csrObj.IdVidReg.Value = (int)RegActionTypes.GetSp;
					errMes += "Не распознана причина подачи заявления; ";
					break;
			}
			if (doc.Документ.РегНомОш != null)
			{
				if (csrObj.GKorr.Count == 0)
				{
					csrObj.GKorr.AppendTyped();
				}
				csrObj.GKorr[0].RegNum.Value = doc.Документ.РегНомОш;
			}
			if (doc.Документ.СвФЛ != null)
			{
				if (curip.IPFL.Count == 0)
				{
					curip.IPFL.AppendTyped();
				}
				// Any value other than Мужской, including an unexpected one, is mapped to Female.
				curip.IPFL[0].IdSex.Value = doc.Документ.СвФЛ.Пол == Export24001.ФайлДокументСвФЛПол.Мужской ? (int)SexGender.Male : (int)SexGender.Female;
				curip.IPFL[0].FamFL.Value = doc.Документ.СвФЛ.ФИОРус.Фамилия;
				curip.IPFL[0].NameFL.Value = doc.Документ.СвФЛ.ФИОРус.Имя;
				if (doc.Документ.СвФЛ.ФИОРус.Отчество != null)
				{
					curip.IPFL[0].OtchFL.Value = doc.Документ.СвФЛ.ФИОРус.Отчество;
				}
				if (doc.Документ.СвФЛ.ФИОЛат != null)
				{
					curip.IPFL[0].FamLat.Value = doc.Документ.СвФЛ.ФИОЛат.Фамилия;
					curip.IPFL[0].NameLat.Value = doc.Документ.СвФЛ.ФИОЛат.Имя;
					if (doc.Документ.СвФЛ.ФИОЛат.Отчество != null)
					{
						curip.IPFL[0].OtchLat.Value = doc.Документ.СвФЛ.ФИОЛат.Отчество;
					}
				}
				Des_СвРожд.Des(doc.Документ.СвФЛ.СвРожд, "", curip.IPFL[0], ref errMes);
			}
			if(doc.Документ.СвГражд != null)
			{
				if (curip.Citizen.Count == 0)
				{
					curip.Citizen.AppendTyped();
				}
				Des_ГражданТип.Des(doc.Документ.СвГражд, curip.Citizen[0], ref errMes);
			}
			if(doc.Документ.АдрМЖРФ!=null)
			{
				// The address is written only when the IP has none yet; an existing Adr[0] is
				// passed to Check and is not overwritten.
				if (curip.Adr.Count == 0)
				{
					curip.Adr.AppendTyped();
					Des_АдрРФТипР.Des(doc.Документ.АдрМЖРФ, "", ref curip.Adr[0].Adr, ref errMes);
				}
				else
				{
					Des_АдрРФТипР.Check(doc.Документ.АдрМЖРФ, ref curip.Adr[0].Adr, ref errMes);
				}
			}
			if(doc.Документ.УдЛичнФЛ != null)
			{
				if (curip.DUL.Count == 0)
				{
					curip.DUL.AppendTyped();
				}
				Des_УдЛичн.Des(doc.Документ.УдЛичнФЛ, "", curip.DUL[0], ref errMes);
			}
			if(doc.Документ.ПравЖитРФ!=null)
			{
				if (curip.DRez.Count == 0)
				{
					curip.DRez.AppendTyped();
				}
				Des_ПравЖитРФ.Des(doc.Документ.ПравЖитРФ, "", curip.DRez[0], ref errMes);
			}
			if (doc.Документ.СвОКВЭД != null)
			{
				Des_ОКВЭД.Des(doc.Документ.СвОКВЭД, ref curip, IsOkved2);
			}
			// Called with no null check, unlike the other sections, and it receives the whole
			// csrObj rather than curip.
			Des_СпВыдДок.Des(doc.Документ.СпВыдДок, ref csrObj);
			if (doc.Документ.Контакт != null)
			{
				// Appends a contact and fills the newly appended entry.
				curip.Contact.AppendTyped();
				Des_Контакт.Des(doc.Документ.Контакт, ref curip.Contact[curip.Contact.Count - 1].Contact);
			}
			// Signer data goes into the first notary record, which is created when the list is
			// empty.
			if (doc.Документ.Подпис != null)
			{
				RecordNotary curnot;
				if (csrObj.Notary.Count == 0)
				{
					curnot = csrObj.Notary.AppendTyped();
				}
				else
				{
					curnot = csrObj.Notary[0];
				}
				Des_Подпис.Des(doc.Документ.Подпис, curnot);
			}
			return true;
		}
	}
}
