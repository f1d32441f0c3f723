/*
 * Fills a RecordUchrZalogDolya from a pledge block, with one overload for each XML model
 * (Export14001old, Export14001, Export17001) sharing the nested Common_RO_R types. Each copies the
 * scalar fields, then branches on the polymorphic Item. A natural person goes to FLObj with its
 * address. A legal entity goes to IULObj when СвРегИн is present, or to RULObj otherwise. Notarial
 * details are delegated last to Des_СвНотЗавер. Problems are appended to errMes prefixed with
 * wereIs, and only an unrecognised status makes a method here return early.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    public static class Des_СвЗалог
    {
        /// <summary>
        /// Export14001old variant. The change reason is mapped to a status before anything else, so
        /// an unrecognised reason leaves the record with nothing filled in by this method.
        /// </summary>
        public static void Des(Export14001old.СвЗалогТип зал, string wereIs, RecordUchrZalogDolya zal, ref string errMes)
        {
            // ПричИзмЗалог
            switch (зал.ПричИзмЗалог)
            {
                // Item1 gives status 1, Item2 gives 3 and Item3 gives 2, so the numbers do not
                // follow the item order.
                case Common_RO_R.СвЗалогТипПричИзмЗалог.Item1:
                    zal.IdStatus.Value = 1;
                    break;
                case Common_RO_R.СвЗалогТипПричИзмЗалог.Item2:
                    zal.IdStatus.Value = 3;
                    break;
                case Common_RO_R.СвЗалогТипПричИзмЗалог.Item3:
                    zal.IdStatus.Value = 2;
                    break;
                default:
                    // Any other reason appends the error and returns, which skips every later
                    // block including the notary details.
                    errMes += wereIs + "сбой в блоке залога доли; ";
                    return;
            }

            // ГРНЗапВн
            if (зал.ГРНЗапВн != null)
            {
                // ГРНЗапВн and СрокОбрем are optional, and a null leaves the record's existing
                // value.
                zal.GRNZalog.Value = зал.ГРНЗапВн;
            }

            // СрокОбрем
            if (зал.СрокОбрем != null)
            {
                zal.Srok.Value = зал.СрокОбрем;
            }


            // ФЛ || СвЮЛ 
            if (зал.Item != null)
            {
                // ФЛ
                if (зал.Item is Common_RO_R.СвФЛТип)
                {
                    // Person data and its address are written into element 0 of FLObj and of its
                    // AdrObj, each right after an AppendTyped call on that collection.
                    zal.FLObj.AppendTyped();
                    // FL is passed by ref, so Des_ФЛ writes straight into that element's field.
                    // Its own early return on a missing ФИО does not stop the address step below.
                    Des_ФЛ.Des((Common_RO_R.СвФЛТип)зал.Item, wereIs, ref zal.FLObj[0].FL, ref errMes);
                    zal.FLObj[0].AdrObj.AppendTyped();
                    // Des_Адр receives the whole СвФЛТип, not a nested address object.
                    Des_Адр.Des((Common_RO_R.СвФЛТип)зал.Item, wereIs, zal.FLObj[0].AdrObj[0], ref errMes);
                }
                // СвЮЛ
                else if (зал.Item is Common_RO_R.СвЗалогТипСвЮЛЗалог)
                {
                    // Only a non-null СвРегИн selects this branch, and СвЮЛ may still be null
                    // inside it.
                    if (((Common_RO_R.СвЗалогТипСвЮЛЗалог)зал.Item).СвРегИн != null)
                    {
                        //ЮЛ резидента или нерезидента - записываем в разные таблицы бд
                        //записываем в таблицу ЮЛ нерезидентов

                        zal.IULObj.AppendTyped();

                        // A missing СвЮЛ is reported but does not end the branch, so the
                        // registration data below is still written.
                        if (((Common_RO_R.СвЗалогТипСвЮЛЗалог)зал.Item).СвЮЛ != null)
                        {
                            Des_СвЮЛНТип.Des(((Common_RO_R.СвЗалогТипСвЮЛЗалог)зал.Item).СвЮЛ, ref zal.IULObj[0].IUL);
                        }
                        else
                        {
                            errMes += wereIs + "сбой в блоке залога доли; ";
                        }

                        // This runs even when СвЮЛ was null. Des_СвРегИн may append its own errors
                        // and return before filling the remaining registration fields.
                        Des_СвРегИн.Des(((Common_RO_R.СвЗалогТипСвЮЛЗалог)зал.Item).СвРегИн, wereIs, ref zal.IULObj[0].IUL, ref errMes);
                    }
                    else
                    {
                        //записываем ЮЛ резидентов
                        zal.RULObj.AppendTyped();
                        // Resident entities get only the СвЮЛ fields, and no registration data is
                        // read on this path.
                        if (((Common_RO_R.СвЗалогТипСвЮЛЗалог)зал.Item).СвЮЛ != null)
                        {
                            Des_СвЮЛНТип.Des(((Common_RO_R.СвЗалогТипСвЮЛЗалог)зал.Item).СвЮЛ, ref zal.RULObj[0].RUL);
                        }
                        else
                        {
                            errMes += wereIs + "сбой в блоке залога доли; ";
                        }
                    }
                }
            }

            // СвНотЗавер 
            if (зал.СвНотЗавер != null)
            {
                // The whole record is passed because the contract and notary fields sit directly
                // on zal.
                Des_СвНотЗавер.Des(зал.СвНотЗавер, wereIs, zal, ref errMes);
            }
        }

        /// <summary>
        /// Export14001 variant, with the same steps and status mapping as the Export14001old
        /// overload and only the source type differing.
        /// </summary>
        public static void Des(Export14001.СвЗалогТип зал, string wereIs, RecordUchrZalogDolya zal, ref string errMes)
        {
            // ПричИзмЗалог
            switch (зал.ПричИзмЗалог)
            {
                case Common_RO_R.СвЗалогТипПричИзмЗалог.Item1:
                    zal.IdStatus.Value = 1;
                    break;
                case Common_RO_R.СвЗалогТипПричИзмЗалог.Item2:
                    zal.IdStatus.Value = 3;
                    break;
                case Common_RO_R.СвЗалогТипПричИзмЗалог.Item3:
                    zal.IdStatus.Value = 2;
                    break;
                default:
                    // As above, an unrecognised reason appends the error and returns before any
                    // other field is set.
                    errMes += wereIs + "сбой в блоке залога доли; ";
                    return;
            }

            // ГРНЗапВн
            if (зал.ГРНЗапВн != null)
            {
                zal.GRNZalog.Value = зал.ГРНЗапВн;
            }

            // СрокОбрем
            if (зал.СрокОбрем != null)
            {
                zal.Srok.Value = зал.СрокОбрем;
            }


            // ФЛ || СвЮЛ 
            if (зал.Item != null)
            {
                // ФЛ
                if (зал.Item is Common_RO_R.СвФЛТип)
                {
                    zal.FLObj.AppendTyped();
                    Des_ФЛ.Des((Common_RO_R.СвФЛТип)зал.Item, wereIs, ref zal.FLObj[0].FL, ref errMes);
                    zal.FLObj[0].AdrObj.AppendTyped();
                    Des_Адр.Des((Common_RO_R.СвФЛТип)зал.Item, wereIs, zal.FLObj[0].AdrObj[0], ref errMes);
                }
                // СвЮЛ
                else if (зал.Item is Common_RO_R.СвЗалогТипСвЮЛЗалог)
                {
                    if (((Common_RO_R.СвЗалогТипСвЮЛЗалог)зал.Item).СвРегИн != null)
                    {
                        //ЮЛ резидента или нерезидента - записываем в разные таблицы бд
                        //записываем в таблицу ЮЛ нерезидентов

                        zal.IULObj.AppendTyped();

                        if (((Common_RO_R.СвЗалогТипСвЮЛЗалог)зал.Item).СвЮЛ != null)
                        {
                            Des_СвЮЛНТип.Des(((Common_RO_R.СвЗалогТипСвЮЛЗалог)зал.Item).СвЮЛ, ref zal.IULObj[0].IUL);
                        }
                        else
                        {
                            errMes += wereIs + "сбой в блоке залога доли; ";
                        }

                        Des_СвРегИн.Des(((Common_RO_R.СвЗалогТипСвЮЛЗалог)зал.Item).СвРегИн, wereIs, ref zal.IULObj[0].IUL, ref errMes);
                    }
                    else
                    {
                        //записываем ЮЛ резидентов
                        zal.RULObj.AppendTyped();
                        if (((Common_RO_R.СвЗалогТипСвЮЛЗалог)зал.Item).СвЮЛ != null)
                        {
                            Des_СвЮЛНТип.Des(((Common_RO_R.СвЗалогТипСвЮЛЗалог)зал.Item).СвЮЛ, ref zal.RULObj[0].RUL);
                        }
                        else
                        {
                            errMes += wereIs + "сбой в блоке залога доли; ";
                        }
                    }
                }
            }

            // СвНотЗавер 
            if (зал.СвНотЗавер != null)
            {
                Des_СвНотЗавер.Des(зал.СвНотЗавер, wereIs, zal, ref errMes);
            }
        }

        /// <summary>
        /// Export17001 variant. It reads no change reason and no ГРНЗапВн, so IdStatus and GRNZalog
        /// are not set here and nothing in this method returns early.
        /// </summary>
        public static void Des(Export17001.СвЗалогТип зал, string wereIs, RecordUchrZalogDolya zal, ref string errMes)
        {
            // СрокОбрем
            if (зал.СрокОбрем != null)
            {
                zal.Srok.Value = зал.СрокОбрем;
            }


            // ФЛ || СвЮЛ 
            if (зал.Item != null)
            {
                // ФЛ
                if (зал.Item is Common_RO_R.СвФЛТип)
                {
                    // Same person and legal-entity branching as the other two overloads, again
                    // filling element 0 after each AppendTyped call.
                    zal.FLObj.AppendTyped();
                    Des_ФЛ.Des((Common_RO_R.СвФЛТип)зал.Item, wereIs, ref zal.FLObj[0].FL, ref errMes);
                    zal.FLObj[0].AdrObj.AppendTyped();
                    Des_Адр.Des((Common_RO_R.СвФЛТип)зал.Item, wereIs, zal.FLObj[0].AdrObj[0], ref errMes);
                }
                // СвЮЛ
                else if (зал.Item is Common_RO_R.СвЗалогТипСвЮЛЗалог)
                {
                    if (((Common_RO_R.СвЗалогТипСвЮЛЗалог)зал.Item).СвРегИн != null)
                    {
                        //ЮЛ резидента или нерезидента - записываем в разные таблицы бд
                        //записываем в таблицу ЮЛ нерезидентов

                        zal.IULObj.AppendTyped();

                        if (((Common_RO_R.СвЗалогТипСвЮЛЗалог)зал.Item).СвЮЛ != null)
                        {
                            Des_СвЮЛНТип.Des(((Common_RO_R.СвЗалогТипСвЮЛЗалог)зал.Item).СвЮЛ, ref zal.IULObj[0].IUL);
                        }
                        else
                        {
                            // The missing-СвЮЛ message is the same text as the status error, so
                            // the two cannot be told apart in errMes.
                            errMes += wereIs + "сбой в блоке залога доли; ";
                        }

                        Des_СвРегИн.Des(((Common_RO_R.СвЗалогТипСвЮЛЗалог)зал.Item).СвРегИн, wereIs, ref zal.IULObj[0].IUL, ref errMes);
                    }
                    else
                    {
                        //записываем ЮЛ резидентов
                        zal.RULObj.AppendTyped();
                        if (((Common_RO_R.СвЗалогТипСвЮЛЗалог)зал.Item).СвЮЛ != null)
                        {
                            Des_СвЮЛНТип.Des(((Common_RO_R.СвЗалогТипСвЮЛЗалог)зал.Item).СвЮЛ, ref zal.RULObj[0].RUL);
                        }
                        else
                        {
                            errMes += wereIs + "сбой в блоке залога доли; ";
                        }
                    }
                }
            }

            // СвНотЗавер 
            if (зал.СвНотЗавер != null)
            {
                // Notary details are handled last, whatever errors the branches above recorded.
                Des_СвНотЗавер.Des(зал.СвНотЗавер, wereIs, zal, ref errMes);
            }
        }
    }
}
