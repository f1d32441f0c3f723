/*
 * Reads an XML document in the 1251 code page into an Export24002.Файл and copies its fields onto
 * a CSRObjectGVxod record. For each sub-collection, the first entry is created if none exists;
 * otherwise the entry already at index 0 is written into. Most document sections are handled only
 * when present, and nested parts go to Des_* helpers that append their problems to errMes. The
 * method's only return is true, so recognition problems show up only in errMes.
 */
namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    public static class Des_24002
    {
        public static bool Deserialize_24002(string str, ref CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            // b2002 is true when the record's date is on or after DtOkved2Start, and it is passed
            // only to the activity-code helper.
            bool b2002 = csrObj.DtVx.AsDate >= CsrObjects.DescTableOKVED.DtOkved2Start;
            // This instance is replaced by the deserializer's result on the next line.
            var des = new Export24002.Файл();
            des = FrameworkCut.Serialization.Serializer.Deserialize<Export24002.Файл>(str, System.Text.Encoding.GetEncoding(1251));

            // ipObj is the person record that every personal section below writes to, and reusing
            // index 0 makes repeated calls update the same person.
            CsrObjects.CSRObjectIP ipObj;
            if (csrObj.IP.Count == 0)
            {
                ipObj = csrObj.IP.AppendTyped();
            }
            else
            {
                ipObj = csrObj.IP[0];
            }

            // The application reason maps to a registration-kind id; an unrecognized value falls
            // back to the same id as Item1 and adds a note to errMes, so processing continues.
            switch (des.Документ.ЗаявПредст)
            {
                case Export24002.ФайлДокументЗаявПредст.Item1:  // "В налоговый орган по месту жительства"
                    csrObj.IdVidReg.Value = 2200012;
                    break;
                case Export24002.ФайлДокументЗаявПредст.Item2:  // "В налоговый орган в случае, определенном пунктом 5 статьи 84 НК РФ"
                    csrObj.IdVidReg.Value = 2200032;
                    break;
                case Export24002.ФайлДокументЗаявПредст.Item3:  // "В налоговый орган в случае перехода на особый режим налогообложения"
                    csrObj.IdVidReg.Value = 2200022;
                    break;
                default:
                    csrObj.IdVidReg.Value = 2200012;
                    errMes += "Не распознана причина подачи заявления; ";
                    break;
            }


            // The erroneous registration number goes into the first correction record, which is
            // created if absent.
            if (des.Документ.РегНомОш != null)
            {
                if (csrObj.GKorr.Count == 0)
                {
                    csrObj.GKorr.AppendTyped();
                }
                csrObj.GKorr[0].RegNum.Value = des.Документ.РегНомОш;
            }

            if (des.Документ.СвФЛ != null)
            {
                if (ipObj.IPFL.Count == 0)
                {
                    ipObj.IPFL.AppendTyped();
                }

                if (des.Документ.СвФЛ.ИННФЛ != null)
                {
                    ipObj.IPFL[0].INN.Value = des.Документ.СвФЛ.ИННФЛ;
                }
                // A sex code of 0 maps to 1, and any other value maps to 2.
                ipObj.IPFL[0].IdSex.Value = des.Документ.СвФЛ.Пол == 0 ? 1 : 2;
                // ФИОРус is dereferenced without a null check, so the Russian name block is
                // expected whenever СвФЛ is present.
                ipObj.IPFL[0].FamFL.Value = des.Документ.СвФЛ.ФИОРус.Фамилия;
                ipObj.IPFL[0].NameFL.Value = des.Документ.СвФЛ.ФИОРус.Имя;
                if (des.Документ.СвФЛ.ФИОРус.Отчество != null)
                {
                    ipObj.IPFL[0].OtchFL.Value = des.Документ.СвФЛ.ФИОРус.Отчество;
                }
                if (des.Документ.СвФЛ.ФИОЛат != null)
                {
                    ipObj.IPFL[0].FamLat.Value = des.Документ.СвФЛ.ФИОЛат.Фамилия;
                    ipObj.IPFL[0].NameLat.Value = des.Документ.СвФЛ.ФИОЛат.Имя;
                    if (des.Документ.СвФЛ.ФИОЛат.Отчество != null)
                    {
                        ipObj.IPFL[0].OtchLat.Value = des.Документ.СвФЛ.ФИОЛат.Отчество;
                    }
                }

                Des_СвРожд.Des(des.Документ.СвФЛ.СвРожд, "", ipObj.IPFL[0], ref errMes);
            }

            if (des.Документ.СвГражд != null)
            {
                if (ipObj.Citizen.Count == 0)
                {
                    ipObj.Citizen.AppendTyped();
                }
                Des_ГражданТип.Des(des.Документ.СвГражд, ipObj.Citizen[0], ref errMes);
            }

            // A newly created address is filled by Des, while an address already held is passed
            // with the document address to Check instead.
            if (des.Документ.АдрМЖРФ != null)
            {
                if (ipObj.Adr.Count == 0)
                {
                    ipObj.Adr.AppendTyped();
                    Des_АдрРФТипР.Des(des.Документ.АдрМЖРФ, "", ref ipObj.Adr[0].Adr, ref errMes);
                }
                else
                {
                    Des_АдрРФТипР.Check(
                    des.Документ.АдрМЖРФ, ref ipObj.Adr[0].Adr, ref errMes);
                }
            }

            if (des.Документ.УдЛичнФЛ != null)
            {
                if (ipObj.DUL.Count == 0)
                {
                    ipObj.DUL.AppendTyped();
                }
                Des_УдЛичн.Des(des.Документ.УдЛичнФЛ, "", ipObj.DUL[0], ref errMes);
            }

            if (des.Документ.ПравЖитРФ != null)
            {
                if (ipObj.DRez.Count == 0)
                {
                    ipObj.DRez.AppendTyped();
                }
                Des_ПравЖитРФ.Des(des.Документ.ПравЖитРФ, "", ipObj.DRez[0], ref errMes);
            }

            if (des.Документ.СвОКВЭД != null)
            {
                Des_ОКВЭД.Des(des.Документ.СвОКВЭД, ref ipObj, b2002);
            }

            // Unlike the other sections, СпВыдДок is passed on without a presence check, and the
            // helper receives the whole record rather than ipObj.
            Des_СпВыдДок.Des(des.Документ.СпВыдДок, ref csrObj);

            if (des.Документ.Контакт != null)
            {
                // A contact record is appended on every call and the appended one is filled, so
                // contacts already held stay as they are.
                ipObj.Contact.AppendTyped();
                Des_Контакт.Des(des.Документ.Контакт, ref ipObj.Contact[ipObj.Contact.Count - 1].Contact);
            }

            // Signer data goes into the first notary record, which is created if absent.
            if (des.Документ.Подпис != null)
            {
                CsrObjects.RecordNotary csrSign;
                if (csrObj.Notary.Count == 0)
                {
                    csrSign = csrObj.Notary.AppendTyped();
                }
                else
                {
                    csrSign = csrObj.Notary[0];
                }
                Des_Подпис.Des(des.Документ.Подпис, csrSign);
            }

            return true;
        }
    }
}
