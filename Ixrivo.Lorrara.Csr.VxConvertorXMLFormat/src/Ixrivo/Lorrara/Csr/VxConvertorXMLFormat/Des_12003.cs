/*
 * Decodes a Windows-1251 XML notice about a legal entity's reorganisation and copies it into the
 * first UL entry of a CSRObjectGVxod, creating that entry if there is none. The notice's reason
 * and reorganisation form choose the registration code IdVidReg. When IdOtpr is 8, that code can
 * be shifted by 4. Each entity taking part in the reorganisation becomes a Preem record, and each
 * applicant becomes a GOtpr record, with a Notary record when it carries a signature. Problems are
 * appended to errMes, and the method still goes on.
 */
namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    using System;
    using System.Linq;
    using CsrObjects;
    using FrameworkCut.Serialization;
    using Export12003;

    public static class Des_12003
    {
        public static bool Deserialize_12003(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            var exp = new Файл();
            // Code page 1251 is the Windows Cyrillic encoding, so the XML text is read in that
            // encoding before it is mapped onto the Файл tree.
            exp = Serializer.Deserialize<Файл>(str, global::System.Text.Encoding.GetEncoding(1251));

            // Reuses the first UL entry when one exists, so a second call on the same csrObj
            // writes into the same entity instead of adding another.
            CSRObjectUL ul;
            if (csrObj.UL.Count == 0)
            {
                ul = csrObj.UL.AppendTyped();
            }
            else
            {
                ul = csrObj.UL[0];
            }

            // Reason Item2 fixes the code at 124011 and skips the reorganisation-form switch, so
            // КолСоздЮЛ is never read on this path.
            if (exp.Документ.ПричУвед == ФайлДокументПричУвед.Item2)
            {
                csrObj.IdVidReg.Value = 124011;
            }
            else
            {
                // Each reorganisation form maps to one fixed code. An unknown form leaves IdVidReg
                // at whatever it already held and only appends a message.
                switch (exp.Документ.КодФормРеорг)
                {
                    case ФайлДокументКодФормРеорг.Item1:
                        csrObj.IdVidReg.Value = 123011;
                        break;
                    case ФайлДокументКодФормРеорг.Item2:
                        csrObj.IdVidReg.Value = 123021;
                        // A present count always goes into a newly appended Status record, never
                        // into an existing one.
                        if (exp.Документ.КолСоздЮЛ != null)
                        {
                            RecordStatusUL rec;
                            rec = ul.Status.AppendTyped();
                            rec.CountReorg.AsString = exp.Документ.КолСоздЮЛ;
                        }
                        else if (ul.Status.Count > 0)
                        {
                            // Runs only when КолСоздЮЛ is null, so it writes null into the first
                            // existing Status record. It is skipped when
                            // ul.Status is empty.
                            ul.Status[0].CountReorg.AsString = exp.Документ.КолСоздЮЛ;
                        }

                        break;
                    case ФайлДокументКодФормРеорг.Item3:
                        csrObj.IdVidReg.Value = 123031;
                        if (exp.Документ.КолСоздЮЛ != null)
                        {
                            RecordStatusUL rec;
                            rec = ul.Status.AppendTyped();
                            rec.CountReorg.AsString = exp.Документ.КолСоздЮЛ;
                        }
                        else
                        {
                            ul.Status[0].CountReorg.AsString = exp.Документ.КолСоздЮЛ;
                        }

                        break;
                    case ФайлДокументКодФормРеорг.Item4:
                        csrObj.IdVidReg.Value = 123041;
                        if (exp.Документ.КолСоздЮЛ != null)
                        {
                            RecordStatusUL rec;
                            rec = ul.Status.AppendTyped();
                            rec.CountReorg.AsString = exp.Документ.КолСоздЮЛ;
                        }
                        else
                        {
                            ul.Status[0].CountReorg.AsString = exp.Документ.КолСоздЮЛ;
                        }

                        break;
                    // Form Item5 sets only the code and records no count.
                    case ФайлДокументКодФормРеорг.Item5:
                        csrObj.IdVidReg.Value = 123051;
                        break;
                    case ФайлДокументКодФормРеорг.Item6:
                        csrObj.IdVidReg.Value = 123111;
                        if (exp.Документ.КолСоздЮЛ != null)
                        {
                            RecordStatusUL rec;
                            rec = ul.Status.AppendTyped();
                            rec.CountReorg.AsString = exp.Документ.КолСоздЮЛ;
                        }
                        else
                        {
                            ul.Status[0].CountReorg.AsString = exp.Документ.КолСоздЮЛ;
                        }

                        break;
                    case ФайлДокументКодФормРеорг.Item7:
                        csrObj.IdVidReg.Value = 123211;
                        if (exp.Документ.КолСоздЮЛ != null)
                        {
                            RecordStatusUL rec;
                            rec = ul.Status.AppendTyped();
                            rec.CountReorg.AsString = exp.Документ.КолСоздЮЛ;
                        }
                        else
                        {
                            ul.Status[0].CountReorg.AsString = exp.Документ.КолСоздЮЛ;
                        }

                        break;
                    case ФайлДокументКодФормРеорг.Item8:
                        csrObj.IdVidReg.Value = 123311;
                        if (exp.Документ.КолСоздЮЛ != null)
                        {
                            RecordStatusUL rec;
                            rec = ul.Status.AppendTyped();
                            rec.CountReorg.AsString = exp.Документ.КолСоздЮЛ;
                        }
                        else
                        {
                            ul.Status[0].CountReorg.AsString = exp.Документ.КолСоздЮЛ;
                        }

                        break;
                    case ФайлДокументКодФормРеорг.Item9:
                        csrObj.IdVidReg.Value = 123411;
                        if (exp.Документ.КолСоздЮЛ != null)
                        {
                            RecordStatusUL rec;
                            rec = ul.Status.AppendTyped();
                            rec.CountReorg.AsString = exp.Документ.КолСоздЮЛ;
                        }
                        else
                        {
                            ul.Status[0].CountReorg.AsString = exp.Документ.КолСоздЮЛ;
                        }

                        break;
                    default:
                        errMes += "Лист Б: сбой в реквизите вид заявителя; ";
                        break;
                }
            }

            // The shift applies only when the code is outside the sixteen listed values, IdOtpr is
            // 8 and the last digit is below 5. For example, 123011 becomes 123015 and 124011
            // becomes 124015, while 123111 is listed and stays as it is. Because the last digit is
            // checked, a code already ending in 5 to 9 is not shifted again.
            if (csrObj.IdVidReg.Value != 123111 && csrObj.IdVidReg.Value != 123112 && csrObj.IdVidReg.Value != 123121 &&
                csrObj.IdVidReg.Value != 123122
                && csrObj.IdVidReg.Value != 123211 && csrObj.IdVidReg.Value != 123212 && csrObj.IdVidReg.Value != 123221 &&
                csrObj.IdVidReg.Value != 123222
                && csrObj.IdVidReg.Value != 123311 && csrObj.IdVidReg.Value != 123312 && csrObj.IdVidReg.Value != 123321 &&
                csrObj.IdVidReg.Value != 123322
                && csrObj.IdVidReg.Value != 123411 && csrObj.IdVidReg.Value != 123412 && csrObj.IdVidReg.Value != 123421 &&
                csrObj.IdVidReg.Value != 123422
                && csrObj.IdOtpr.Value == 8 && csrObj.IdVidReg.Value % 10 < 5
            )
            {
                csrObj.IdVidReg.Value += 4;
            }

            // Each СвРеоргЮЛ entry is appended to ul.Preem, after any Preem records the entity
            // already has.
            if (exp.Документ.СвРеоргЮЛ != null)
            {
                for (var i = 0; i < exp.Документ.СвРеоргЮЛ.Count(); i++)
                {
                    RecordPreem preem;
                    preem = ul.Preem.AppendTyped();
                    // The number is the negated count after appending. With two Preem records
                    // already present, the new one gets -3.
                    preem.Num.Value = -ul.Preem.Count;

                    // There is no default branch, so an unmatched state leaves IdVidObj unset.
                    switch (exp.Документ.СвРеоргЮЛ[i].СостЮЛЗавРеорг)
                    {
                        case ФайлДокументСвРеоргЮЛСостЮЛЗавРеорг.Item1:
                            preem.IdVidObj.Value = 100025;
                            break;
                        case ФайлДокументСвРеоргЮЛСостЮЛЗавРеорг.Item2:
                            preem.IdVidObj.Value = 100024;
                            break;
                        case ФайлДокументСвРеоргЮЛСостЮЛЗавРеорг.Item3:
                            preem.IdVidObj.Value = 100055;
                            break;
                        case ФайлДокументСвРеоргЮЛСостЮЛЗавРеорг.Item4:
                            preem.IdVidObj.Value = 100052;
                            break;
                        case ФайлДокументСвРеоргЮЛСостЮЛЗавРеорг.Item5:
                            preem.IdVidObj.Value = 100053;
                            break;
                    }

                    if (exp.Документ.СвРеоргЮЛ[i].СвЮЛ != null)
                    {
                        preem.RULObj.AppendTyped();
                        // Fills the first RULObj entry of this Preem record with the entity's
                        // details.
                        Des_СвЮЛТип.Des(exp.Документ.СвРеоргЮЛ[i].СвЮЛ, ref preem.RULObj[0].RUL);
                    }

                    if (exp.Документ.СвРеоргЮЛ[i].СвЗапНачРеорг != null)
                    {
                        // Copies the registration number and entry date of the record that started
                        // the reorganisation.
                        preem.Grn12003.Value = exp.Документ.СвРеоргЮЛ[i].СвЗапНачРеорг.ГРН;
                        preem.DtGrn12003.AsString = exp.Документ.СвРеоргЮЛ[i].СвЗапНачРеорг.ДатаВнЗап;
                    }
                }
            }

            if (exp.Документ.Заявитель != null)
            {
                // Existing applicants are removed, so GOtpr reflects only this document and
                // numbering starts again at -1.
                if (ul.GOtpr.Any())
                {
                    ul.GOtpr.Clear();
                }

                for (var i = 0; i < exp.Документ.Заявитель.Count(); i++)
                {
                    RecordGOtpr gotpr;
                    gotpr = ul.GOtpr.AppendTyped();
                    gotpr.Num.Value = -ul.GOtpr.Count;

                    // Applicant kinds map to 2, 6 and 22. Any other value appends the same message
                    // used for an unknown reorganisation form.
                    switch (exp.Документ.Заявитель[i].ВидЗаявит)
                    {
                        case ФайлДокументЗаявительВидЗаявит.Item1:
                            gotpr.IdVidOtpr.Value = 2;
                            break;
                        case ФайлДокументЗаявительВидЗаявит.Item2:
                            gotpr.IdVidOtpr.Value = 6;
                            break;
                        case ФайлДокументЗаявительВидЗаявит.Item3:
                            gotpr.IdVidOtpr.Value = 22;
                            break;
                        default:
                            errMes += "Лист Б: сбой в реквизите вид заявителя; ";
                            break;
                    }

                    if (exp.Документ.Заявитель[i].СвЮЛПредУв != null)
                    {
                        // The overload that takes the GOtpr record fills the applicant's own
                        // entity fields from the notifying entity's details.
                        Des_СвЮЛТип.Des(exp.Документ.Заявитель[i].СвЮЛПредУв, ref gotpr);
                    }

                    if (exp.Документ.Заявитель[i].СвУпрОрг != null)
                    {
                        Des_СвЮЛНТип.Des(exp.Документ.Заявитель[i].СвУпрОрг, ref gotpr.UprUL);
                    }

                    if (exp.Документ.Заявитель[i].СведЗаяв != null)
                    {
                        // Appends a person holder only when the first slot reads as null, so the
                        // person data always goes into FLObj[0].
                        if (gotpr.FLObj[0] == null)
                        {
                            gotpr.FLObj.AppendTyped();
                        }

                        // Personal data and then the address are read from the same СвФЛЗаяв node.
                        // A new AdrObj entry is appended before the address is written into entry
                        // 0.
                        Des_ФЛ.Des(exp.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв, "Лист Б: Сведения о заявителе ",
                            ref gotpr.FLObj[0].FL, ref errMes);
                        gotpr.FLObj[0].AdrObj.AppendTyped();
                        Des_Адр.Des(exp.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв, "Лист Б: Сведения о заявителе",
                            gotpr.FLObj[0].AdrObj[0], ref errMes);
                        if (exp.Документ.Заявитель[i].СведЗаяв.Контакт != null)
                        {
                            gotpr.FLObj[0].ContactObj.AppendTyped();
                            Des_Контакт.Des(exp.Документ.Заявитель[i].СведЗаяв.Контакт,
                                ref gotpr.FLObj[0].ContactObj[0].Contact);
                        }
                    }

                    // Only the first applicant's document-delivery method is written to csrObj.
                    // The values given by later applicants are ignored.
                    if (exp.Документ.Заявитель[i].СпВыдДок != null)
                    {
                        if (i == 0)
                        {
                            Des_СпВыдДок.Des(exp.Документ.Заявитель[i].СпВыдДок, ref csrObj);
                        }
                    }

                    if (exp.Документ.Заявитель[i].Подпис != null)
                    {
                        RecordNotary notary;
                        notary = csrObj.Notary.AppendTyped();
                        // The notary gets the applicant's own negative number, which links the
                        // signature to that GOtpr record.
                        notary.Num.Value = gotpr.Num.Value;
                        Des_Подпис.Des(exp.Документ.Заявитель[i].Подпис, notary);
                    }
                }
            }

            // Every path that completes returns true, so callers must check errMes to find out
            // about problems.
            return true;
        }
    }
}
