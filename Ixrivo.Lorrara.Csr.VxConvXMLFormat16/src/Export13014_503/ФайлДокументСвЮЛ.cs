/*
 * Builds the СвЮЛ part of an export document from one CSRObjectGVxod. It reads the first record
 * UL[0] and turns that record's numeric status and kind codes into the enum members of the output
 * classes. Fill runs a fixed sequence of independent blocks. Each block reads one source
 * collection and creates its output member only when that collection holds usable data, so missing
 * data leaves the member null. Nested structures go to the Fill methods of shared types from
 * Common_11 and Common_RO_R, which all write to the same errMes. A recognised problem appends one
 * line to errMes and processing continues.
 */
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Common_11 = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;

namespace Export13014_503
{
    using System.Xml.Serialization;

    public partial class ФайлДокументСвЮЛ
    {
        /// <summary>
        /// Entry point of this part of the class. The method only appends to errMes, and each
        /// message ends with Environment.NewLine, so several problems in one record come back as
        /// separate lines. errMes may be null on entry, because C# string concatenation treats null
        /// as empty. Fill never reassigns csrObj itself, but nested Fill calls receive some of its
        /// fields by reference.
        /// </summary>
        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            // UL[0] is read without a count check, so csrObj must hold at least one record in UL;
            // any further UL entries are ignored. csrObjUL and csrObj.UL[0] below name the same
            // record, and the code uses both forms interchangeably.
            CSRObjectUL csrObjUL = csrObj.UL[0];
            //  обязательный раздел "Общие сведения об юр. лице"
            this.СвЮЛ = new Common_11.СвЮЛТип();
            // This section is created and filled on every call, before any branching. It therefore
            // appears in the output even when later blocks only add error lines.
            this.СвЮЛ.Fill(csrObjUL, ref errMes);
            // обязательный раздел "Cведения о стадии подачи заявления о государственной регистрации изменений, вносимых в учредительные документы юр.лица".
            ПрПредЗаяв = new ФайлДокументСвЮЛПрПредЗаяв();
            // The registration kind selects ВидПрич: 121011 and 121041 give Item1, 122011 gives
            // Item2, 121071 gives Item3 and 122040 gives Item4. Any other value, zero included,
            // lands in default. Only the first group reads VidCharter, and only 121071 reads
            // CharterNum, so these fields are ignored for every other kind.
            switch (csrObj.IdVidReg.Value)
            {
                case 121011:
                case 121041:
                    {
                        ПрПредЗаяв.ВидПрич = ФайлДокументСвЮЛПрПредЗаявВидПрич.Item1;
                        // VidCharter 0 leaves ВидИзмУчДок out entirely. A value of 1 maps to Item1
                        // and every other non-zero value maps to Item2, so 2 and 7 both produce
                        // Item2.
                        if (csrObj.VidCharter.Value != 0)
                        {
                            // Under the XmlSerializer Specified convention, this flag must be true
                            // for the optional enum value to be written. Setting only ВидИзмУчДок
                            // would leave it out of the XML.
                            ПрПредЗаяв.ВидИзмУчДокSpecified = true;
                            if (csrObj.VidCharter.Value == 1)
                                ПрПредЗаяв.ВидИзмУчДок = ФайлДокументСвЮЛПрПредЗаявВидИзмУчДок.Item1;
                            else
                                ПрПредЗаяв.ВидИзмУчДок = ФайлДокументСвЮЛПрПредЗаявВидИзмУчДок.Item2;
                        }
                        // Only the first SvedReshDok entry is used. When the list is empty,
                        // ДатаПринРеш and НомерРеш stay null and no error is recorded. The date is
                        // copied through AsString, so its text form comes from the source field
                        // and not from any formatting here.
                        if (csrObj.UL[0].SvedReshDok.Any())
                        {
                            // The date and the number both come from the same first entry, so
                            // values from two different decision records are never combined.
                            ПрПредЗаяв.ДатаПринРеш = csrObj.UL[0].SvedReshDok[0].DtReshDok.AsString;
                            ПрПредЗаяв.НомерРеш = csrObj.UL[0].SvedReshDok[0].NumReshDok.AsString;
                        }
                        break;
                    }
                case 122011:
                    {
                        ПрПредЗаяв.ВидПрич = ФайлДокументСвЮЛПрПредЗаявВидПрич.Item2;
                        // This is the same first-entry copy as in the first group. This kind never
                        // looks at VidCharter, so ВидИзмУчДок stays unspecified.
                        if (csrObj.UL[0].SvedReshDok.Any())
                        {
                            ПрПредЗаяв.ДатаПринРеш = csrObj.UL[0].SvedReshDok[0].DtReshDok.AsString;
                            ПрПредЗаяв.НомерРеш = csrObj.UL[0].SvedReshDok[0].NumReshDok.AsString;
                        }
                        break;
                    }
                case 121071:
                    {
                        ПрПредЗаяв.ВидПрич = ФайлДокументСвЮЛПрПредЗаявВидПрич.Item3;
                        if (csrObj.UL[0].SvedReshDok.Any())
                        {
                            ПрПредЗаяв.ДатаПринРеш = csrObj.UL[0].SvedReshDok[0].DtReshDok.AsString;
                            ПрПредЗаяв.НомерРеш = csrObj.UL[0].SvedReshDok[0].NumReshDok.AsString;
                        }
                        // The outer test skips CharterNum without an error when no Charter entry
                        // exists or the number is zero or negative. Inside, only the upper bound
                        // can fail: 1 to 36 is accepted, and 37 or more appends an error and
                        // leaves НомТипУстав null.
                        if (csrObjUL.Charter.Any() && csrObjUL.Charter[0].CharterNum.AsInt > 0)
                        {
                            if (csrObjUL.Charter[0].CharterNum.AsInt > 0 && csrObjUL.Charter[0].CharterNum.AsInt < 37)
                            {
                                ПрПредЗаяв.НомТипУстав = csrObjUL.Charter[0].CharterNum.AsString;
                                // Single-digit numbers are padded to two characters. A CharterNum
                                // of 7 arrives as "7" and is stored as "07", while 12 stays "12".
                                // The padding depends on AsString returning the plain digits.
                                if (ПрПредЗаяв.НомТипУстав.Length == 1)
                                    ПрПредЗаяв.НомТипУстав = "0" + ПрПредЗаяв.НомТипУстав;
                            }
                            else
                            {
                                // The error is appended but the case still ends normally. ВидПрич
                                // stays Item3 and only НомТипУстав is missing.
                                errMes += "Недопустимый номер типового устава" + System.Environment.NewLine;
                            }
                        }
                        break;
                    }
                case 122040:
                    {
                        // This kind sets only ВидПрич. Decision data and charter fields are not
                        // read, even when the source record holds them.
                        ПрПредЗаяв.ВидПрич = ФайлДокументСвЮЛПрПредЗаявВидПрич.Item4;
                        break;
                    }
                default:
                    errMes += "Не выбрана причина подачи заявления" + System.Environment.NewLine;
                    break;
            }
            // блок ИзмПолБезДов
            if ((csrObjUL.CharterDolgnType.Any()) && (!csrObjUL.CharterDolgnType[0].IsEmptyOrDefault()))
            {
                // Only the first CharterDolgnType entry is considered, and only when it is not
                // empty-or-default. Otherwise ИзмПолБезДов stays null and nothing is reported.
                ИзмПолБезДов = new ФайлДокументСвЮЛИзмПолБезДов();
                // IdStatus 1 gives Item1 and 3 gives Item2. Any other value, 2 included, appends
                // an error but keeps the object, with ВидИзм never assigned.
                switch (csrObjUL.CharterDolgnType[0].IdStatus.Value)
                {
                    case 1:
                        {
                            ИзмПолБезДов.ВидИзм = ФайлДокументСвЮЛИзмПолБезДовВидИзм.Item1;
                            break;
                        }
                    case 3:
                        {
                            ИзмПолБезДов.ВидИзм = ФайлДокументСвЮЛИзмПолБезДовВидИзм.Item2;
                            break;
                        }
                    default:
                        errMes += "Недопустимое значение для полномочий выступать от имени ЮЛ" +
                                  System.Environment.NewLine;
                        break;
                }
                // DolgnType 0 leaves ВидДейстЛиц unspecified without an error. Values 1 and 3 both
                // map to Item1, 2 maps to Item2, and any other value appends the same message used
                // for an unrecognised status above.
                if (csrObjUL.CharterDolgnType[0].DolgnType.Value != 0)
                {
                    switch (csrObjUL.CharterDolgnType[0].DolgnType.Value)
                    {
                        case 1:
                        case 3:
                            {
                                ИзмПолБезДов.ВидДейстЛицSpecified = true;
                                ИзмПолБезДов.ВидДейстЛиц = ФайлДокументСвЮЛИзмПолБезДовВидДейстЛиц.Item1;
                                break;
                            }
                        case 2:
                            {
                                ИзмПолБезДов.ВидДейстЛицSpecified = true;
                                ИзмПолБезДов.ВидДейстЛиц = ФайлДокументСвЮЛИзмПолБезДовВидДейстЛиц.Item2;
                                break;
                            }
                        default:
                            {
                                errMes += "Недопустимое значение для полномочий выступать от имени ЮЛ" +
                                          System.Environment.NewLine;
                                break;
                            }
                    }
                }
            }

            // блок СвУстКап
            if ((csrObjUL.Capital.Any()) && (!csrObjUL.Capital[0].IsEmptyOrDefault()))
            {
                // Only the first Capital entry counts. Idvidizm 2 and 3 set only КодВидИзм.
                // Idvidizm 4 and 5 also carry the amount, which both branches compute the same
                // way; they differ only in the КодВидИзм member.
                СвУстКап = new ФайлДокументСвЮЛСвУстКап();
                switch (csrObjUL.Capital[0].Idvidizm.Value)
                {
                    case 2:
                        {
                            СвУстКап.КодВидИзм = ФайлДокументСвЮЛСвУстКапКодВидИзм.Item1;
                            break;
                        }
                    case 3:
                        {
                            СвУстКап.КодВидИзм = ФайлДокументСвЮЛСвУстКапКодВидИзм.Item2;
                            break;
                        }
                    case 4:
                        {
                            СвУстКап.КодВидИзм = ФайлДокументСвЮЛСвУстКапКодВидИзм.Item3;
                            // РазмерРуб is the amount truncated toward zero, so 10000.75 gives
                            // "10000" and -3.25 gives "-3". The fractional part is handled
                            // separately below.
                            СвУстКап.РазмерРуб = System.Math.Truncate(csrObjUL.Capital[0].Summa.AsFloat).ToString();
                            // The fraction text is appended whenever numerator plus denominator is
                            // positive. With SummaChisl 1 and SummaZnam 4 the result is "10000
                            // 1/4". The field objects themselves are concatenated, so their
                            // ToString output decides the exact text.
                            if ((csrObjUL.Capital[0].SummaChisl.Value + csrObjUL.Capital[0].SummaZnam.Value) > 0)
                                СвУстКап.РазмерРуб += " " + csrObjUL.Capital[0].SummaChisl + "/" +csrObjUL.Capital[0].SummaZnam;
                            // The % operator on decimals keeps the sign of the dividend: 10000.75
                            // gives 0.75 and -3.25 gives -0.25. That is why the formatting below
                            // takes the absolute value first.
                            decimal dec = csrObjUL.Capital[0].Summa.AsFloat % 1m;
                            if (dec != 0)
                            {
                                // The absolute value is formatted with the invariant culture and
                                // at least two fractional digits.
                                string kopecks = System.Math.Abs(dec).ToString("0.00##########################", System.Globalization.CultureInfo.InvariantCulture);
                                // The first two characters, "0" and the separator, are removed so
                                // that only the digits remain. 0.75 becomes "75", and 0.5 becomes
                                // "50".
                                if (kopecks.Length > 2)
                                    kopecks = kopecks.Substring(2);
                                // РазмерКоп is set only for a non-zero fraction, so a whole amount
                                // leaves it null. The format keeps every significant digit instead
                                // of rounding to two: 0.125 yields "125" and 0.05 yields "05".
                                СвУстКап.РазмерКоп = kopecks;
                            }
                            break;
                        }
                    case 5:
                        {
                            СвУстКап.КодВидИзм = ФайлДокументСвЮЛСвУстКапКодВидИзм.Item4;
                            // This branch repeats the РазмерРуб, fraction and РазмерКоп
                            // calculation of the previous branch and differs only in the КодВидИзм
                            // member. A change to the amount rules must be made in both branches.
                            СвУстКап.РазмерРуб = System.Math.Truncate(csrObjUL.Capital[0].Summa.AsFloat).ToString();
                            if ((csrObjUL.Capital[0].SummaChisl.Value + csrObjUL.Capital[0].SummaZnam.Value) > 0)
                                СвУстКап.РазмерРуб += " " + csrObjUL.Capital[0].SummaChisl + "/" + csrObjUL.Capital[0].SummaZnam;
                            decimal dec = csrObjUL.Capital[0].Summa.AsFloat % 1m;
                            if (dec != 0)
                            {
                                string kopecks = System.Math.Abs(dec).ToString("0.00##########################", System.Globalization.CultureInfo.InvariantCulture);
                                if (kopecks.Length > 2)
                                    kopecks = kopecks.Substring(2);
                                СвУстКап.РазмерКоп = kopecks;
                            }
                            break;
                        }
                    default:
                        {
                            // An unrecognised Idvidizm, zero included, still leaves СвУстКап in
                            // place with no КодВидИзм and no amounts.
                            errMes += "Не выбран вид изменения уставного капитала" + System.Environment.NewLine;
                            break;
                        }
                }
            }

            // блок ДержРстрАО
            if (csrObjUL.RDA.Count() > 0 && !csrObjUL.RDA[0].IdVidObj.IsEmpty())
            {
                // There are two gates. The first RDA entry must have a non-empty IdVidObj, and its
                // first RULObj must carry a non-empty RUL. Failing either leaves ДержРстрАО null
                // without any error.
                if ((csrObjUL.RDA[0].RULObj.Count() > 0) && (!csrObjUL.RDA[0].RULObj[0].RUL.IsEmpty()))
                {
                    // ДержРстрАО is created before its fields are validated. A holder with neither
                    // INN nor OGRN still appears in the output, together with two error lines.
                    ДержРстрАО = new ФайлДокументСвЮЛДержРстрАО();
                    // INN and OGRN are checked separately. A holder with only an OGRN yields one
                    // error line for the INN and still has its ОГРН set.
                    if (!csrObjUL.RDA[0].RULObj[0].RUL.INN.IsEmpty())
                    {
                        ДержРстрАО.ИННЮЛ = csrObjUL.RDA[0].RULObj[0].RUL.INN.AsString;
                    }
                    else
                    {
                        errMes += "Не указан ИНН RDA" + System.Environment.NewLine;
                    }
                    if (!csrObjUL.RDA[0].RULObj[0].RUL.OGRN.IsEmpty())
                    {
                        ДержРстрАО.ОГРН = csrObjUL.RDA[0].RULObj[0].RUL.OGRN.AsString;
                    }
                    else
                    {
                        errMes += "Не указан ОГРН RDA" + System.Environment.NewLine;
                    }
                    // The access flag for this block comes from the entity-wide ClosedSved list,
                    // not from the RDA entry. The first record with IdVidObj 202 and a non-zero
                    // status decides: status 1 gives Item1, 3 gives Item2, and any other non-zero
                    // value, such as 2, appends an error.
                    List<RecordClosedSved> tmpRecord = new List<RecordClosedSved>();
                    tmpRecord.AddRange(from r in csrObjUL.ClosedSved
                                       where r.IdVidObj.Value == 202
                                             && r.IdStatus.Value != 0
                                       select r);
                    // Records with status 0 never reach the switch because the filter drops them.
                    // Only the first remaining record is inspected, even when several match.
                    if (tmpRecord.Count() > 0)
                    {
                        if (!tmpRecord[0].IsEmptyOrDefault())
                        {
                            switch (tmpRecord[0].IdStatus.Value)
                            {
                                case 1:
                                    {
                                        ДержРстрАО.ДосСвSpecified = true;
                                        ДержРстрАО.ДосСв = ФайлДокументСвЮЛДержРстрАОДосСв.Item1;
                                        break;
                                    }
                                case 3:
                                    {
                                        ДержРстрАО.ДосСвSpecified = true;
                                        ДержРстрАО.ДосСв = ФайлДокументСвЮЛДержРстрАОДосСв.Item2;
                                        break;
                                    }
                                default:
                                    errMes += "Не опознано значение ограничения доступа" + System.Environment.NewLine;
                                    break;
                            }
                        }
                    }
                }
            }

            // This accesses AdrMN[0] only when the list is non-empty, as does the address block
            // further down.
            if (csrObjUL.AdrMN.Any())
            {
                // PrzMNCh 1 or 2 creates ИзмМНЮЛ with Item1, and 3 creates it with Item2. There is
                // no default branch, so 0 or any other value leaves ИзмМНЮЛ null without an error.
                switch (csrObjUL.AdrMN[0].PrzMNCh.Value)
                {
                    case 1:
                    case 2:
                        {
                            ИзмМНЮЛ = new ФайлДокументСвЮЛИзмМНЮЛ();
                            ИзмМНЮЛ.ВидРешИзмМН = ФайлДокументСвЮЛИзмМНЮЛВидРешИзмМН.Item1;
                            break;
                        }
                    case 3:
                        // The object initializer gives the same result as the two-step form in the
                        // branch above.
                        ИзмМНЮЛ = new ФайлДокументСвЮЛИзмМНЮЛ { ВидРешИзмМН = ФайлДокументСвЮЛИзмМНЮЛВидРешИзмМН.Item2 };
                        break;
                }
            }

            // блок КорпДог
            if (csrObjUL.CharterCorp.Any(r => r.IdStatus.Value != 0))
            {
                // The block exists when any CharterCorp entry has a non-zero status, but its flags
                // are set only by matching status and type pairs. The four checks run in order. If
                // type-1 entries with status 1 and with status 3 both exist, the later check wins
                // and ПрПравУчХО ends as Item2. Type 2 works the same way for ПрОгрОтчДол.
                СвКорпДог = new ФайлДокументСвЮЛСвКорпДог();
                // An entry with status 2, or with a type other than 1 or 2, causes СвКорпДог to be
                // created but matches none of these checks. СвКорпДог can therefore end up with
                // neither flag specified.
                if (csrObjUL.CharterCorp.Any(r => r.IdStatus.Value == 1 && r.IdType.Value == 1))
                {
                    СвКорпДог.ПрПравУчХОSpecified = true;
                    СвКорпДог.ПрПравУчХО = ФайлДокументСвЮЛСвКорпДогПрПравУчХО.Item1;
                }
                if (csrObjUL.CharterCorp.Any(r => r.IdStatus.Value == 3 && r.IdType.Value == 1))
                {
                    СвКорпДог.ПрПравУчХОSpecified = true;
                    СвКорпДог.ПрПравУчХО = ФайлДокументСвЮЛСвКорпДогПрПравУчХО.Item2;
                }
                if (csrObjUL.CharterCorp.Any(r => r.IdStatus.Value == 1 && r.IdType.Value == 2))
                {
                    СвКорпДог.ПрОгрОтчДолSpecified = true;
                    СвКорпДог.ПрОгрОтчДол = ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол.Item1;
                }
                if (csrObjUL.CharterCorp.Any(r => r.IdStatus.Value == 3 && r.IdType.Value == 2))
                {
                    СвКорпДог.ПрОгрОтчДолSpecified = true;
                    СвКорпДог.ПрОгрОтчДол = ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол.Item2;
                }
            }

            // блок АдрЭлПочт
            List<RecordContactObj> tmpObj = new List<RecordContactObj>();
            // Only contact records with IdVidObj 703 are collected, and only the first one is used
            // even when several exist.
            tmpObj.AddRange(from r in csrObj.UL[0].ContactObj
                            where r.IdVidObj.Value == 703
                            select r);
            // The first kind-703 record must itself have content. An empty first record suppresses
            // the block even if a later record holds an address.
            if (tmpObj.Count > 0 && !tmpObj[0].IsEmptyOrDefault())
            {
                АдрЭлПочт = new ФайлДокументСвЮЛАдрЭлПочт();
                // This block accepts status 2 as Item2 and treats status 3 as unrecognised; status
                // 1 gives Item1. An unrecognised status appends an error, but the object and the
                // e-mail are still filled.
                switch (tmpObj[0].IdStatus.Value)
                {
                    case 1:
                        {
                            АдрЭлПочт.ВидДейств = ФайлДокументСвЮЛАдрЭлПочтВидДейств.Item1;
                            break;
                        }
                    case 2:
                        {
                            АдрЭлПочт.ВидДейств = ФайлДокументСвЮЛАдрЭлПочтВидДейств.Item2;
                            break;
                        }
                    default:
                        errMes += "Недопустимое значение для " + System.Environment.NewLine;
                        break;
                }
                // The address is copied only when present. A record with just a status yields
                // АдрЭлПочт with a ВидДейств and no Email.
                if (!tmpObj[0].Contact.EMail.IsEmpty())
                {
                    АдрЭлПочт.Email = tmpObj[0].Contact.EMail.AsString;
                }
            }

            // блок ДосСв
            List<RecordClosedSved> tmp1Obj = new List<RecordClosedSved>();
            // The first ClosedSved record with IdVidObj 1001 and a non-zero status decides the
            // entity-level ДосСв. Records with status 0 are filtered out, so they never trigger
            // the error branch below.
            tmp1Obj.AddRange(from r in csrObj.UL[0].ClosedSved
                             where r.IdVidObj.Value == 1001
                                   && r.IdStatus.Value != 0
                             select r);
            if (tmp1Obj.Count > 0)
            {
                if (!tmp1Obj[0].IsEmptyOrDefault())
                {
                    // In each case the last assignment decides the value, so status 1 ends as
                    // Item1 and status 3 ends as Item2. Status 2 or any other non-zero value
                    // appends an error and leaves ДосСвSpecified false.
                    switch (tmp1Obj[0].IdStatus.Value)
                    {
                        case 1:
                            {
                                ДосСв = ФайлДокументСвЮЛДосСв.Item1;
                                ДосСвSpecified = true;
                                ДосСв = ФайлДокументСвЮЛДосСв.Item1;
                                break;
                            }
                        case 3:
                            {
                                ДосСв = ФайлДокументСвЮЛДосСв.Item1;
                                ДосСвSpecified = true;
                                ДосСв = ФайлДокументСвЮЛДосСв.Item2;
                                break;
                            }
                        default:
                            errMes += "Не опознано значение ограничения доступа" + System.Environment.NewLine;
                            break;
                    }
                }
            }

            // блок ДосСвПрав
            List<RecordClosedSved> tmpp1Obj = new List<RecordClosedSved>();
            // This uses the same selection as the previous block, with IdVidObj 100999, and feeds
            // ДосСвПрав. The last assignment in each case again decides the value.
            tmpp1Obj.AddRange(from r in csrObj.UL[0].ClosedSved
                              where r.IdVidObj.Value == 100999
                                    && r.IdStatus.Value != 0
                              select r);
            if (tmpp1Obj.Count > 0)
            {
                if (!tmpp1Obj[0].IsEmptyOrDefault())
                {
                    switch (tmpp1Obj[0].IdStatus.Value)
                    {
                        case 1:
                            {
                                ДосСвПрав = ФайлДокументСвЮЛДосСвПрав.Item1;
                                ДосСвПравSpecified = true;
                                ДосСвПрав = ФайлДокументСвЮЛДосСвПрав.Item1;
                                break;
                            }
                        case 3:
                            {
                                ДосСвПрав = ФайлДокументСвЮЛДосСвПрав.Item1;
                                ДосСвПравSpecified = true;
                                ДосСвПрав = ФайлДокументСвЮЛДосСвПрав.Item2;
                                break;
                            }
                        default:
                            errMes += "Не опознано значение ограничения доступа" + System.Environment.NewLine;
                            break;
                    }
                }
            }

            // СвНаимЮЛ is created when there is a NameUL entry, any NameCE entry at all, or a
            // NameI entry with a non-blank OKIN. The NameCE test accepts blank entries, so a list
            // holding only an empty NameCE record yields СвНаимЮЛ with neither sub-block.
            if (csrObjUL.NameUL.Count > 0 || csrObjUL.NameCE.Any() || csrObjUL.NameI.Any(r => r.OKIN.Value.Trim() != ""))
            {
                // tmpList is reused for several NameCE filters below. Each reuse is preceded by
                // Clear, so the results of one filter never mix with the next.
                List<RecordNameCE> tmpList = new List<RecordNameCE>();
                СвНаимЮЛ = new ФайлДокументСвЮЛСвНаимЮЛ();
                // The НаимЮЛРус sub-block needs either a NameUL entry or a NameCE entry of IdType
                // 2 that has a name or a non-zero status.
                if (csrObjUL.NameUL.Count > 0 || csrObjUL.NameCE.Any(r => r.IdType.Value == 2 && (r.Name.Value.Trim() != "" || r.IdStatus.Value != 0)))
                {
                    // блок НаимЮЛРус
                    СвНаимЮЛ.НаимЮЛРус = new ФайлДокументСвЮЛСвНаимЮЛНаимЮЛРус();
                    // The full name comes only from NameUL[0].NameP. Input that reaches this
                    // sub-block only through NameCE creates НаимЮЛРус without НаимЮЛПолнР.
                    if (csrObjUL.NameUL.Count > 0 && !csrObjUL.NameUL[0].NameP.IsEmpty())
                    {
                        СвНаимЮЛ.НаимЮЛРус.НаимЮЛПолнР = csrObjUL.NameUL[0].NameP.Value;
                    }

                    // The first IdType 2 entry supplies НаимЮЛСокр and the status. Status 1 gives
                    // Item1 and 3 gives Item2. Any other status leaves ВидДейств unspecified with
                    // no error. A blank name leaves НаимЮЛСокр null while the status is still
                    // used.
                    tmpList.AddRange(from r in csrObjUL.NameCE
                                     where r.IdType.Value == 2
                                           && (r.Name.Value.Trim() != "" || r.IdStatus.Value != 0)
                                     select r);
                    if (tmpList.Any())
                    {
                        if (tmpList[0].Name.Value.Trim() != "")
                            СвНаимЮЛ.НаимЮЛРус.НаимЮЛСокр = tmpList[0].Name.Value;
                        if (tmpList[0].IdStatus.Value == 1)
                        {
                            СвНаимЮЛ.НаимЮЛРус.ВидДействSpecified = true;
                            СвНаимЮЛ.НаимЮЛРус.ВидДейств = ФайлДокументСвЮЛСвНаимЮЛНаимЮЛРусВидДейств.Item1;

                        }
                        else if (tmpList[0].IdStatus.Value == 3)
                        {
                            СвНаимЮЛ.НаимЮЛРус.ВидДействSpecified = true;
                            СвНаимЮЛ.НаимЮЛРус.ВидДейств = ФайлДокументСвЮЛСвНаимЮЛНаимЮЛРусВидДейств.Item2;
                        }
                    }
                }

                // блок НалНаимИн
                tmpList.Clear();
                // НалНаимИн has two sources: NameCE entries of any IdType except 2, and NameI
                // entries with a non-blank OKIN. Either source alone is enough to create
                // НалНаимИн.
                tmpList.AddRange(from r in csrObjUL.NameCE
                                 where r.IdType.Value != 2
                                       && (r.Name.Value.Trim() != "" || r.IdStatus.Value != 0)
                                 select r);
                List<RecordNameI> tmpList2 = new List<RecordNameI>();
                tmpList2.AddRange(from r in csrObjUL.NameI
                                  where r.OKIN.Value.Trim() != ""
                                  select r);
                if (tmpList.Count > 0 || tmpList2.Count > 0)
                {
                    СвНаимЮЛ.НалНаимИн = new ФайлДокументСвЮЛСвНаимЮЛНалНаимИн();
                    // Within the NameCE source, IdType 3 fills НаимЮЛАнПолн and IdType 4 fills
                    // НаимЮЛАнСокр. Each comes from its first matching entry, with the same status
                    // mapping as НаимЮЛРус. An entry of another type, such as 5, creates НалНаимИн
                    // but fills nothing in it.
                    if (tmpList.Any())
                    {
                        tmpList.Clear();
                        tmpList.AddRange(from r in csrObjUL.NameCE
                                         where r.IdType.Value == 3
                                               && (r.Name.Value.Trim() != ""
                                                   || r.IdStatus.Value != 0)
                                         select r);
                        if (tmpList.Any())
                        {
                            if (tmpList[0].Name.Value.Trim() != "")
                                СвНаимЮЛ.НалНаимИн.НаимЮЛАнПолн = tmpList[0].Name.Value;
                            if (tmpList[0].IdStatus.Value == 1)
                            {
                                СвНаимЮЛ.НалНаимИн.ВидДействПолнSpecified = true;
                                СвНаимЮЛ.НалНаимИн.ВидДействПолн =
                                    ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействПолн.Item1;

                            }
                            else if (tmpList[0].IdStatus.Value == 3)
                            {
                                СвНаимЮЛ.НалНаимИн.ВидДействПолнSpecified = true;
                                СвНаимЮЛ.НалНаимИн.ВидДействПолн =
                                    ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействПолн.Item2;
                            }
                        }

                        tmpList.Clear();
                        tmpList.AddRange(from r in csrObjUL.NameCE
                                         where r.IdType.Value == 4
                                               && (r.Name.Value.Trim() != "" || r.IdStatus.Value != 0)
                                         select r);
                        if (tmpList.Any())
                        {
                            if (tmpList[0].Name.Value.Trim() != "")
                                СвНаимЮЛ.НалНаимИн.НаимЮЛАнСокр = tmpList[0].Name.Value;
                            if (tmpList[0].IdStatus.Value == 1)
                            {
                                СвНаимЮЛ.НалНаимИн.ВидДействСокрSpecified = true;
                                СвНаимЮЛ.НалНаимИн.ВидДействСокр = ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействСокр.Item1;

                            }
                            else if (tmpList[0].IdStatus.Value == 3)
                            {
                                СвНаимЮЛ.НалНаимИн.ВидДействСокрSpecified = true;
                                СвНаимЮЛ.НалНаимИн.ВидДействСокр = ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействСокр.Item2;
                            }
                        }
                    }

                    // NameI entries are split by status: status 1 values go to НаимИнВн, status 3
                    // values go to НаимИнИскл, and any other status is dropped. Each array is
                    // built only when its own filter finds entries; otherwise it stays null.
                    if (tmpList2.Any())
                    {
                        tmpList2.Clear();
                        tmpList2.AddRange(from r in csrObjUL.NameI
                                          where r.OKIN.Value.Trim() != "" && r.IdStatus.Value == 1
                                          select r);
                        if (tmpList2.Any())
                        {
                            // The array is sized to the filtered count, and j advances only when a
                            // value is written, so values are packed from index 0 in source order.
                            // OKIN.Value is copied as it is, without the trim used in the filter.
                            СвНаимЮЛ.НалНаимИн.НаимИнВн = new string[tmpList2.Count];
                            var j = 0;
                            foreach (RecordNameI rni in tmpList2)
                            {
                                if (rni.OKIN.AsString != "")
                                {
                                    СвНаимЮЛ.НалНаимИн.НаимИнВн[j] = rni.OKIN.Value;
                                    j++;
                                }
                            }
                        }

                        tmpList2.Clear();
                        tmpList2.AddRange(from r in csrObjUL.NameI
                                          where r.OKIN.Value.Trim() != "" && r.IdStatus.Value == 3
                                          select r);
                        if (tmpList2.Any())
                        {
                            // Built the same way as НаимИнВн, this time from the status-3 entries.
                            СвНаимЮЛ.НалНаимИн.НаимИнИскл = new string[tmpList2.Count];
                            var j = 0;
                            foreach (RecordNameI rni in tmpList2)
                            {
                                if (rni.OKIN.AsString != "")
                                {
                                    СвНаимЮЛ.НалНаимИн.НаимИнИскл[j] = rni.OKIN.Value;
                                    j++;
                                }
                            }
                        }
                    }
                }
            }

            // блок АдрМНЮЛ
            if ((csrObjUL.AdrMN.Any() && Common_RO_R.ChAdr.ChAdrRf(csrObjUL.AdrMN[0].Adr)) || (csrObjUL.Adr.Any() && Common_RO_R.ChAdr.ChAdrRf(csrObjUL.Adr[0].Adr)))
            {
                // AdrMN[0] and Adr[0] are read only when present. The block is created when
                // either address passes the Russian-address check, and each part is filled only
                // for the address that passed.
                СвАдрМНЮЛ = new ФайлДокументСвЮЛСвАдрМНЮЛ();
                // место нахождения постоянно
                if (csrObjUL.AdrMN.Any() && Common_RO_R.ChAdr.ChAdrRf(csrObjUL.AdrMN[0].Adr))
                {
                    // МНЮЛ uses Common_11.МестоФИАСТип, while АдрМНЮЛ below uses
                    // Common_RO_R.АдрФИАСТип. Both Fill calls receive the source Adr by reference
                    // and the same false argument, and append their own messages to errMes.
                    СвАдрМНЮЛ.МНЮЛ = new Common_11.МестоФИАСТип();
                    СвАдрМНЮЛ.МНЮЛ.Fill(ref csrObjUL.AdrMN[0].Adr, ref errMes, false);
                }
                // адрес юридического лица
                if (csrObjUL.Adr.Any() && Common_RO_R.ChAdr.ChAdrRf(csrObjUL.Adr[0].Adr))
                {
                    СвАдрМНЮЛ.АдрМНЮЛ = new Common_RO_R.АдрФИАСТип();
                    СвАдрМНЮЛ.АдрМНЮЛ.Fill(ref csrObjUL.Adr[0].Adr, ref errMes, false);
                }
            }

            // блок УчУчрЮЛ
            if (csrObjUL.Uchr.Count > 0)
            {
                // Only Uchr records of kind 1 or 2 go into УчУчрЮЛ, one output element per record,
                // in source order. Kind 1 produces a УчУчрЮЛРос item and kind 2 produces a
                // УчУчрЮЛИн item. Kind 3 records are handled further down, inside the same Uchr
                // check.
                List<RecordUchr> list = new List<RecordUchr>();
                list.AddRange(from r in csrObjUL.Uchr
                              where r.IdVidObj.Value == 1
                                    || r.IdVidObj.Value == 2
                              select r);
                if (list.Count() > 0)
                {
                    // The array length equals the number of kind 1 and kind 2 records. Index i
                    // pairs each output element with list[i] throughout the loop.
                    УчУчрЮЛ = new ФайлДокументСвЮЛУчУчрЮЛ[list.Count()];
                    for (var i = 0; i < list.Count(); i++)
                    {
                        УчУчрЮЛ[i] = new ФайлДокументСвЮЛУчУчрЮЛ();
                        // ПричВнСв starts as Item1, and each recognised status overwrites it. An
                        // unrecognised status therefore leaves Item1 together with an error line.
                        УчУчрЮЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item1;
                        if (list[i].IdVidObj.Value == 1)
                        {
                            // Item is set to an empty object before the status switch, so it is
                            // never null even when the switch only reports an error. Recognised
                            // statuses replace it with tmp.
                            УчУчрЮЛ[i].Item = new ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос();
                            ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос tmp = new ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос();
                            // Status 1 fills only УчУчрЮлРосВн, from the first RULObj entry.
                            // Status 3 fills only УчУчрЮЛРосСод, from RULBef. Status 2 fills
                            // УчУчрЮЛРосСод from RULBef, and adds УчУчрЮлРосВн when the first
                            // RULObj holds a non-empty RUL.
                            switch (list[i].IdStatus.Value)
                            {
                                case 1:
                                    {
                                        УчУчрЮЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item1;
                                        tmp.УчУчрЮлРосВн = new Common_11.СвЮЛТип();
                                        // The shared СвЮЛТип.Fill receives the RUL field by
                                        // reference and appends its own messages to errMes.
                                        tmp.УчУчрЮлРосВн.Fill(ref list[i].RULObj[0].RUL, ref errMes);
                                        УчУчрЮЛ[i].Item = tmp;
                                        break;
                                    }
                                case 3:
                                    {
                                        УчУчрЮЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item2;
                                        tmp.УчУчрЮЛРосСод = new Common_11.СвЮЛТип();
                                        tmp.УчУчрЮЛРосСод.Fill(ref list[i].RULBef, ref errMes);
                                        УчУчрЮЛ[i].Item = tmp;
                                        break;
                                    }
                                case 2:
                                    {
                                        УчУчрЮЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item3;
                                        tmp.УчУчрЮЛРосСод = new Common_11.СвЮЛТип();
                                        tmp.УчУчрЮЛРосСод.Fill(ref list[i].RULBef, ref errMes);
                                        // The УчУчрЮлРосВн part of status 2 is optional. Without a
                                        // RULObj entry, or with an empty one, only УчУчрЮЛРосСод
                                        // is sent.
                                        if (list[i].RULObj.Any() && !list[i].RULObj[0].RUL.IsEmptyOrDefault())
                                        {
                                            tmp.УчУчрЮлРосВн = new Common_11.СвЮЛТип();
                                            tmp.УчУчрЮлРосВн.Fill(ref list[i].RULObj[0].RUL, ref errMes);
                                        }
                                        УчУчрЮЛ[i].Item = tmp;
                                        break;
                                    }
                                default:
                                    errMes += "Не указана причина внесения сведений" + System.Environment.NewLine;
                                    break;
                            }
                        }
                        else // idVidObj.Value == 2
                        {
                            УчУчрЮЛ[i].Item = new ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн();
                            ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн tmp = new ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн();
                            // Kind 2 records follow the same 1, 3, 2 scheme. For status 3, Item is
                            // replaced only when IULBef has data, so an empty IULBef leaves the
                            // empty object created above. Status 2 always stores tmp, which may
                            // then hold only УчУчрЮЛИнВн.
                            switch (list[i].IdStatus.Value)
                            {
                                case 1:
                                    {
                                        УчУчрЮЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item1;
                                        tmp.УчУчрЮЛИнВн = new Common_11.СвЮЛНИнТип();
                                        tmp.УчУчрЮЛИнВн.Fill(ref list[i].IULObj[0].IUL, ref errMes);
                                        УчУчрЮЛ[i].Item = tmp;
                                        break;
                                    }
                                case 3:
                                    {
                                        УчУчрЮЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item2;
                                        if (!list[i].IULBef.IsEmptyOrDefault())
                                        {
                                            tmp.УчУчрЮЛИнСод = new ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИнУчУчрЮЛИнСод();
                                            // ИННЮЛ is set only when ChINN accepts IULBef, while
                                            // НаимЮЛПолнРус is copied unconditionally. ОКСМ comes
                                            // from the SpOKSM dictionary: a key that is not found
                                            // returns null, and ОКСМ stays unset without an error.
                                            if (Common_RO_R.ChIUL.ChINN(list[i].IULBef))
                                                tmp.УчУчрЮЛИнСод.ИННЮЛ = list[i].IULBef.INN.AsString;
                                            tmp.УчУчрЮЛИнСод.НаимЮЛПолнРус = list[i].IULBef.NameP.AsString;
                                            var okcm =
                                                CSRDict.SpOKSM.GetRecordByKey(list[i].IULBef.IdOKSM.Value);
                                            if (okcm != null)
                                            {
                                                tmp.УчУчрЮЛИнСод.ОКСМ = okcm.Kod.ToString();
                                            }
                                            УчУчрЮЛ[i].Item = tmp;
                                        }
                                        break;
                                    }
                                case 2:
                                    {
                                        УчУчрЮЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item3;
                                        if (!list[i].IULBef.IsEmptyOrDefault())
                                        {
                                            tmp.УчУчрЮЛИнСод = new ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИнУчУчрЮЛИнСод();
                                            if (Common_RO_R.ChIUL.ChINN(list[i].IULBef))
                                                tmp.УчУчрЮЛИнСод.ИННЮЛ = list[i].IULBef.INN.AsString;
                                            tmp.УчУчрЮЛИнСод.НаимЮЛПолнРус = list[i].IULBef.NameP.AsString;
                                            var okcm =
                                                CSRDict.SpOKSM.GetRecordByKey(list[i].IULBef.IdOKSM.Value);
                                            if (okcm != null)
                                            {
                                                tmp.УчУчрЮЛИнСод.ОКСМ = okcm.Kod.ToString();
                                            }
                                        }
                                        // As in the kind 1 branch, status 2 adds УчУчрЮЛИнВн only
                                        // when the first IULObj holds a non-empty IUL.
                                        if (list[i].IULObj.Any() && !list[i].IULObj[0].IUL.IsEmptyOrDefault())
                                        {
                                            tmp.УчУчрЮЛИнВн = new Common_11.СвЮЛНИнТип();
                                            tmp.УчУчрЮЛИнВн.Fill(ref list[i].IULObj[0].IUL, ref errMes);
                                        }
                                        УчУчрЮЛ[i].Item = tmp;
                                        break;
                                    }
                                default:
                                    errMes += "Не указана причина внесения сведений" + System.Environment.NewLine;
                                    break;
                            }
                        }

                        // Shares are matched by both Num and IdVidObj, so founder numbers only
                        // need to be unique within one kind. A kind-1 record and a kind-2 record
                        // with the same Num get different shares. Only the first match is used.
                        List<RecordUchrDolya> tmpDol2 = new List<RecordUchrDolya>();
                        tmpDol2.AddRange(from r in csrObjUL.UchrDolya
                                         where r.Num.Value == list[i].Num.Value
                                               && r.IdVidObj.Value == list[i].IdVidObj.Value
                                         select r);
                        if (tmpDol2.Count > 0)
                        {
                            if (!tmpDol2[0].IsEmptyOrDefault())
                            {
                                // ДоляУстКап is built only when the matched record is not
                                // empty-or-default. Its content comes entirely from the shared
                                // ДоляУстКапТип.Fill.
                                УчУчрЮЛ[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                                УчУчрЮЛ[i].ДоляУстКап.Fill(tmpDol2[0], ref errMes);
                            }
                        }

                        // Only the record's own first ClosedSved entry is read. Status 1 or 3 sets
                        // ДосСв; any other status leaves it unspecified without an error.
                        if (list[i].ClosedSved.Any())
                        {
                            if (list[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                УчУчрЮЛ[i].ДосСвSpecified = true;
                                УчУчрЮЛ[i].ДосСв = ФайлДокументСвЮЛУчУчрЮЛДосСв.Item1;
                            }
                            else if (list[i].ClosedSved[0].IdStatus.Value == 3)
                            {
                                УчУчрЮЛ[i].ДосСвSpecified = true;
                                УчУчрЮЛ[i].ДосСв = ФайлДокументСвЮЛУчУчрЮЛДосСв.Item2;
                            }
                        }

                        // СвОбъемПрав uses the same Num-and-kind match as the share. The
                        // description is copied only when it is not empty, and ВидДейств is
                        // assigned only for status 1 or 3.
                        List<RecordUchrDolyaPrav> tmpPrav2 = new List<RecordUchrDolyaPrav>();
                        tmpPrav2.AddRange(from r in csrObjUL.UchrDolyaPrav
                                          where r.Num.Value == list[i].Num.Value
                                                && r.IdVidObj.Value == list[i].IdVidObj.Value
                                          select r);
                        if (tmpPrav2.Count > 0)
                        {
                            if (!tmpPrav2[0].IsEmptyOrDefault())
                            {
                                // СвОбъемПрав is created once the first matching record has any
                                // content, even when neither the description nor a status of 1 or
                                // 3 is then set.
                                УчУчрЮЛ[i].СвОбъемПрав = new Common_11.ОбъемПравТип();
                                if (tmpPrav2[0].PravDescr.Value != "")
                                    УчУчрЮЛ[i].СвОбъемПрав.ОбъемПрав = tmpPrav2[0].PravDescr.Value;

                                if (tmpPrav2[0].IdStatus.Value == 1)
                                {
                                    УчУчрЮЛ[i].СвОбъемПрав.ВидДейств = Common_11.ОбъемПравТипВидДейств.Item1;
                                }
                                else if (tmpPrav2[0].IdStatus.Value == 3)
                                {
                                    УчУчрЮЛ[i].СвОбъемПрав.ВидДейств = Common_11.ОбъемПравТипВидДейств.Item2;
                                }
                            }
                        }

                        // One ЗалЧастДол element is created per UchrZalogDolya entry, index for
                        // index, and each is filled by ЗалЧастДолТип.Fill.
                        if (list[i].UchrZalogDolya.Any())
                        {
                            var j = list[i].UchrZalogDolya.Count();
                            УчУчрЮЛ[i].ЗалЧастДол = new ЗалЧастДолТип[j];
                            for (var jj = 0; jj < j; jj++)
                            {
                                УчУчрЮЛ[i].ЗалЧастДол[jj] = new ЗалЧастДолТип();
                                УчУчрЮЛ[i].ЗалЧастДол[jj].Fill(list[i].UchrZalogDolya[jj], ref errMes);
                            }
                        }

                        // UchrUpr entries are copied the same way, one СвДовУправ element each,
                        // aligned by index jj.
                        if (list[i].UchrUpr.Any())
                        {
                            var j = list[i].UchrUpr.Count();
                            УчУчрЮЛ[i].СвДовУправ = new ФайлДокументСвЮЛУчУчрЮЛСвДовУправ[j];
                            for (var jj = 0; jj < j; jj++)
                            {
                                УчУчрЮЛ[i].СвДовУправ[jj] = new ФайлДокументСвЮЛУчУчрЮЛСвДовУправ();
                                УчУчрЮЛ[i].СвДовУправ[jj].Fill(list[i].UchrUpr[jj], ref errMes);
                            }
                        }
                    }
                }

                // блок УчУчрФЛ
                List<RecordUchr> personFounders = new List<RecordUchr>();
                // Records of kind 3 fill УчУчрФЛ. This filter sits inside the Uchr.Count check,
                // like the kind 1 and 2 records, and follows the same 1, 3, 2 status scheme.
                personFounders.AddRange(from r in csrObjUL.Uchr
                               where r.IdVidObj.Value == 3
                               select r);
                if (personFounders.Count > 0)
                {
                    // The array length equals the kind-3 count. personFounders[i] and УчУчрФЛ[i]
                    // share an index throughout the loop.
                    УчУчрФЛ = new ФайлДокументСвЮЛУчУчрФЛ[personFounders.Count];
                    for (var i = 0; i < personFounders.Count; i++)
                    {
                        УчУчрФЛ[i] = new ФайлДокументСвЮЛУчУчрФЛ();
                        УчУчрФЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрФЛПричВнСв.Item1;
                        // Status 1 fills УчУчрФЛВн from the first FLObj, and status 3 fills
                        // УчУчрФЛСод from FLBef. Status 2 fills УчУчрФЛСод and adds УчУчрФЛВн only
                        // when the first FLObj is non-empty. ПричВнСв keeps its preset Item1 when
                        // the status is unrecognised.
                        switch (personFounders[i].IdStatus.Value)
                        {
                            case 1:
                                {
                                    УчУчрФЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрФЛПричВнСв.Item1;
                                    УчУчрФЛ[i].УчУчрФЛВн = new ФайлДокументСвЮЛУчУчрФЛУчУчрФЛВн();
                                    УчУчрФЛ[i].УчУчрФЛВн.Fill(personFounders[i].FLObj[0].FL, ref errMes);
                                    break;
                                }
                            case 3:
                                {
                                    УчУчрФЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрФЛПричВнСв.Item2;
                                    УчУчрФЛ[i].УчУчрФЛСод = new ФайлДокументСвЮЛУчУчрФЛУчУчрФЛСод();
                                    УчУчрФЛ[i].УчУчрФЛСод.Fill(ref personFounders[i].FLBef, ref errMes);
                                    break;
                                }
                            case 2:
                                {
                                    УчУчрФЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрФЛПричВнСв.Item3;
                                    УчУчрФЛ[i].УчУчрФЛСод = new ФайлДокументСвЮЛУчУчрФЛУчУчрФЛСод();
                                    УчУчрФЛ[i].УчУчрФЛСод.Fill(ref personFounders[i].FLBef, ref errMes);
                                    if (personFounders[i].FLObj.Any() && !personFounders[i].FLObj[0].IsEmptyOrDefault())
                                    {
                                        УчУчрФЛ[i].УчУчрФЛВн = new ФайлДокументСвЮЛУчУчрФЛУчУчрФЛВн();
                                        УчУчрФЛ[i].УчУчрФЛВн.Fill(personFounders[i].FLObj[0].FL, ref errMes);
                                    }
                                    break;
                                }
                            default:
                                errMes += "Не указана причина внесения сведений" + System.Environment.NewLine;
                                break;
                        }

                        List<RecordUchrDolya> tmpDol2 = new List<RecordUchrDolya>();
                        // The kind is written here as the literal 3. It equals the record's
                        // IdVidObj because of the filter above, so this is the same Num-and-kind
                        // rule used for kinds 1 and 2.
                        tmpDol2.AddRange(from r in csrObjUL.UchrDolya
                                         where r.Num.Value == personFounders[i].Num.Value
                                               && r.IdVidObj.Value == 3
                                         select r);
                        if (tmpDol2.Count() > 0)
                        {
                            if (!tmpDol2[0].IsEmptyOrDefault())
                            {
                                УчУчрФЛ[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                                УчУчрФЛ[i].ДоляУстКап.Fill(tmpDol2[0], ref errMes);
                            }
                        }

                        List<RecordUchrDolyaPrav> tmpPrav2 = new List<RecordUchrDolyaPrav>();
                        tmpPrav2.AddRange(from r in csrObjUL.UchrDolyaPrav
                                          where r.Num.Value == personFounders[i].Num.Value
                                                && r.IdVidObj.Value == personFounders[i].IdVidObj.Value
                                          select r);
                        if (tmpPrav2.Count() > 0)
                        {
                            if (!tmpPrav2[0].IsEmptyOrDefault())
                            {
                                УчУчрФЛ[i].СвОбъемПрав = new Common_11.ОбъемПравТип();
                                if (tmpPrav2[0].PravDescr.Value != "")
                                    УчУчрФЛ[i].СвОбъемПрав.ОбъемПрав = tmpPrav2[0].PravDescr.Value;

                                if (tmpPrav2[0].IdStatus.Value == 1)
                                {
                                    УчУчрФЛ[i].СвОбъемПрав.ВидДейств = Common_11.ОбъемПравТипВидДейств.Item1;
                                }
                                else if (tmpPrav2[0].IdStatus.Value == 3)
                                {
                                    УчУчрФЛ[i].СвОбъемПрав.ВидДейств = Common_11.ОбъемПравТипВидДейств.Item2;
                                }
                            }
                        }

                        if (personFounders[i].ClosedSved.Any())
                        {
                            if (personFounders[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                УчУчрФЛ[i].ДосСвSpecified = true;
                                УчУчрФЛ[i].ДосСв = ФайлДокументСвЮЛУчУчрФЛДосСв.Item1;
                            }
                            else if (personFounders[i].ClosedSved[0].IdStatus.Value == 3)
                            {
                                УчУчрФЛ[i].ДосСвSpecified = true;
                                УчУчрФЛ[i].ДосСв = ФайлДокументСвЮЛУчУчрФЛДосСв.Item2;
                            }
                        }

                        if (personFounders[i].UchrZalogDolya.Any())
                        {
                            var j = personFounders[i].UchrZalogDolya.Count();
                            УчУчрФЛ[i].ЗалЧастДол = new ЗалЧастДолТип[j];
                            for (var jj = 0; jj < j; jj++)
                            {
                                УчУчрФЛ[i].ЗалЧастДол[jj] = new ЗалЧастДолТип();
                                УчУчрФЛ[i].ЗалЧастДол[jj].Fill(personFounders[i].UchrZalogDolya[jj], ref errMes);
                            }
                        }

                        if (personFounders[i].UchrUpr.Any())
                        {
                            var j = personFounders[i].UchrUpr.Count();
                            УчУчрФЛ[i].СвДовУправ = new ФайлДокументСвЮЛУчУчрФЛСвДовУправ[j];
                            for (var jj = 0; jj < j; jj++)
                            {
                                УчУчрФЛ[i].СвДовУправ[jj] = new ФайлДокументСвЮЛУчУчрФЛСвДовУправ();
                                УчУчрФЛ[i].СвДовУправ[jj].Fill(personFounders[i].UchrUpr[jj], ref errMes);
                            }
                        }
                    }
                }
            }

            // блок УчУчрРФСубМО
            if (csrObjUL.UchrRF.Count > 0)
            {
                // Kinds 7 and 8 are excluded here because they feed СвПИФ and ДогИнвТов further
                // down. The remaining records are expected to be of kind 4, 5 or 6. Any other kind
                // gets an error line but still produces an array element.
                List<RecordUchrRF> list = new List<RecordUchrRF>();
                list.AddRange(from r in csrObjUL.UchrRF
                              where r.IdVidObj.Value != 7
                                    && r.IdVidObj.Value != 8
                              select r);
                if (list.Count > 0)
                {
                    // The output array is sized to the records kept after filtering, so list index
                    // and output index stay aligned.
                    УчУчрРФСубМО = new ФайлДокументСвЮЛУчУчрРФСубМО[list.Count];
                    for (var i = 0; i < list.Count; i++)
                    {
                        УчУчрРФСубМО[i] = new ФайлДокументСвЮЛУчУчрРФСубМО();
                        // The outer switch picks ПричВнСв from the status, and the inner switch
                        // picks КодВидУчУчр from the kind. Kind 4 carries no region. Kinds 5 and 6
                        // copy SobstvRegion, and kind 6 also needs a name.
                        switch (list[i].IdStatus.Value)
                        {
                            case 1:
                                {
                                    УчУчрРФСубМО[i].ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОПричВнСв.Item1;
                                    switch (list[i].IdVidObj.Value)
                                    {
                                        case 4:
                                            {
                                                УчУчрРФСубМО[i].КодВидУчУчр = ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item1;
                                                break;
                                            }
                                        case 5:
                                            {
                                                УчУчрРФСубМО[i].КодВидУчУчр = ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item2;
                                                // SobstvRegion.Value is copied to КодРегион as it
                                                // is, with no range check here.
                                                УчУчрРФСубМО[i].КодРегион = list[i].SobstvRegion.Value;
                                                break;
                                            }
                                        case 6:
                                            {
                                                УчУчрРФСубМО[i].КодВидУчУчр = ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item3;
                                                УчУчрРФСубМО[i].КодРегион = list[i].SobstvRegion.Value;
                                                // For status 1, the name comes from SobstvName and
                                                // goes into НаимМОВн. A blank name appends an error,
                                                // and НаимМОВн stays null.
                                                if (list[i].SobstvName.Value.Trim() != "")
                                                {
                                                    УчУчрРФСубМО[i].НаимМОВн = list[i].SobstvName.Value;
                                                }
                                                else
                                                {
                                                    errMes += "Не указано наименование муниципального образования." +
                                                              System.Environment.NewLine;
                                                }
                                                break;
                                            }
                                        default:
                                            {
                                                // Kinds 7 and 8 are filtered out, so this default is
                                                // reached only for kinds other than 4, 5 and 6, such
                                                // as 0.
                                                errMes += "Программная ошибка (УчрРФСубМО). Выгрузка невозможна." +
                                                          System.Environment.NewLine;
                                                break;
                                            }
                                    }
                                    break;
                                }
                            case 3:
                                {
                                    УчУчрРФСубМО[i].ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОПричВнСв.Item2;
                                    switch (list[i].IdVidObj.Value)
                                    {
                                        case 4:
                                            {
                                                УчУчрРФСубМО[i].КодВидУчУчр = ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item1;
                                                break;
                                            }
                                        case 5:
                                            {
                                                УчУчрРФСубМО[i].КодВидУчУчр = ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item2;
                                                УчУчрРФСубМО[i].КодРегион = list[i].SobstvRegion.Value;
                                                break;
                                            }
                                        case 6:
                                            {
                                                УчУчрРФСубМО[i].КодВидУчУчр = ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item3;
                                                УчУчрРФСубМО[i].КодРегион = list[i].SobstvRegion.Value;
                                                // For status 3, the name comes from SobstvNameBef
                                                // and goes into НаимМОСод.
                                                if (list[i].SobstvNameBef.Value.Trim() != "")
                                                {
                                                    УчУчрРФСубМО[i].НаимМОСод = list[i].SobstvNameBef.Value;
                                                }
                                                else
                                                {
                                                    errMes += "Не указано наименование муниципального образования." +
                                                              System.Environment.NewLine;
                                                }
                                                break;
                                            }
                                        default:
                                            {
                                                errMes += "Программная ошибка (УчрРФСубМО). Выгрузка невозможна." +
                                                          System.Environment.NewLine;
                                                break;
                                            }
                                    }
                                    break;
                                }
                            case 2:
                                {
                                    УчУчрРФСубМО[i].ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОПричВнСв.Item3;
                                    switch (list[i].IdVidObj.Value)
                                    {
                                        case 4:
                                            {
                                                УчУчрРФСубМО[i].КодВидУчУчр = ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item1;
                                                break;
                                            }
                                        case 5:
                                            {
                                                УчУчрРФСубМО[i].КодВидУчУчр = ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item2;
                                                УчУчрРФСубМО[i].КодРегион = list[i].SobstvRegion.Value;
                                                break;
                                            }
                                        case 6:
                                            {
                                                УчУчрРФСубМО[i].КодВидУчУчр = ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item3;
                                                УчУчрРФСубМО[i].КодРегион = list[i].SobstvRegion.Value;
                                                // Status 2 copies both names when present, but only
                                                // a blank SobstvNameBef appends an error. A blank
                                                // SobstvName just leaves НаимМОВн null.
                                                if (list[i].SobstvName.Value.Trim() != "")
                                                {
                                                    УчУчрРФСубМО[i].НаимМОВн = list[i].SobstvName.Value;
                                                }
                                                if (list[i].SobstvNameBef.Value.Trim() != "")
                                                {
                                                    УчУчрРФСубМО[i].НаимМОСод = list[i].SobstvNameBef.Value;
                                                }
                                                else
                                                {
                                                    errMes += "Не указано наименование муниципального образования." +
                                                              System.Environment.NewLine;
                                                }
                                                break;
                                            }
                                        default:
                                            {
                                                errMes += "Программная ошибка (УчрРФСубМО). Выгрузка невозможна." +
                                                          System.Environment.NewLine;
                                                break;
                                            }
                                    }
                                    break;
                                }
                            // An unrecognised status, 0 included, leaves both ПричВнСв and
                            // КодВидУчУчр unassigned.
                            default:
                                errMes += "Не указана причина внесения сведений" + System.Environment.NewLine;
                                break;
                        }

                        // блок ДоляУстКап
                        List<RecordUchrDolya> tmpDol2 = new List<RecordUchrDolya>();
                        // Shares are again matched by Num and kind, here 4, 5 or 6. UchrRF numbers
                        // use the same UchrDolya table as the Uchr records but cannot collide with
                        // them across kinds.
                        tmpDol2.AddRange(from r in csrObjUL.UchrDolya
                                         where r.Num.Value == list[i].Num.Value
                                               && r.IdVidObj.Value == list[i].IdVidObj.Value
                                         select r);
                        // The count check and the content check are combined in one condition
                        // here. It behaves the same as the nested form used for the Uchr records.
                        if (tmpDol2.Count() > 0 &&
                            !tmpDol2[0].IsEmptyOrDefault())
                        {
                            УчУчрРФСубМО[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                            УчУчрРФСубМО[i].ДоляУстКап.Fill(tmpDol2[0], ref errMes);
                        }

                        // блок СвОргОсущПр
                        List<RecordUchr> lUchr = new List<RecordUchr>();
                        // The СвОргОсущПр entries of this record are Uchr entries of kind 21 whose
                        // NUchrRF equals this record's Num. The link is made by number, not by
                        // position.
                        lUchr.AddRange(from r in csrObjUL.Uchr
                                       where r.IdVidObj.Value == 21
                                             && r.NUchrRF.Value == list[i].Num.Value
                                       select r);
                        int cnt = lUchr.Count();
                        if (cnt > 0)
                        {
                            // One СвОргОсущПр element is created per linked entry, aligned with
                            // lUchr by index j.
                            УчУчрРФСубМО[i].СвОргОсущПр = new ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПр[cnt];
                            for (int j = 0; j < cnt; j++)
                            {
                                УчУчрРФСубМО[i].СвОргОсущПр[j] =
                                    new ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПр();
                                // Statuses 1 and 2 read the first RULObj entry, and status 3 reads
                                // RULBef. ПричВнСв is assigned only inside the non-empty check, so
                                // an entry with no data yields an element with nothing set.
                                // НаимПолнНеЮЛ, ОГРН and ИННЮЛ are trimmed, and each is copied
                                // only when non-blank.
                                switch (lUchr[j].IdStatus.Value)
                                {
                                    case 1:
                                        {
                                            if (lUchr[j].RULObj.Count() > 0 &&
                                                !lUchr[j].RULObj[0].IsEmptyOrDefault())
                                            {
                                                УчУчрРФСубМО[i].СвОргОсущПр[j].ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПрПричВнСв.Item1;
                                                if (lUchr[j].RULObj[0].RUL.NameP.Value.Trim() != "")
                                                    УчУчрРФСубМО[i].СвОргОсущПр[j].НаимПолнНеЮЛ =
                                                        lUchr[j].RULObj[0].RUL.NameP.Value.Trim();
                                                if (lUchr[j].RULObj[0].RUL.OGRN.Value.Trim() != "")
                                                    УчУчрРФСубМО[i].СвОргОсущПр[j].ОГРН =
                                                        lUchr[j].RULObj[0].RUL.OGRN.Value.Trim();
                                                if (lUchr[j].RULObj[0].RUL.INN.Value.Trim() != "")
                                                    УчУчрРФСубМО[i].СвОргОсущПр[j].ИННЮЛ =
                                                        lUchr[j].RULObj[0].RUL.INN.Value.Trim();
                                            }
                                            break;
                                        }
                                    case 3:
                                        {
                                            // Status 3 depends only on RULBef. An empty RULBef
                                            // leaves the element empty, with no error.
                                            if (!lUchr[j].RULBef.IsEmptyOrDefault())
                                            {
                                                УчУчрРФСубМО[i].СвОргОсущПр[j].ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПрПричВнСв.Item2;
                                                if (lUchr[j].RULBef.NameP.Value.Trim() != "")
                                                    УчУчрРФСубМО[i].СвОргОсущПр[j].НаимПолнНеЮЛ =
                                                        lUchr[j].RULBef.NameP.Value.Trim();
                                                if (lUchr[j].RULBef.OGRN.Value.Trim() != "")
                                                    УчУчрРФСубМО[i].СвОргОсущПр[j].ОГРН =
                                                        lUchr[j].RULBef.OGRN.Value.Trim();
                                                if (lUchr[j].RULBef.INN.Value.Trim() != "")
                                                    УчУчрРФСубМО[i].СвОргОсущПр[j].ИННЮЛ =
                                                        lUchr[j].RULBef.INN.Value.Trim();
                                            }
                                            break;
                                        }
                                    case 2:
                                        {
                                            if (lUchr[j].RULObj.Count() > 0 &&
                                                !lUchr[j].RULObj[0].IsEmptyOrDefault())
                                            {
                                                УчУчрРФСубМО[i].СвОргОсущПр[j].ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПрПричВнСв.Item3;
                                                if (lUchr[j].RULObj[0].RUL.NameP.Value.Trim() != "")
                                                    УчУчрРФСубМО[i].СвОргОсущПр[j].НаимПолнНеЮЛ =
                                                        lUchr[j].RULObj[0].RUL.NameP.Value.Trim();
                                                if (lUchr[j].RULObj[0].RUL.OGRN.Value.Trim() != "")
                                                    УчУчрРФСубМО[i].СвОргОсущПр[j].ОГРН =
                                                        lUchr[j].RULObj[0].RUL.OGRN.Value.Trim();
                                                if (lUchr[j].RULObj[0].RUL.INN.Value.Trim() != "")
                                                    УчУчрРФСубМО[i].СвОргОсущПр[j].ИННЮЛ =
                                                        lUchr[j].RULObj[0].RUL.INN.Value.Trim();
                                            }
                                            break;
                                        }
                                    default:
                                        errMes += "Программная ошибка (УчрРФСубМО.СвОргОсущПр). Выгрузка невозможна." +
                                                  System.Environment.NewLine;
                                        break;
                                }
                            }
                        }

                        // блок СвФЛОсущПр
                        lUchr.Clear();
                        // The СвФЛОсущПр entries are Uchr entries of kind 23 linked by the same
                        // NUchrRF rule. lUchr was cleared first, so the kind-21 entries from above
                        // do not carry over, and cnt is recomputed for this list.
                        lUchr.AddRange(from r in csrObjUL.Uchr
                                       where r.IdVidObj.Value == 23
                                             && r.NUchrRF.Value == list[i].Num.Value
                                       select r);
                        cnt = lUchr.Count();
                        if (cnt > 0)
                        {
                            УчУчрРФСубМО[i].СвФЛОсущПр = new ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПр[cnt];
                            for (int j = 0; j < cnt; j++)
                            {
                                УчУчрРФСубМО[i].СвФЛОсущПр[j] =
                                    new ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПр();
                                // Here ПричВнСв is assigned for every recognised status, even when
                                // no person data exists. Status 1 adds СвФЛОсущПрВн only for a
                                // non-empty first FLObj. Status 3 always creates СвФЛОсущПрСод and
                                // fills its parts only when present. Status 2 creates ФИО
                                // unconditionally and adds СвФЛОсущПрВн when it is available.
                                switch (lUchr[j].IdStatus.Value)
                                {
                                    case 1:
                                        {
                                            УчУчрРФСубМО[i].СвФЛОсущПр[j].ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрПричВнСв.Item1;
                                            if (lUchr[j].FLObj.Count() > 0 &&
                                                !lUchr[j].FLObj[0].IsEmptyOrDefault())
                                            {
                                                УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн =
                                                    new Common_RO_R.СвФЛТип();
                                                УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн.Fill(ref lUchr[j].FLObj[0].FL, ref errMes);
                                            }
                                            break;
                                        }
                                    case 3:
                                        {
                                            УчУчрРФСубМО[i].СвФЛОсущПр[j].ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрПричВнСв.Item2;
                                            УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод =
                                                new ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрСвФЛОсущПрСод();
                                            if (lUchr[j].FLBef != null && !lUchr[j].FLBef.INN.IsEmpty())
                                            {
                                                УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ИННФЛ = lUchr[j].FLBef.INN.ToString();
                                            }
                                            if (!lUchr[j].FLBef.IsEmptyOrDefault())
                                            {
                                                УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО =
                                                    new Common_RO_R.ФИОПрТип();
                                                УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО.Fill(
                                                    ref lUchr[j].FLBef, ref errMes);

                                            }
                                            break;
                                        }
                                    case 2:
                                        {
                                            УчУчрРФСубМО[i].СвФЛОсущПр[j].ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрПричВнСв.Item3;
                                            УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод =
                                                new ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрСвФЛОсущПрСод();
                                            if (lUchr[j].FLBef != null && !lUchr[j].FLBef.INN.IsEmpty())
                                            {
                                                УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ИННФЛ = lUchr[j].FLBef.INN.ToString();
                                            }
                                            УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО = new Common_RO_R.ФИОПрТип();
                                            УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО.Fill(
                                                ref lUchr[j].FLBef, ref errMes);
                                            if (lUchr[j].FLObj.Count() > 0 &&
                                                !lUchr[j].FLObj[0].IsEmptyOrDefault())
                                            {
                                                УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн =
                                                    new Common_RO_R.СвФЛТип();
                                                УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн.Fill(ref lUchr[j].FLObj[0].FL, ref errMes);
                                            }
                                            break;
                                        }
                                    default:
                                        errMes += "Программная ошибка (УчрРФСубМО.СвОргОсущПр). Выгрузка невозможна." +
                                              System.Environment.NewLine;
                                        break;
                                }
                            }
                        }

                        // СвОбъемПрав, ДосСв, ЗалЧастДол and СвДовУправ follow the same pattern as
                        // for the Uchr records, keyed by this record's Num and kind.
                        List<RecordUchrDolyaPrav> tmpPrav2 = new List<RecordUchrDolyaPrav>();
                        tmpPrav2.AddRange(from r in csrObjUL.UchrDolyaPrav
                                          where r.Num.Value == list[i].Num.Value
                                                && r.IdVidObj.Value == list[i].IdVidObj.Value
                                          select r);
                        if (tmpPrav2.Count > 0)
                        {
                            if (!tmpPrav2[0].IsEmptyOrDefault())
                            {
                                УчУчрРФСубМО[i].СвОбъемПрав = new Common_11.ОбъемПравТип();
                                if (tmpPrav2[0].PravDescr.Value != "")
                                    УчУчрРФСубМО[i].СвОбъемПрав.ОбъемПрав = tmpPrav2[0].PravDescr.Value;

                                if (tmpPrav2[0].IdStatus.Value == 1)
                                {
                                    УчУчрРФСубМО[i].СвОбъемПрав.ВидДейств = Common_11.ОбъемПравТипВидДейств.Item1;
                                }
                                else if (tmpPrav2[0].IdStatus.Value == 3)
                                {
                                    УчУчрРФСубМО[i].СвОбъемПрав.ВидДейств = Common_11.ОбъемПравТипВидДейств.Item2;
                                }
                            }
                        }

                        if (list[i].ClosedSved.Any())
                        {
                            if (list[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                УчУчрРФСубМО[i].ДосСвSpecified = true;
                                УчУчрРФСубМО[i].ДосСв = ФайлДокументСвЮЛУчУчрРФСубМОДосСв.Item1;
                            }
                            else if (list[i].ClosedSved[0].IdStatus.Value == 3)
                            {
                                УчУчрРФСубМО[i].ДосСвSpecified = true;
                                УчУчрРФСубМО[i].ДосСв = ФайлДокументСвЮЛУчУчрРФСубМОДосСв.Item2;
                            }
                        }

                        if (list[i].UchrZalogDolya.Any())
                        {
                            var j = list[i].UchrZalogDolya.Count();
                            УчУчрРФСубМО[i].ЗалЧастДол = new ЗалЧастДолТип[j];
                            for (var jj = 0; jj < j; jj++)
                            {
                                УчУчрРФСубМО[i].ЗалЧастДол[jj] = new ЗалЧастДолТип();
                                УчУчрРФСубМО[i].ЗалЧастДол[jj].Fill(list[i].UchrZalogDolya[jj], ref errMes);
                            }
                        }

                        if (list[i].UchrUpr.Any())
                        {
                            var j = list[i].UchrUpr.Count();
                            УчУчрРФСубМО[i].СвДовУправ = new ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправ[j];
                            for (var jj = 0; jj < j; jj++)
                            {
                                УчУчрРФСубМО[i].СвДовУправ[jj] = new ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправ();
                                УчУчрРФСубМО[i].СвДовУправ[jj].Fill(list[i].UchrUpr[jj], ref errMes);
                            }
                        }
                    }
                }

                // блок СвПИФ
                List<RecordUchrRF> listPif = new List<RecordUchrRF>();
                // Kind 7 records fill СвПИФ. This runs even when the kind 4 to 6 list above was
                // empty, because it depends only on the outer UchrRF check.
                listPif.AddRange(from r in csrObjUL.UchrRF
                                 where r.IdVidObj.Value == 7
                                 select r);
                if (listPif.Count > 0)
                {
                    // The array is aligned by index with listPif, one element per kind-7 record.
                    СвПИФ = new ФайлДокументСвЮЛСвПИФ[listPif.Count];
                    for (var i = 0; i < listPif.Count; i++)
                    {
                        СвПИФ[i] = new ФайлДокументСвЮЛСвПИФ();
                        // Status 1 fills СвПИФВн, status 3 fills СвПИФСод, and status 2 fills
                        // СвПИФСод plus СвПИФВн when the condition below finds data. The nested
                        // Fill methods receive the whole UchrRF record.
                        switch (listPif[i].IdStatus.Value)
                        {
                            case 1:
                                {
                                    СвПИФ[i].ПричВнСв = ФайлДокументСвЮЛСвПИФПричВнСв.Item1;
                                    СвПИФ[i].СвПИФВн = new ФайлДокументСвЮЛСвПИФСвПИФВн();
                                    СвПИФ[i].СвПИФВн.Fill(listPif[i], ref errMes);
                                    break;
                                }
                            case 3:
                                {
                                    СвПИФ[i].ПричВнСв = ФайлДокументСвЮЛСвПИФПричВнСв.Item2;
                                    СвПИФ[i].СвПИФСод = new ФайлДокументСвЮЛСвПИФСвПИФСод();
                                    СвПИФ[i].СвПИФСод.Fill(listPif[i], ref errMes);
                                    break;
                                }
                            case 2:
                                {
                                    СвПИФ[i].ПричВнСв = ФайлДокументСвЮЛСвПИФПричВнСв.Item3;
                                    СвПИФ[i].СвПИФСод = new ФайлДокументСвЮЛСвПИФСвПИФСод();
                                    СвПИФ[i].СвПИФСод.Fill(listPif[i], ref errMes);
                                    // && binds tighter than ||, so this condition means a
                                    // non-empty SobstvName, or a first Uchr entry whose first
                                    // RULObj carries a non-empty RUL. Either one alone adds
                                    // СвПИФВн. The Count checks guard the index reads on the
                                    // right-hand side.
                                    if (!listPif[i].SobstvName.IsEmpty()
                                        || listPif[i].Uchr.Count() > 0
                                           && listPif[i].Uchr[0].RULObj.Count() > 0
                                           && !listPif[i].Uchr[0].RULObj[0].RUL.IsEmptyOrDefault())
                                    {
                                        СвПИФ[i].СвПИФВн = new ФайлДокументСвЮЛСвПИФСвПИФВн();
                                        СвПИФ[i].СвПИФВн.Fill(listPif[i], ref errMes);
                                    }
                                    break;
                                }
                            default:
                                errMes += "Не указана причина внесения сведений" + System.Environment.NewLine;
                                break;
                        }

                        List<RecordUchrDolya> tmpDol2 = new List<RecordUchrDolya>();
                        // The kind is fixed at 7 to match the filter, which gives the same
                        // Num-and-kind rule used for the other shares.
                        tmpDol2.AddRange(from r in csrObjUL.UchrDolya
                                         where r.Num.Value == listPif[i].Num.Value
                                               && r.IdVidObj.Value == 7
                                         select r);
                        if (tmpDol2.Count() > 0)
                        {
                            if (!tmpDol2[0].IsEmptyOrDefault())
                            {
                                СвПИФ[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                                СвПИФ[i].ДоляУстКап.Fill(tmpDol2[0], ref errMes);
                            }
                        }

                        List<RecordUchrDolyaPrav> tmpPrav2 = new List<RecordUchrDolyaPrav>();
                        tmpPrav2.AddRange(from r in csrObjUL.UchrDolyaPrav
                                          where r.Num.Value == listPif[i].Num.Value
                                                && r.IdVidObj.Value == listPif[i].IdVidObj.Value
                                          select r);
                        if (tmpPrav2.Count() > 0)
                        {
                            if (!tmpPrav2[0].IsEmptyOrDefault())
                            {
                                СвПИФ[i].СвОбъемПрав = new Common_11.ОбъемПравТип();
                                if (tmpPrav2[0].PravDescr.Value != "")
                                    СвПИФ[i].СвОбъемПрав.ОбъемПрав = tmpPrav2[0].PravDescr.Value;

                                if (tmpPrav2[0].IdStatus.Value == 1)
                                {
                                    СвПИФ[i].СвОбъемПрав.ВидДейств = Common_11.ОбъемПравТипВидДейств.Item1;
                                }
                                else if (tmpPrav2[0].IdStatus.Value == 3)
                                {
                                    СвПИФ[i].СвОбъемПрав.ВидДейств = Common_11.ОбъемПравТипВидДейств.Item2;
                                }
                            }
                        }

                        if (listPif[i].ClosedSved.Any())
                        {
                            if (listPif[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                СвПИФ[i].ДосСвSpecified = true;
                                СвПИФ[i].ДосСв = ФайлДокументСвЮЛСвПИФДосСв.Item1;
                            }
                            else if (listPif[i].ClosedSved[0].IdStatus.Value == 3)
                            {
                                СвПИФ[i].ДосСвSpecified = true;
                                СвПИФ[i].ДосСв = ФайлДокументСвЮЛСвПИФДосСв.Item2;
                            }
                        }

                        // СвПИФ copies ЗалЧастДол but, unlike the Uchr records and the kind 4 to 6
                        // records, has no СвДовУправ step.
                        if (listPif[i].UchrZalogDolya.Any())
                        {
                            var j = listPif[i].UchrZalogDolya.Count();
                            СвПИФ[i].ЗалЧастДол = new ЗалЧастДолТип[j];
                            for (var jj = 0; jj < j; jj++)
                            {
                                СвПИФ[i].ЗалЧастДол[jj] = new ЗалЧастДолТип();
                                СвПИФ[i].ЗалЧастДол[jj].Fill(listPif[i].UchrZalogDolya[jj], ref errMes);
                            }
                        }
                    }
                }

                // блок ДогИнвТов
                List<RecordUchrRF> listInv = new List<RecordUchrRF>();
                // Kind 8 records fill ДогИнвТов with the same status scheme: 1 fills СвИнПрДогВн,
                // 3 fills СвИнПрДогСод, and 2 fills both when data exists.
                listInv.AddRange(from r in csrObjUL.UchrRF
                                 where r.IdVidObj.Value == 8
                                 select r);
                if (listInv.Count > 0)
                {
                    ДогИнвТов = new ФайлДокументСвЮЛДогИнвТов[listInv.Count];
                    for (var i = 0; i < listInv.Count; i++)
                    {
                        ДогИнвТов[i] = new ФайлДокументСвЮЛДогИнвТов();
                        switch (listInv[i].IdStatus.Value)
                        {
                            case 1:
                                {
                                    ДогИнвТов[i].ПричВнСв = ФайлДокументСвЮЛДогИнвТовПричВнСв.Item1;
                                    ДогИнвТов[i].СвИнПрДогВн = new ФайлДокументСвЮЛДогИнвТовСвИнПрДогВн();
                                    ДогИнвТов[i].СвИнПрДогВн.Fill(listInv[i], ref errMes);
                                    break;
                                }
                            case 3:
                                {
                                    ДогИнвТов[i].ПричВнСв = ФайлДокументСвЮЛДогИнвТовПричВнСв.Item2;
                                    ДогИнвТов[i].СвИнПрДогСод = new ФайлДокументСвЮЛДогИнвТовСвИнПрДогСод();
                                    ДогИнвТов[i].СвИнПрДогСод.Fill(listInv[i], ref errMes);
                                    break;
                                }
                            case 2:
                                {
                                    // For status 2, СвИнПрДогСод is always filled. СвИнПрДогВн is
                                    // added only when the condition below finds a name or
                                    // participant data.
                                    ДогИнвТов[i].ПричВнСв = ФайлДокументСвЮЛДогИнвТовПричВнСв.Item3;
                                    ДогИнвТов[i].СвИнПрДогСод = new ФайлДокументСвЮЛДогИнвТовСвИнПрДогСод();
                                    ДогИнвТов[i].СвИнПрДогСод.Fill(listInv[i], ref errMes);
                                    // FirstOrDefault returns null when there is no kind-12 or
                                    // kind-13 participant. The condition below checks both
                                    // results for null before reading them.
                                    RecordUchr uchrRul = listInv[i].Uchr.FirstOrDefault(r => r.IdVidObj.Value == 12);
                                    // Only the first kind-13 participant is examined, just as only
                                    // the first kind-12 participant is examined above.
                                    RecordUchr uchrIul = listInv[i].Uchr.FirstOrDefault(r => r.IdVidObj.Value == 13);
                                    // && binds tighter than ||, so this is three alternatives: a
                                    // name, a kind-12 entity with data, or a kind-13 foreign
                                    // entity with data.
                                    if (!listInv[i].SobstvName.IsEmpty()
                                        || listInv[i].Uchr.Count() > 0
                                           && uchrRul != null && uchrRul.RULObj.Count() > 0
                                           && !uchrRul.RULObj[0].RUL.IsEmptyOrDefault()
                                        || uchrIul != null && uchrIul.IULObj.Count() > 0
                                           && !uchrIul.IULObj[0].IUL.IsEmptyOrDefault())
                                    {
                                        // СвИнПрДогВн.Fill receives the whole record. A status-2
                                        // record without any of the three kinds of data keeps only
                                        // СвИнПрДогСод.
                                        ДогИнвТов[i].СвИнПрДогВн = new ФайлДокументСвЮЛДогИнвТовСвИнПрДогВн();
                                        ДогИнвТов[i].СвИнПрДогВн.Fill(listInv[i], ref errMes);
                                    }
                                    break;
                                }
                            default:
                                errMes += "Не указана причина внесения сведений" + System.Environment.NewLine;
                                break;
                        }

                        List<RecordUchrDolya> tmpDol2 = new List<RecordUchrDolya>();
                        tmpDol2.AddRange(from r in csrObjUL.UchrDolya
                                         where r.Num.Value == listInv[i].Num.Value
                                               && r.IdVidObj.Value == 8
                                         select r);
                        if (tmpDol2.Count() > 0)
                        {
                            if (!tmpDol2[0].IsEmptyOrDefault())
                            {
                                ДогИнвТов[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                                ДогИнвТов[i].ДоляУстКап.Fill(tmpDol2[0], ref errMes);
                            }
                        }

                        List<RecordUchrDolyaPrav> tmpPrav2 = new List<RecordUchrDolyaPrav>();
                        tmpPrav2.AddRange(from r in csrObjUL.UchrDolyaPrav
                                          where r.Num.Value == listInv[i].Num.Value
                                                && r.IdVidObj.Value == listInv[i].IdVidObj.Value
                                          select r);
                        if (tmpPrav2.Count() > 0)
                        {
                            if (!tmpPrav2[0].IsEmptyOrDefault())
                            {
                                ДогИнвТов[i].СвОбъемПрав = new Common_11.ОбъемПравТип();
                                if (tmpPrav2[0].PravDescr.Value != "")
                                    ДогИнвТов[i].СвОбъемПрав.ОбъемПрав = tmpPrav2[0].PravDescr.Value;

                                if (tmpPrav2[0].IdStatus.Value == 1)
                                {
                                    ДогИнвТов[i].СвОбъемПрав.ВидДейств = Common_11.ОбъемПравТипВидДейств.Item1;
                                }
                                else if (tmpPrav2[0].IdStatus.Value == 3)
                                {
                                    ДогИнвТов[i].СвОбъемПрав.ВидДейств = Common_11.ОбъемПравТипВидДейств.Item2;
                                }
                            }
                        }

                        if (listInv[i].ClosedSved.Any())
                        {
                            if (listInv[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                ДогИнвТов[i].ДосСвSpecified = true;
                                ДогИнвТов[i].ДосСв = ФайлДокументСвЮЛДогИнвТовДосСв.Item1;
                            }
                            else if (listInv[i].ClosedSved[0].IdStatus.Value == 3)
                            {
                                ДогИнвТов[i].ДосСвSpecified = true;
                                ДогИнвТов[i].ДосСв = ФайлДокументСвЮЛДогИнвТовДосСв.Item2;
                            }
                        }

                        // As with СвПИФ, ЗалЧастДол is copied and there is no СвДовУправ step for
                        // this block.
                        if (listInv[i].UchrZalogDolya.Any())
                        {
                            var j = listInv[i].UchrZalogDolya.Count();
                            ДогИнвТов[i].ЗалЧастДол = new ЗалЧастДолТип[j];
                            for (var jj = 0; jj < j; jj++)
                            {
                                ДогИнвТов[i].ЗалЧастДол[jj] = new ЗалЧастДолТип();
                                ДогИнвТов[i].ЗалЧастДол[jj].Fill(listInv[i].UchrZalogDolya[jj], ref errMes);
                            }
                        }
                    }
                }
            }

            // блок СвДоляУстКап
            if (csrObjUL.CapitalSelf.Count > 0)
            {
                // СвДоляУстКап is created whenever CapitalSelf has an entry, even an empty one.
                // Its ДоляУстКап is filled only when the first entry passes the IsEmpty test,
                // which here is IsEmpty rather than IsEmptyOrDefault.
                СвДоляУстКап = new ФайлДокументСвЮЛСвДоляУстКап();
                if (!csrObjUL.CapitalSelf[0].IsEmpty())
                {
                    СвДоляУстКап.ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                    СвДоляУстКап.ДоляУстКап.Fill(csrObjUL.CapitalSelf[0], ref errMes);
                }

                List<RecordUchrZalogDolya> tmpStocks1 = new List<RecordUchrZalogDolya>();
                // These pledges are entries of kind 401 from the entity-level UchrZalogDolya list
                // that are not empty-or-default. The founder blocks instead read each record's own
                // UchrZalogDolya list.
                tmpStocks1.AddRange(from r in csrObjUL.UchrZalogDolya
                                    where r.IdVidObj.Value == 401
                                          && !r.IsEmptyOrDefault()
                                    select r);
                if (tmpStocks1.Count() > 0)
                {
                    // One ЗалЧастДол element is created per filtered entry, in source order.
                    СвДоляУстКап.ЗалЧастДол = new ЗалЧастДолТип[tmpStocks1.Count()];
                    for (int j = 0; j < tmpStocks1.Count(); j++)
                    {
                        СвДоляУстКап.ЗалЧастДол[j] = new ЗалЧастДолТип();
                        СвДоляУстКап.ЗалЧастДол[j].Fill(tmpStocks1[j], ref errMes);
                    }
                }
            }

            // блок СвЛицБезДов
            if (csrObjUL.Dolgn.Count > 0)
            {
                // Only Dolgn entries of kind 103 are exported here, one output element each, in
                // source order.
                List<RecordDolgn> listDolgn = new List<RecordDolgn>();
                listDolgn.AddRange(from r in csrObjUL.Dolgn
                                   where r.IdVidObj.Value == 103
                                   select r);
                if (listDolgn.Count() > 0)
                {
                    // listDolgn[i] and СвЛицБезДов[i] share the index throughout the loop.
                    СвЛицБезДов = new ФайлДокументСвЮЛСвЛицБезДов[listDolgn.Count()];
                    for (int i = 0; i < listDolgn.Count(); i++)
                    {
                        СвЛицБезДов[i] = new ФайлДокументСвЮЛСвЛицБезДов();
                        // The item type is fixed before the status is read. A non-empty FLBef or
                        // any non-empty FLObj entry makes a СвФЛБезДов item; otherwise a
                        // СвЮЛБезДов item is used, even when the record holds no RUL or IUL data.
                        // A record with only RULBef therefore becomes a СвЮЛБезДов item.
                        if (!listDolgn[i].FLBef.IsEmptyOrDefault() ||
                            (listDolgn[i].FLObj.Any(r => !r.IsEmptyOrDefault())))
                        {
                            ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов tmp =
                                new ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов();
                            СвЛицБезДов[i].Item = tmp;
                        }
                        else
                        {
                            ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов tmp = new ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов();
                            СвЛицБезДов[i].Item = tmp;
                        }
                        // Status 1 fills the Вн parts, status 3 fills the Сод parts, and status 2
                        // fills both. ДосСв is read only in the status 1 and status 2 branches, so
                        // a status-3 record never gets ДосСв, even when it has a ClosedSved entry.
                        switch (listDolgn[i].IdStatus.Value)
                        {
                            case 1:
                                {
                                    СвЛицБезДов[i].ПричВнСв = ФайлДокументСвЮЛСвЛицБезДовПричВнСв.Item1;
                                    // Item can hold only one of the two types created above, so
                                    // each is-test picks the matching branch and every cast that
                                    // follows is to the type actually stored.
                                    if (СвЛицБезДов[i].Item is ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)
                                    {
                                        if (listDolgn[i].FLObj.Any()
                                            && listDolgn[i].FLObj[0].FL != null)
                                        {
                                            ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)СвЛицБезДов[i].Item).СвФЛБезДовВн =
                                                new ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовВн();
                                            // Person
                                            ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)СвЛицБезДов[i].Item).СвФЛБезДовВн.Fill(ref listDolgn[i].FLObj[0].FL, ref errMes);
                                            // Должн is written after the person Fill call, and
                                            // only when Dolgn is non-empty.
                                            if (!listDolgn[i].Dolgn.IsEmpty())
                                            {
                                                ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)СвЛицБезДов[i].Item).
                                                    СвФЛБезДовВн.Должн = listDolgn[i].Dolgn.Value;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // RULObj is tried first. A non-empty RULObj entry together
                                        // with a non-null RUL in the first entry makes a
                                        // Common_11.СвЮЛТип the inner Item. IULObj is tried only
                                        // when that test fails.
                                        if (listDolgn[i].RULObj.Any(r => !r.IsEmptyOrDefault()) && listDolgn[i].RULObj[0].RUL != null) // Common_11.СвЮЛТип
                                        {
                                            Common_11.СвЮЛТип tmp = new Common_11.СвЮЛТип();
                                            tmp.Fill(ref listDolgn[i].RULObj[0].RUL, ref errMes);
                                            ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)СвЛицБезДов[i].Item).Item = tmp;
                                        }
                                        else
                                        {
                                            if (listDolgn[i].IULObj.Any(r => !r.IsEmptyOrDefault()) && listDolgn[i].IULObj[0].IUL != null)
                                            {
                                                ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн tmp =
                                                    new ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн();
                                                // ИННЮЛ and НомерРАФП, the latter taken from NZA,
                                                // are checked independently. Each empty value
                                                // appends its own error, and the element is stored
                                                // even when both are missing.
                                                if (listDolgn[i].IULObj[0].IUL.INN.Value != "")
                                                    tmp.ИННЮЛ = listDolgn[i].IULObj[0].IUL.INN.Value;
                                                else
                                                    errMes += "Лист И. Отсутствует ИНН вносимого иностранного ЮЛ" + System.Environment.NewLine;
                                                if (listDolgn[i].IULObj[0].IUL.NZA.Value != "")
                                                    tmp.НомерРАФП = listDolgn[i].IULObj[0].IUL.NZA.Value;
                                                else
                                                    errMes += "Лист И. Отсутствует номер РАФП вносимого иностранного ЮЛ" +
                                                              System.Environment.NewLine;
                                                ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)СвЛицБезДов[i].Item).Item = tmp;
                                            }
                                        }
                                    }

                                    // Only the first ClosedSved entry is read. Statuses other than
                                    // 1 and 3 leave ДосСв unspecified.
                                    if (listDolgn[i].ClosedSved.Any())
                                    {
                                        if (listDolgn[i].ClosedSved[0].IdStatus.Value == 1)
                                        {
                                            СвЛицБезДов[i].ДосСвSpecified = true;
                                            СвЛицБезДов[i].ДосСв = ФайлДокументСвЮЛСвЛицБезДовДосСв.Item1;
                                        }
                                        else if (listDolgn[i].ClosedSved[0].IdStatus.Value == 3)
                                        {
                                            СвЛицБезДов[i].ДосСвSpecified = true;
                                            СвЛицБезДов[i].ДосСв = ФайлДокументСвЮЛСвЛицБезДовДосСв.Item2;
                                        }
                                    }
                                    break;
                                }
                            case 3:
                                {
                                    СвЛицБезДов[i].ПричВнСв = ФайлДокументСвЮЛСвЛицБезДовПричВнСв.Item2;
                                    if (СвЛицБезДов[i].Item is ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)
                                    {
                                        // СвФЛБезДовСод needs a non-null, non-empty FLBef. ФИО
                                        // comes from FLBef through ФИОПрТип.Fill, and ИННФЛ is
                                        // added only when its INN is non-empty.
                                        if (listDolgn[i].FLBef != null && !listDolgn[i].FLBef.IsEmptyOrDefault())
                                        {
                                            ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)СвЛицБезДов[i].Item).СвФЛБезДовСод =
                                                new ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовСод();
                                            // Person3
                                            ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)СвЛицБезДов[i].Item).СвФЛБезДовСод.ФИО = new Common_RO_R.ФИОПрТип();
                                            ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)СвЛицБезДов[i].Item).СвФЛБезДовСод.ФИО.Fill(ref listDolgn[i].FLBef, ref errMes);
                                            if (!listDolgn[i].FLBef.INN.IsEmpty())
                                            {
                                                ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)СвЛицБезДов[i].Item).СвФЛБезДовСод.
                                                    ИННФЛ = listDolgn[i].FLBef.INN.Value;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // СвЮЛБезДовСод needs a non-null, non-empty RULBef. OGRN
                                        // and INN are copied independently, and no error is
                                        // recorded when either one is missing.
                                        if (listDolgn[i].RULBef != null && !listDolgn[i].RULBef.IsEmptyOrDefault())
                                        {
                                            ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)СвЛицБезДов[i].Item).СвЮЛБезДовСод
                                                = new ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛБезДовСод();
                                            if (!listDolgn[i].RULBef.OGRN.IsEmpty())
                                            {
                                                ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)СвЛицБезДов[i].Item).              СвЮЛБезДовСод.
                                                    ОГРН = listDolgn[i].RULBef.OGRN.Value;
                                            }
                                            if (!listDolgn[i].RULBef.INN.IsEmpty())
                                            {
                                                ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)СвЛицБезДов[i].Item).СвЮЛБезДовСод.
                                                    ИННЮЛ = listDolgn[i].RULBef.INN.Value;
                                            }
                                        }
                                    }
                                    break;
                                }
                            case 2:
                                {
                                    СвЛицБезДов[i].ПричВнСв = ФайлДокументСвЮЛСвЛицБезДовПричВнСв.Item3;
                                    if (СвЛицБезДов[i].Item is ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)
                                    {
                                        if (listDolgn[i].FLObj.Any() &&
                                            listDolgn[i].FLObj[0].FL != null)
                                        {
                                            ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)СвЛицБезДов[i].Item).
                                                СвФЛБезДовВн = new ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовВн();
                                            // Person
                                            ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)СвЛицБезДов[i].Item).СвФЛБезДовВн.
                                                Fill(ref listDolgn[i].FLObj[0].FL, ref errMes);
                                            if (!listDolgn[i].Dolgn.IsEmpty())
                                            {
                                                ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)СвЛицБезДов[i].Item).СвФЛБезДовВн.
                                                    Должн = listDolgn[i].Dolgn.Value;
                                            }
                                        }
                                        // For status 2, the Вн and Сод parts are independent:
                                        // either, both or neither may be filled, depending on
                                        // which source fields hold data.
                                        if (listDolgn[i].FLBef != null && !listDolgn[i].FLBef.IsEmptyOrDefault())
                                        {
                                            ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)СвЛицБезДов[i].Item).
                                                СвФЛБезДовСод = new ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовСод();
                                            // Person3
                                            ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)СвЛицБезДов[i].Item).СвФЛБезДовСод.
                                                ФИО = new Common_RO_R.ФИОПрТип();
                                            ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)СвЛицБезДов[i].Item).СвФЛБезДовСод.
                                                ФИО.Fill(ref listDolgn[i].FLBef, ref errMes);
                                            if (!listDolgn[i].FLBef.INN.IsEmpty())
                                            {
                                                ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)СвЛицБезДов[i].Item).СвФЛБезДовСод.
                                                    ИННФЛ = listDolgn[i].FLBef.INN.Value;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Status 2 tries RULObj and then IULObj, in the same order
                                        // as status 1, for the inner Item.
                                        if (listDolgn[i].RULObj.Any(r => !r.IsEmptyOrDefault()) &&
                                            listDolgn[i].RULObj[0].RUL != null) // Common_11.СвЮЛТип
                                        {
                                            Common_11.СвЮЛТип tmp = new Common_11.СвЮЛТип();
                                            tmp.Fill(ref listDolgn[i].RULObj[0].RUL, ref errMes);
                                            ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)СвЛицБезДов[i].Item).Item = tmp;
                                        }
                                        else
                                        {
                                            if (listDolgn[i].IULObj.Any(r => !r.IsEmptyOrDefault()) &&
                                                listDolgn[i].IULObj[0].IUL != null)
                                            {
                                                ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн tmp =
                                                    new ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн();
                                                if (listDolgn[i].IULObj[0].IUL.INN.Value != "")
                                                    tmp.ИННЮЛ = listDolgn[i].IULObj[0].IUL.INN.Value;
                                                else
                                                    errMes += "Лист И. Отсутствует ИНН вносимого иностранного ЮЛ" +
                                                              System.Environment.NewLine;
                                                if (listDolgn[i].IULObj[0].IUL.NZA.Value != "")
                                                    tmp.НомерРАФП = listDolgn[i].IULObj[0].IUL.NZA.Value;
                                                else
                                                    errMes += "Лист И. Отсутствует номер РАФП вносимого иностранного ЮЛ" +
                                                              System.Environment.NewLine;
                                                ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)СвЛицБезДов[i].Item).Item = tmp;
                                            }
                                        }

                                        // For status 2, СвЮЛБезДовСод is added alongside whichever
                                        // inner Item was chosen above.
                                        if (listDolgn[i].RULBef != null &&
                                            !listDolgn[i].RULBef.IsEmptyOrDefault())
                                        {
                                            ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)СвЛицБезДов[i].Item).СвЮЛБезДовСод
                                                = new ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛБезДовСод();
                                            if (!listDolgn[i].RULBef.OGRN.IsEmpty())
                                            {
                                                ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)СвЛицБезДов[i].Item).
                                                    СвЮЛБезДовСод.ОГРН = listDolgn[i].RULBef.OGRN.Value;
                                            }
                                            if (!listDolgn[i].RULBef.INN.IsEmpty())
                                            {
                                                ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)СвЛицБезДов[i].Item).СвЮЛБезДовСод.
                                                    ИННЮЛ = listDolgn[i].RULBef.INN.Value;
                                            }
                                        }
                                    }
                                    
                                    if (listDolgn[i].ClosedSved.Any())
                                    {
                                        if (listDolgn[i].ClosedSved[0].IdStatus.Value == 1)
                                        {
                                            СвЛицБезДов[i].ДосСвSpecified = true;
                                            СвЛицБезДов[i].ДосСв = ФайлДокументСвЮЛСвЛицБезДовДосСв.Item1;
                                        }
                                        else if (listDolgn[i].ClosedSved[0].IdStatus.Value == 3)
                                        {
                                            СвЛицБезДов[i].ДосСвSpecified = true;
                                            СвЛицБезДов[i].ДосСв = ФайлДокументСвЮЛСвЛицБезДовДосСв.Item2;
                                        }
                                    }
                                    break;
                                }
                            default:
                                errMes += "Лист И. Не указана причина внесения сведений" + System.Environment.NewLine;
                                break;
                        }
                    }
                }
            }

            // блок СвФилПред
            if (csrObjUL.Fil.Count > 0)
            {
                // Every Fil entry produces an element without any filtering, so the array length
                // equals Fil.Count.
                СвФилПред = new ФайлДокументСвЮЛСвФилПред[ csrObjUL.Fil.Count];
                for (var i = 0; i < csrObjUL.Fil.Count; i++)
                {
                    СвФилПред[i] = new ФайлДокументСвЮЛСвФилПред();
                    // IdVidObj 100080 gives ПрФилПред Item1 and 100081 gives Item2. Other values
                    // append an error while the element is still processed.
                    switch (csrObjUL.Fil[i].IdVidObj.Value)
                    {
                        case 100080:
                            {
                                СвФилПред[i].ПрФилПред = ФайлДокументСвЮЛСвФилПредПрФилПред.Item1;
                                break;
                            }
                        case 100081:
                            {
                                СвФилПред[i].ПрФилПред = ФайлДокументСвЮЛСвФилПредПрФилПред.Item2;
                                break;
                            }
                        default:
                            errMes += "Не указан тип филиала/представительства" + System.Environment.NewLine;
                            break;
                    }
                    // This block uses status codes 0, 1 and 2 instead of the 1, 3, 2 used
                    // elsewhere. Status 0 fills only СвФилПредВн (Item1), 1 fills only
                    // СвФилПредСод (Item2), and 2 fills both (Item3).
                    switch (csrObjUL.Fil[i].IdStatus.Value)
                    {
                        case 0:
                            {
                                СвФилПред[i].ПричВнСв = ФайлДокументСвЮЛСвФилПредПричВнСв.Item1;
                                СвФилПред[i].СвФилПредВн = new ФайлДокументСвЮЛСвФилПредСвФилПредВн();
                                if (csrObjUL.Fil[i].NameP.Value.Trim() != "")
                                    СвФилПред[i].СвФилПредВн.Наим = csrObjUL.Fil[i].NameP.Value.Trim();
                                // Item holds either a country-code string or an address object. A
                                // non-zero IdOKSM wins even when an address is also filled, and a
                                // dictionary miss then leaves Item null. The address is used only
                                // when IdOKSM is zero and Adr has data.
                                if ((csrObjUL.Fil[i].AdrObj.Any()))
                                {
                                    if (csrObjUL.Fil[i].AdrObj[0].IdOKSM.Value != 0)
                                    {
                                        var okcm = CSRDict.SpOKSM.GetRecordByKey(
                                            csrObjUL.Fil[i].AdrObj[0].IdOKSM.Value);
                                        if (okcm != null)
                                        {
                                            string s = okcm.Kod.ToString();
                                            СвФилПред[i].СвФилПредВн.Item = s;
                                        }
                                    }
                                    else if (!csrObjUL.Fil[i].AdrObj[0].Adr.IsEmptyOrDefault())
                                    {
                                        Common_RO_R.АдрФИАСТип addr = new Common_RO_R.АдрФИАСТип();
                                        addr.Fill(ref csrObjUL.Fil[i].AdrObj[0].Adr, ref errMes, false);
                                        СвФилПред[i].СвФилПредВн.Item = addr;
                                    }
                                }
                                break;
                            }
                        case 1:
                            {
                                СвФилПред[i].ПричВнСв = ФайлДокументСвЮЛСвФилПредПричВнСв.Item2;
                                // СвФилПредСод needs a non-empty FilBef. A non-blank KPP selects
                                // the ФилПредРФ form. Otherwise, a non-zero IdOKSM with a
                                // dictionary hit selects ФилПредИн with ОКСМ and an optional name.
                                // With neither, СвФилПредСод is left without an Item.
                                if (!csrObjUL.Fil[i].FilBef.IsEmptyOrDefault())
                                {
                                    СвФилПред[i].СвФилПредСод = new ФайлДокументСвЮЛСвФилПредСвФилПредСод();
                                    if (csrObjUL.Fil[i].FilBef.KPP.Value.Trim() != "")
                                    {
                                        var rsr = new ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредРФ();
                                        rsr.КПП = csrObjUL.Fil[i].FilBef.KPP.Value.Trim();
                                        СвФилПред[i].СвФилПредСод.Item = rsr;
                                    }
                                    else
                                    {
                                        if (csrObjUL.Fil[i].FilBef.IdOKSM.Value != 0)
                                        {
                                            var okcm = CSRDict.SpOKSM.GetRecordByKey(csrObjUL.Fil[i].FilBef.IdOKSM.Value);
                                            if (okcm != null)
                                            {
                                                var fpi = new ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн();
                                                fpi.ОКСМ = okcm.Kod.ToString();
                                                if (csrObjUL.Fil[i].FilBef.NameP.Value.Trim() != "")
                                                    fpi.Наим = csrObjUL.Fil[i].FilBef.NameP.Value.Trim();
                                                СвФилПред[i].СвФилПредСод.Item = fpi;
                                            }
                                        }
                                    }
                                }
                                break;
                            }
                        case 2:
                            {
                                СвФилПред[i].ПричВнСв = ФайлДокументСвЮЛСвФилПредПричВнСв.Item3;
                                if (!csrObjUL.Fil[i].FilBef.IsEmptyOrDefault())
                                {
                                    СвФилПред[i].СвФилПредСод = new ФайлДокументСвЮЛСвФилПредСвФилПредСод();
                                    if (csrObjUL.Fil[i].FilBef.KPP.Value.Trim() != "")
                                    {
                                        var rsr = new ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредРФ();
                                        rsr.КПП = csrObjUL.Fil[i].FilBef.KPP.Value.Trim();
                                        СвФилПред[i].СвФилПредСод.Item = rsr;
                                    }
                                    else
                                    {
                                        if (csrObjUL.Fil[i].FilBef.IdOKSM.Value != 0)
                                        {
                                            var okcm = CSRDict.SpOKSM.GetRecordByKey(csrObjUL.Fil[i].FilBef.IdOKSM.Value);
                                            if (okcm != null)
                                            {
                                                var fpi = new ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн();
                                                fpi.ОКСМ = okcm.Kod.ToString();
                                                if (csrObjUL.Fil[i].FilBef.NameP.Value.Trim() != "")
                                                    fpi.Наим = csrObjUL.Fil[i].FilBef.NameP.Value.Trim();
                                                СвФилПред[i].СвФилПредСод.Item = fpi;
                                            }
                                        }
                                    }
                                }
                                // The СвФилПредВн part for status 2 repeats the status 0 logic, so
                                // any change to name or address handling belongs in both places.
                                СвФилПред[i].СвФилПредВн = new ФайлДокументСвЮЛСвФилПредСвФилПредВн();
                                if (csrObjUL.Fil[i].NameP.Value.Trim() != "")
                                    СвФилПред[i].СвФилПредВн.Наим = csrObjUL.Fil[i].NameP.Value.Trim();
                                if ((csrObjUL.Fil[i].AdrObj.Any()))
                                {
                                    if (csrObjUL.Fil[i].AdrObj[0].IdOKSM.Value != 0)
                                    {
                                        var okcm = CSRDict.SpOKSM.GetRecordByKey(
                                            csrObjUL.Fil[i].AdrObj[0].IdOKSM.Value);
                                        if (okcm != null)
                                        {
                                            string s = okcm.Kod.ToString();
                                            СвФилПред[i].СвФилПредВн.Item = s;
                                        }
                                    }
                                    else if (!csrObjUL.Fil[i].AdrObj[0].Adr.IsEmptyOrDefault())
                                    {
                                        Common_RO_R.АдрФИАСТип addr = new Common_RO_R.АдрФИАСТип();
                                        addr.Fill(ref csrObjUL.Fil[i].AdrObj[0].Adr, ref errMes, false);
                                        СвФилПред[i].СвФилПредВн.Item = addr;
                                    }
                                }
                                break;
                            }
                        default:
                            errMes += "Не указана причина внесения сведений" + System.Environment.NewLine;
                            break;
                    }
                    // This runs after every status branch, the default included. The entry's own
                    // first ClosedSved sets ДосСв for status 1 or 3.
                    if (csrObjUL.Fil[i].ClosedSved.Any())
                    {
                        if (csrObjUL.Fil[i].ClosedSved[0].IdStatus.Value == 1)
                        {
                            СвФилПред[i].ДосСвSpecified = true;
                            СвФилПред[i].ДосСв = ФайлДокументСвЮЛСвФилПредДосСв.Item1;
                        }
                        else if (csrObjUL.Fil[i].ClosedSved[0].IdStatus.Value == 3)
                        {
                            СвФилПред[i].ДосСвSpecified = true;
                            СвФилПред[i].ДосСв = ФайлДокументСвЮЛСвФилПредДосСв.Item2;
                        }
                    }
                }
            }

            // блок ОгрДосСвЮЛ
            if (!(csrObj.Оbjection38001.Text.IsEmpty()))
            {
                List<string> list = new List<string>();
                // MakePages fills list with the text split into pieces and returns j. The loop
                // reads list[i] for every i below j, so it depends on that count matching the
                // number of strings added. Each piece becomes one ОгрДосСвЮЛ element.
                var j = Common_RO_R.FillSmth.MakePages(ref list, csrObj.Оbjection38001.Text.Value);
                ОгрДосСвЮЛ = new ФайлДокументСвЮЛОгрДосСвЮЛ[j];
                for (var i = 0; i < j; i++)
                {
                    ОгрДосСвЮЛ[i] = new ФайлДокументСвЮЛОгрДосСвЮЛ();
                    ОгрДосСвЮЛ[i].ОбОснОгрСв = list[i];
                }
            }

            // блок СвКонвЗайм
            if (csrObjUL.UchrZalogDolya.Any())
            {
                // Only kind-580 entries of the entity-level UchrZalogDolya list feed this block.
                // The array is created whenever that list has any entries, so a list holding only
                // other kinds, such as 401, yields a zero-length СвКонвЗайм rather than null.
                List<RecordUchrZalogDolya> listConv = new List<RecordUchrZalogDolya>();
                listConv.AddRange(from r in csrObjUL.UchrZalogDolya
                                  where r.IdVidObj.Value == 580
                                  select r);
                var j = listConv.Count();
                СвКонвЗайм = new ФайлДокументСвЮЛСвКонвЗайм[j];
                for (var i = 0; i < j; i++)
                {
                    СвКонвЗайм[i] = new ФайлДокументСвЮЛСвКонвЗайм();
                    СвКонвЗайм[i].Fill(listConv[i], ref errMes);
                    // A share is attached only when СвКонвЗайм.Fill produced a СвЗаймДав. The
                    // share is matched by Num and kind 580, and only the first match is used.
                    if (СвКонвЗайм[i].СвЗаймДав != null)
                    {
                        var tmpDdol = new List<RecordUchrDolya>();
                        tmpDdol.AddRange(from r in csrObjUL.UchrDolya
                                         where r.Num.Value == listConv[i].Num.Value
                                               && r.IdVidObj.Value == 580
                                         select r);
                        if (tmpDdol.Count > 0)
                        {
                            if (!tmpDdol[0].IsEmptyOrDefault())
                            {
                                СвКонвЗайм[i].СвЗаймДав.ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                                СвКонвЗайм[i].СвЗаймДав.ДоляУстКап.Fill(tmpDdol[0], ref errMes);
                            }
                        }
                    }
                }
            }

            // блок ИзмУчрДок
            if (!csrObj.ListO130014.IsEmpty())
            {
                List<string> list = new List<string>();
                // The ListO130014 text is split into pages the same way as the Оbjection38001 text
                // above, one ИзмУчрДок element per page, in the order MakePages returns them.
                var j = Common_RO_R.FillSmth.MakePages(ref list, csrObj.ListO130014.Value);
                ИзмУчрДок = new ФайлДокументСвЮЛИзмУчрДок[j];
                for (var i = 0; i < j; i++)
                {
                    ИзмУчрДок[i] = new ФайлДокументСвЮЛИзмУчрДок();
                    ИзмУчрДок[i].ТекстИзмВн = list[i];
                }
            }

        }
    }
}
