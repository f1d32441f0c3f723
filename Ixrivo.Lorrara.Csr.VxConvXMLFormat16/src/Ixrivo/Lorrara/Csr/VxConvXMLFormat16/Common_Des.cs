/*
 * Converts parsed XML element objects into the record objects of the CsrObjects layer. The element
 * types cover citizenship, identity documents, residence permits, activity codes, personal data,
 * signature certification, names and mining addresses. Each static Des overload reads one source
 * element and writes fields of a target record. Country and document codes are translated through
 * the CSRDict dictionaries SpOKSM and SpDUL. Overloads that take a ref errMes string append
 * human-readable problem text to it, so messages from several calls build up in call order.
 */
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    /// <summary>
    /// Each overload maps a citizenship element onto a different record type; they differ only in
    /// the target and in whether an unknown country key is reported.
    /// </summary>
    public static class Des_ГражданТип
    {
        /// <summary>
        /// Citizenship codes Item1, Item2 and Item3 become 1, 2 and 3. The country key is looked up
        /// in SpOKSM, and the found record's Kod is parsed into IdOKSM. If the lookup misses,
        /// IdOKSM is left as it was and nothing is reported.
        /// </summary>
        public static void Des(ГражданТип гр, ref RecordQaFL b)
        {
            switch (гр.КодГражд)
            {
                case ГражданТипКодГражд.Item1:
                    b.IdVidCitizen.Value = 1;
                    break;
                case ГражданТипКодГражд.Item2:
                    b.IdVidCitizen.Value = 2;
                    break;
                case ГражданТипКодГражд.Item3:
                    b.IdVidCitizen.Value = 3;
                    break;
                // Any enum value outside Item1–Item3 is stored the same way as Item1.
                default:
                    b.IdVidCitizen.Value = 1;
                    break;
            }

            if (гр.ОКСМ != null)
            {
                RecordSpOKSM оксм = CSRDict.SpOKSM.GetRecordByKey(гр.ОКСМ);
                if (оксм != null)
                {
                    // int.Parse throws if the dictionary Kod is not an integer string, and no
                    // handler here catches it, so the exception reaches the caller.
                    b.IdOKSM.Value = int.Parse(оксм.Kod.Value);
                }
            }
        }

        public static void Des(ГражданТип гр, ref RecordRmoFL b)
        {
            switch (гр.КодГражд)
            {
                case ГражданТипКодГражд.Item1:
                    b.IdVidCitizen.Value = 1;
                    break;
                case ГражданТипКодГражд.Item2:
                    b.IdVidCitizen.Value = 2;
                    break;
                case ГражданТипКодГражд.Item3:
                    b.IdVidCitizen.Value = 3;
                    break;
                default:
                    b.IdVidCitizen.Value = 1;
                    break;
            }

            if (гр.ОКСМ != null)
            {
                RecordSpOKSM оксм = CSRDict.SpOKSM.GetRecordByKey(гр.ОКСМ);
                if (оксм != null)
                {
                    b.IdOKSM.Value = int.Parse(оксм.Kod.Value);
                }
            }
        }

        /// <summary>
        /// Behaves like the silent overloads, except that a country key missing from SpOKSM appends
        /// a message prefixed with wereIs to errMes. A null key adds nothing.
        /// </summary>
        public static void Des(ГражданТип гр, string wereIs, ref RecordFL ci, ref string errMes)
        {
            switch (гр.КодГражд)
            {
                case ГражданТипКодГражд.Item1:
                    ci.IdVidCitizen.Value = 1;
                    break;
                case ГражданТипКодГражд.Item2:
                    ci.IdVidCitizen.Value = 2;
                    break;
                case ГражданТипКодГражд.Item3:
                    ci.IdVidCitizen.Value = 3;
                    break;
                default:
                    ci.IdVidCitizen.Value = 1;
                    break;
            }

            if (гр.ОКСМ != null)
            {
                RecordSpOKSM OKSM = CSRDict.SpOKSM.GetRecordByKey(гр.ОКСМ);
                if (OKSM != null)
                {
                    ci.IdOKSM.Value = int.Parse(OKSM.Kod.Value);
                }
                else errMes += wereIs + " В блоке СвГражд не распознан Код ОКСМ; ";
            }
        }

        /// <summary>
        /// Same mapping, but the error message carries no location prefix, and the target is passed
        /// by value rather than by ref.
        /// </summary>
        public static void Des(ГражданТип гр, RecordCitizen ci, ref string errMes)
        {
            switch (гр.КодГражд)
            {
                case ГражданТипКодГражд.Item1:
                    ci.IdVidCitizen.Value = 1;
                    break;
                case ГражданТипКодГражд.Item2:
                    ci.IdVidCitizen.Value = 2;
                    break;
                case ГражданТипКодГражд.Item3:
                    ci.IdVidCitizen.Value = 3;
                    break;
                default:
                    ci.IdVidCitizen.Value = 1;
                    break;
            }

            if (гр.ОКСМ != null)
            {
                RecordSpOKSM OKSM = CSRDict.SpOKSM.GetRecordByKey(гр.ОКСМ);
                if (OKSM != null)
                {
                    ci.IdOKSM.Value = int.Parse(OKSM.Kod.Value);
                }
                else errMes += " В блоке СвГражд не распознан Код ОКСМ; ";
            }
        }
    }

    public static class Des_УдЛичн
    {
        /// <summary>
        /// Normalises spacing: null gives an empty string, and otherwise the ends are trimmed and
        /// double spaces are collapsed until none remain. Example: " 45  01   123456 " trims to "45
        /// 01   123456", the first pass gives "45 01  123456", and the second pass gives "45 01
        /// 123456". Only the space character is affected.
        /// </summary>
        public static string DelDoubleSp(string sou)
        {
            if (sou == null) return "";
            else
            {
                string res = sou.Trim();
                while (res.Contains("  ")) res = res.Replace("  ", " ");
                return res;
            }
        }


        /// <summary>
        /// Lenient variant with no error reporting. The kind code is looked up in SpDUL, and its
        /// Kod is written as a string. If the number setter throws, the method returns at once. If
        /// the date setter throws, the exception is swallowed and filling continues.
        /// </summary>
        public static void Des(УдЛичнФЛТип удличн, ref RecordQaFL Rec)
        {
            if (!String.IsNullOrEmpty(удличн.КодВидДок))
            {
                RecordSpDUL SpDULRec = (RecordSpDUL)CSRDict.SpDUL.GetRecordByKey(удличн.КодВидДок);
                if (SpDULRec != null)
                {
                    Rec.IdDokFL.AsString = SpDULRec.Kod.Value;
                }
            }

            try
            {
                Rec.NumDok.AsString = DelDoubleSp(удличн.СерНомДок);
            }
            catch (Exception)
            {
                // Returning here leaves DtDok, NameOrg and KodOrg unset for this record.
                return;
            }
            try
            {
                Rec.DtDok.AsString = удличн.ДатаДок;
            }
            catch (Exception) { }
            // The issuer name is written only when present, so an existing value survives a null.
            if (удличн.ВыдДок != null) Rec.NameOrg.Value = удличн.ВыдДок;
            // Hyphens are stripped from the issuer code, so "770-001" is stored as "770001".
            if (удличн.КодВыдДок != null) Rec.KodOrg.Value = удличн.КодВыдДок.Replace("-", "");
        }

        /// <summary>
        /// Same as the RecordQaFL overload, except that NameOrg is assigned even when ВыдДок is
        /// null.
        /// </summary>
        public static void Des(УдЛичнФЛТип удличн, ref RecordRmoFL Rec)
        {
            if (!String.IsNullOrEmpty(удличн.КодВидДок))
            {
                RecordSpDUL SpDULRec = (RecordSpDUL)CSRDict.SpDUL.GetRecordByKey(удличн.КодВидДок);
                if (SpDULRec != null)
                {
                    Rec.IdDokFL.AsString = SpDULRec.Kod.Value;
                }
            }

            try
            {
                Rec.NumDok.AsString = DelDoubleSp(удличн.СерНомДок);
            }
            catch (Exception)
            {
                return;
            }
            try
            {
                Rec.DtDok.AsString = удличн.ДатаДок;
            }
            catch (Exception) { }
            Rec.NameOrg.Value = удличн.ВыдДок;
            if (удличн.КодВыдДок != null) Rec.KodOrg.Value = удличн.КодВыдДок.Replace("-", "");
        }

        /// <summary>
        /// Strict variant. A missing or empty kind code, or one not found in SpDUL, appends a
        /// message and returns before the number is read. A number failure appends the exception
        /// text and returns. A date failure is reported, but the issuer fields are still filled.
        /// Every message starts with wereIs.
        /// </summary>
        public static void Des(УдЛичнФЛТип удличн, string wereIs, ref RecordFL csrFLRec, ref string errMes)
        {
            if (!String.IsNullOrEmpty(удличн.КодВидДок))
            {
                RecordSpDUL SpDULRec = (RecordSpDUL)CSRDict.SpDUL.GetRecordByKey(удличн.КодВидДок);
                if (SpDULRec != null)
                {
                    csrFLRec.IdDokFL.AsString = SpDULRec.Kod.Value;
                }
                else
                {
                    errMes += wereIs + " В блоке СвГражд не распознан Код документа; "; return;
                }
            }
            else
            {
                errMes += wereIs + " В блоке СвГражд отсутствует Код документа; "; return;
            }
            try
            {
                csrFLRec.NumDok.AsString = DelDoubleSp(удличн.СерНомДок);
            }
            catch (Exception ex)
            {
                errMes += wereIs + " В блоке СвГражд отсутствуют Серия и Номер документа - " + ex.Message; return;
            }
            try
            {
                csrFLRec.DtDok.AsString = удличн.ДатаДок;
            }
            catch (Exception) { errMes += wereIs + " В блоке СвГражд Дата выдачи документа отсутствует или имеет ошибочный формат; "; }
            csrFLRec.NameOrg.Value = удличн.ВыдДок;
            if (удличн.КодВыдДок != null) csrFLRec.KodOrg.Value = удличн.КодВыдДок.Replace("-", "");
        }

        public static void Des(УдЛичнФЛТип удличн, string wereIs, RecordDUL dul, ref string errMes)
        {
            // This condition is the same as String.IsNullOrEmpty in the other overloads.
            if (удличн.КодВидДок != null && удличн.КодВидДок != "")
            {
                RecordSpDUL SpDULRec = (RecordSpDUL)CSRDict.SpDUL.GetRecordByKey(удличн.КодВидДок);
                if (SpDULRec != null)
                {
                    dul.IdDokFL.AsString = SpDULRec.Kod.Value;
                }
                else
                {
                    errMes += wereIs + " В блоке СвГражд не распознан Код документа; "; return;
                }
            }
            else
            {
                errMes += wereIs + " В блоке СвГражд отсутствует Код документа; "; return;
            }
            try
            {
                dul.NumDok.AsString = DelDoubleSp(удличн.СерНомДок);
            }
            catch (Exception ex)
            {
                errMes += wereIs + " В блоке СвГражд отсутствуют Серия и Номер документа - " + ex.Message; return;
            }
            try
            {
                dul.DtDok.AsString = удличн.ДатаДок;
            }
            catch (Exception) { errMes += wereIs + " В блоке СвГражд Дата выдачи документа отсутствует или имеет ошибочный формат; "; }
            dul.NameOrg.Value = удличн.ВыдДок;
            if (удличн.КодВыдДок != null) dul.KodOrg.Value = удличн.КодВыдДок.Replace("-", "");

        }
    }
    public static class Des_ПравЖитРФ
    {
        /// <summary>
        /// Document kind Item1 maps to 12, Item2 to 15, and any other value to 12. Number, date and
        /// issuer are copied without null checks. No try block guards the date setter, so any
        /// exception it raises reaches the caller.
        /// </summary>
        public static void Des(ПравЖитРФТип пр, string wereIs, RecordDRez pr, ref string errMes)
        {
            switch (пр.КодВидДок)
            {
                case ПравЖитРФТипКодВидДок.Item1:
                    pr.IdDokRez.Value = 12;
                    break;
                case ПравЖитРФТипКодВидДок.Item2:
                    pr.IdDokRez.Value = 15;
                    break;
                default:
                    pr.IdDokRez.Value = 12;
                    break;
            }

            pr.NumDok.Value = пр.НомДок;
            pr.DtDok.AsString = пр.ДатаДок;
            pr.NameOrg.Value = пр.ВыдДок;
            // Validity flag: Item1 gives 1, while Item2 or any other value gives 0.
            switch (пр.ПрСрокДейств)
            {
                case ПравЖитРФТипПрСрокДейств.Item1:
                    pr.PrzSrok.Value = 1;
                    break;
                case ПравЖитРФТипПрСрокДейств.Item2:
                    pr.PrzSrok.Value = 0;
                    break;
                default:
                    pr.PrzSrok.Value = 0;
                    break;
            }

            // The end date is set only when present, so an existing value is kept when it is
            // absent.
            if (пр.СрокДейств != null) pr.DtEndDok.AsString = пр.СрокДейств;
        }
    }

    public static class Des_ОКВЭД
    {
        /// <summary>
        /// Appends activity codes to the OKVED collection. The main code gets Num 1, IdTYPE 1 and
        /// status 10. Additional codes get IdTYPE 0 and status 10. A null ОК is ignored only in
        /// this overload.
        /// </summary>
        public static void Des(СвОКВЭДТип ОК, ref CSRObjectUL ul)
        {
            if (ОК != null)
            {
                if (ОК.ОснОКВЭД != null)
                {                    // Основной ОКВЭД
                    RecordOKVED a = ul.OKVED.AppendTyped();
                    a.Num.Value = 1;
                    a.IdTYPE.Value = 1;
                    a.IdStatus.Value = 10;
                    a.OKVED2.Value = ОК.ОснОКВЭД;
                }
                if (ОК.ДопОКВЭД != null)
                {                    // Дополнительные ОКВЭД
                    // nimb counts completed blocks of 68 additional codes. It increments when i
                    // exceeds (nimb+1)*68-1, that is, at i = 68, 136 and so on.
                    int nimb = 0;
                    for (int i = 0; i < ОК.ДопОКВЭД.Count(); i++)
                    {
                        if (i > (nimb + 1) * 68 - 1) nimb += 1;
                        RecordOKVED b = ul.OKVED.AppendTyped();
                        // Numbers start at 3, and each new block jumps a further 68. For example,
                        // i=0 gives 3 and i=67 gives 70; at i=68 nimb becomes 1, so Num is 68+3+68
                        // = 139, leaving 71–138 unused.
                        b.Num.Value = i + 3 + nimb * 68;
                        b.IdTYPE.Value = 0;
                        b.IdStatus.Value = 10;
                        b.OKVED2.Value = ОК.ДопОКВЭД[i];
                    }
                }
            }
        }
        /// <summary>
        /// Same numbering and status as the UL overload, but ОК itself is dereferenced without a
        /// null check, so the caller must pass a non-null element.
        /// </summary>
        public static void Des(СвОКВЭДТип ОК, ref CSRObjectIP ip)
        {
            if (ОК.ОснОКВЭД != null)
            {                    // Основной ОКВЭД
                RecordOKVED a = ip.OKVED.AppendTyped();
                a.Num.Value = 1;
                a.IdTYPE.Value = 1;
                a.IdStatus.Value = 10;
                a.OKVED2.Value = ОК.ОснОКВЭД;
            }
            if (ОК.ДопОКВЭД != null)
            {                    // Дополнительные ОКВЭД
                int nimb = 0;
                for (int i = 0; i < ОК.ДопОКВЭД.Count(); i++)
                {
                    if (i > (nimb + 1) * 68 - 1) nimb += 1;
                    RecordOKVED b = ip.OKVED.AppendTyped();
                    b.Num.Value = i + 3 + nimb * 68;
                    b.IdTYPE.Value = 0;
                    b.IdStatus.Value = 10;
                    b.OKVED2.Value = ОК.ДопОКВЭД[i];
                }
            }
        }
        /// <summary>
        /// Identical logic for the СвОКВЭДВТип element type, with numbering starting at 3 and
        /// status 10.
        /// </summary>
        public static void Des(СвОКВЭДВТип ОК, ref CSRObjectIP ip)
        {
            if (ОК.ОснОКВЭД != null)
            {                    // Основной ОКВЭД
                RecordOKVED a = ip.OKVED.AppendTyped();
                a.Num.Value = 1;
                a.IdTYPE.Value = 1;
                a.IdStatus.Value = 10;
                a.OKVED2.Value = ОК.ОснОКВЭД;
            }
            if (ОК.ДопОКВЭД != null)
            {                    // Дополнительные ОКВЭД
                int nimb = 0;
                for (int i = 0; i < ОК.ДопОКВЭД.Count(); i++)
                {
                    if (i > (nimb + 1) * 68 - 1) nimb += 1;
                    RecordOKVED b = ip.OKVED.AppendTyped();
                    b.Num.Value = i + 3 + nimb * 68;
                    b.IdTYPE.Value = 0;
                    b.IdStatus.Value = 10;
                    b.OKVED2.Value = ОК.ДопОКВЭД[i];
                }
            }
        }

        /// <summary>
        /// Uses status 20 and puts the main code at Num 2. Additional codes start at 71, so with up
        /// to 68 entries of each kind the status-10 range 3–70 and this range 71–138 do not meet.
        /// </summary>
        public static void Des(СвОКВЭДИТип ОК, ref CSRObjectIP ip)
        {
            if (ОК.ОснОКВЭД != null)
            {                    // Основной ОКВЭД
                RecordOKVED a = ip.OKVED.AppendTyped();
                a.Num.Value = 2;
                a.IdTYPE.Value = 1;
                a.IdStatus.Value = 20;
                a.OKVED2.Value = ОК.ОснОКВЭД;
            }
            if (ОК.ДопОКВЭД != null)
            {                    // Дополнительные ОКВЭД
                int nimb = 0;
                for (int i = 0; i < ОК.ДопОКВЭД.Count(); i++)
                {
                    // The threshold starts at (0+2)*68-1 = 135, so the first block here holds 136
                    // entries. For example, i=135 gives 206, and at i=136 nimb becomes 1, giving
                    // 136+71+68 = 275.
                    if (i > (nimb + 2) * 68 - 1) nimb += 1;
                    RecordOKVED b = ip.OKVED.AppendTyped();
                    b.Num.Value = i + 3 + 68 + nimb * 68;
                    b.IdTYPE.Value = 0;
                    b.IdStatus.Value = 20;
                    b.OKVED2.Value = ОК.ДопОКВЭД[i];
                }
            }
        }
    }
    public static class Des_СвФЛТип
    {
        /// <summary>
        /// Copies INN, then hands name, birth details and identity document to their converters,
        /// each only when that element is present. All calls share errMes, so their messages follow
        /// one another in this order.
        /// </summary>
        public static void Des(СвФЛТип фл, string wereIs, ref RecordFL csrFLRec, ref string errMes)
        {
            if (фл.ИННФЛ != null) csrFLRec.INN.Value = фл.ИННФЛ;
            if (фл.ФИО != null) Des_ФИОПрТип.Des(фл.ФИО, csrFLRec, ref errMes, true);
            if (фл.СвРожд != null) Des_СвРожд.Des(фл.СвРожд, wereIs, ref csrFLRec, ref errMes);
            if (фл.УдЛичнФЛ != null) Des_УдЛичн.Des(фл.УдЛичнФЛ, wereIs, ref csrFLRec, ref errMes);
        }
    }

    public static class Des_Подпис
    {
        /// <summary>
        /// Certifier kind Item1 sets 1 and the notary name. Item2 sets 2, the notary name in slot 1
        /// and the acting notary in slot 2. Item3 sets 3 and the official's name in slot 1. A
        /// missing name is reported and skipped, and filling continues.
        /// </summary>
        public static void Des(ПодписТип нот, RecordNotary not, ref string errMes)
        {
            switch (нот.ВидПодпис)
            {
                case ПодписТипВидПодпис.Item1:
                    not.IdVidNotary.Value = 1;
                    if (нот.ФИОНотариус != null)
                    {
                        Des_ФИО.Des(нот.ФИОНотариус, not, 1);
                    }
                    else errMes += "отсутствуют ФИО нотариуса";
                    break;
                case ПодписТипВидПодпис.Item2:
                    not.IdVidNotary.Value = 2;
                    if (нот.ФИОНотариус != null)
                    {
                        Des_ФИО.Des(нот.ФИОНотариус, not, 1);
                    }
                    else errMes += "отсутствуют ФИО нотариуса";
                    if (нот.ФИОВрИО != null)
                    {
                        Des_ФИО.Des(нот.ФИОВрИО, not, 2);
                    }
                    else errMes += "отсутствуют ФИО ВрИО нотариуса";
                    break;
                case ПодписТипВидПодпис.Item3:
                    not.IdVidNotary.Value = 3;
                    if (нот.ФИОДолЛиц != null)
                    {
                        Des_ФИО.Des(нот.ФИОДолЛиц, not, 1);
                    }
                    else errMes += "отсутствуют ФИО должностного лица";
                    break;
                // An unrecognised kind leaves IdVidNotary untouched and only adds a message; the
                // optional fields below are still copied.
                default:
                    errMes += " некорректное значение реквизита Вид заверителя подписи";
                    break;
            }
            if (нот.ИННФЛ != null) not.INN.Value = нот.ИННФЛ;
            if (нот.ДатаЗавер != null)
            {
                not.DtZaver.AsString = нот.ДатаЗавер;
            }
            if (нот.РегНомер != null) not.DocRegNum.AsString = нот.РегНомер;
            // When the blank element exists, both its number and its series are assigned, whether
            // or not each one is null.
            if (нот.СвНотБланк != null)
            {
                not.DocBlankNum.AsString = нот.СвНотБланк.НомерБланк;
                not.DocBlankSer.AsString = нот.СвНотБланк.СерБланк;
            }
        }
    }

    public static class Des_ФИО
    {
        /// <summary>
        /// Surname and given name are copied unconditionally. The patronymic is written only when
        /// non-null, so an earlier value survives.
        /// </summary>
        public static void Des(ФИОТип фио, ref RecordQaFL a)
        {
            a.FamFL.Value = фио.Фамилия;
            a.NameFL.Value = фио.Имя;
            if (фио.Отчество != null) a.OtchFL.Value = фио.Отчество;
        }
        public static void Des(ФИОТип фио, ref RecordRmoFL a)
        {
            a.FamFL.Value = фио.Фамилия;
            a.NameFL.Value = фио.Имя;
            if (фио.Отчество != null) a.OtchFL.Value = фио.Отчество;
        }
        public static void Des(ФИОТип фио, ref RecordIPObj a)
        {
            a.FamFL.Value = фио.Фамилия;
            a.NameFL.Value = фио.Имя;
            if (фио.Отчество != null) a.OtchFL.Value = фио.Отчество;
        }
        public static void Des(ФИОТип фио, ref RecordFLShort a)
        {
            a.FamFL.Value = фио.Фамилия;
            a.NameFL.Value = фио.Имя;
            if (фио.Отчество != null) a.OtchFL.Value = фио.Отчество;
        }
        /// <summary>
        /// kind 1 fills the main name fields and kind 2 the acting-notary fields; any other kind
        /// writes nothing.
        /// </summary>
        public static void Des(ФИОТип фио, RecordNotary a, int kind)
        {
            switch (kind)
            {
                case 1:  // ФИО нотариуса
                    a.FamFL.Value = фио.Фамилия;
                    a.NameFL.Value = фио.Имя;
                    if (фио.Отчество != null) a.OtchFL.Value = фио.Отчество;
                    break;
                case 2:  // ФИО ВрИО
                    a.FamFLVrio.Value = фио.Фамилия;
                    a.NameFLVrio.Value = фио.Имя;
                    if (фио.Отчество != null) a.OtchFLVrio.Value = фио.Отчество;
                    break;
            }
        }
    }

    /// <summary>
    /// Holds four string codes. The one-argument constructor sets all four to the same value, while
    /// default(CNO) leaves them all null.
    /// </summary>
    public struct CNO
    {
        public string CodeFL;
        public string CodeFL_T;
        public string CodeUL;
        public string CodeUL_T;
        /// <summary>
        /// A struct constructor must assign every field, which is why each of the four is set here.
        /// </summary>
        public CNO(string x)
        {
            CodeFL = x;
            CodeFL_T = x;
            CodeUL = x;
            CodeUL_T = x;
        }
    }
    public class Des_FIASMiner
    {
        /// <summary>
        /// Copies the cadastral number, then passes the nested address to Des_FIAS by ref. Passing
        /// it by ref requires Adr to be a field rather than a property. Any address problems are
        /// added to errMes.
        /// </summary>
        public static void Des(АдрФИАСМайнТип АДР, ref RecordAdrMining adrMining, ref string errMes)
        {
            adrMining.CadastralNumber.Value = АДР.КадастрНом;
            Des_FIAS.Des(АДР, ref adrMining.Adr, ref errMes);
        }
    }
}
