/*
 * Reads an XML document in Windows-1251 into an Export21002.Файл and merges its applicant data
 * into the first IP record of the CSR object. If the IP record or any sub-collection it fills is
 * empty, an element is appended first, so each Des_ helper receives an existing element at index
 * 0. Each helper fills one part: birth, citizenship, address, identity document, residence right,
 * activity codes, issued documents, contact and signatory. Problems are appended to errMes as text
 * rather than thrown, and the method ends by returning true.
 */
using System;
using System.Text;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    public static class Des_21002
    {
        /// <summary>
        /// src.Документ.СвИП and its ФИОРус are dereferenced without null checks, so the file must
        /// contain them.
        /// </summary>
        public static bool Deserialize_21002(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            // True when the incoming date is on or after DtOkved2Start; it is only passed on to
            // Des_ОКВЭД.
            bool bOkved2 = (csrObj.DtVx.AsDate >= DescTableOKVED.DtOkved2Start);
            Export21002.Файл src = new Export21002.Файл();
            // The deserialized object replaces the empty instance created on the line above.
            src = Serializer.Deserialize<Export21002.Файл>(str, Encoding.GetEncoding(1251));
            if (csrObj.IdVidReg.Value == 0)
            {
                // Если в файле IdVidReg = 0, то ставим 2100112 
                csrObj.IdVidReg.Value = 2100112;
            }
            #region IP
            CSRObjectIP ip;
            if (csrObj.IP.Count == 0)
            {
                ip = csrObj.IP.AppendTyped();
            }
            else
            {
                ip = csrObj.IP[0];
            }
            // Name fields are compared only when a person record already exists; a newly appended
            // record takes the names from the file.
            if (ip.IPFL.Count == 0)
            {
                ip.IPFL.AppendTyped();
                ip.IPFL[0].FamFL.Value = src.Документ.СвИП.ФИОРус.Фамилия;
                ip.IPFL[0].NameFL.Value = src.Документ.СвИП.ФИОРус.Имя;
                if (src.Документ.СвИП.ФИОРус.Отчество != null) ip.IPFL[0].OtchFL.Value = src.Документ.СвИП.ФИОРус.Отчество;
            }
            else
            {
                // The comparison ignores leading and trailing spaces, and the stored value is
                // kept. Each mismatching field adds its own message, so up to three can
                // accumulate.
                if (ip.IPFL[0].FamFL.Value.Trim() != src.Документ.СвИП.ФИОРус.Фамилия.Trim()) errMes += " Значение реквизита Фамилия, введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
                if (ip.IPFL[0].NameFL.Value.Trim() != src.Документ.СвИП.ФИОРус.Имя.Trim()) errMes += " Значение реквизита Имя, введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
                if (src.Документ.СвИП.ФИОРус.Отчество != null)
                {
                    if (ip.IPFL[0].OtchFL.Value.Trim() != src.Документ.СвИП.ФИОРус.Отчество.Trim()) errMes += " Значение реквизита Отчество, введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
                }
                else
                {
                    // If the file has no patronymic, a stored one that is not blank after trimming
                    // counts as a mismatch.
                    if (ip.IPFL[0].OtchFL.Value.Trim() != "") errMes += " Значение реквизита Отчество, введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
                }
            }
            // The INN is overwritten only when the file supplies one; otherwise the stored INN
            // stays.
            if (src.Документ.СвИП.ИННФЛ != null) ip.IPFL[0].INN.Value = src.Документ.СвИП.ИННФЛ;
            // Item1 maps to 1, and any other value maps to 2.
            ip.IPFL[0].IdSex.Value = (src.Документ.СвИП.Пол == Common_RO_R.ФайлДокументСвИППол.Item1) ? 1 : 2;
            if (src.Документ.СвИП.ФИОЛат != null)
            {
                ip.IPFL[0].FamLat.Value = src.Документ.СвИП.ФИОЛат.Фамилия;
                ip.IPFL[0].NameLat.Value = src.Документ.СвИП.ФИОЛат.Имя;
                if (src.Документ.СвИП.ФИОЛат.Отчество != null)
                {
                    ip.IPFL[0].OtchLat.Value = src.Документ.СвИП.ФИОЛат.Отчество;
                }
            }
            Des_СвРожд.Des(src.Документ.СвИП.СвРожд, "", ip.IPFL[0], ref errMes);

            if (ip.Citizen.Count == 0)
            {
                ip.Citizen.AppendTyped();
            }
            Des_ГражданТип.Des(src.Документ.СвИП.СвГражд, ip.Citizen[0], ref errMes);

            if (ip.Adr.Count == 0)
            {
                ip.Adr.AppendTyped();
                Des_АдрРФТипР.Des(src.Документ.СвИП.АдрМЖРФ, "", ref ip.Adr[0].Adr, ref errMes);
            }
            else
            {
                // An existing address is passed to Check instead of Des, and with it the errMes
                // reference.
                Des_АдрРФТипР.Check(src.Документ.СвИП.АдрМЖРФ, ref ip.Adr[0].Adr, ref errMes);
            }
            if (ip.DUL.Count == 0)
            {
                ip.DUL.AppendTyped();
            }
            Des_УдЛичн.Des(src.Документ.СвИП.УдЛичнФЛ, "", ip.DUL[0], ref errMes);

            // The residence-right record is created or filled only when the file contains that
            // section.
            if (src.Документ.СвИП.ПравЖитРФ != null)
            {
                if (ip.DRez.Count == 0)
                {
                    ip.DRez.AppendTyped();
                }
                Des_ПравЖитРФ.Des(src.Документ.СвИП.ПравЖитРФ, "", ip.DRez[0], ref errMes);
            }

            Des_ОКВЭД.Des(src.Документ.СвОКВЭД, ref ip, bOkved2);

            Des_СпВыдДок.Des(src.Документ.СпВыдДок, ref csrObj);

            if (src.Документ.Контакт != null)
            {
                // A contact entry is appended even if one exists, and the appended entry is filled.
                ip.Contact.AppendTyped();
                // Count - 1 addresses the entry appended just above, so earlier contacts are left
                // as they were.
                Des_Контакт.Des(src.Документ.Контакт, ref ip.Contact[ip.Contact.Count - 1].Contact);
            }
            // The signatory goes into the first notary record of the whole object, which is
            // created if there is none.
            if (src.Документ.Подпис != null)
            {
                RecordNotary rn;
                if (csrObj.Notary.Count == 0)
                {
                    rn = csrObj.Notary.AppendTyped();
                }
                else
                {
                    rn = csrObj.Notary[0];
                }
                Des_Подпис.Des(src.Документ.Подпис, rn);
            }

            #endregion IP
            return true;
        }
    }
}
