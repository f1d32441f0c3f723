/*
 * Copies one pledgee entry from the Export13014_503 model onto a RecordUchr, in the same steps as
 * the 502 variant but against the 503 types. The reason code is mapped to IdStatus first, and an
 * unrecognised value appends a message and returns before any pledgee data is read. Item's runtime
 * type then selects a Russian legal entity, a foreign legal entity or a natural person. The
 * optional "entered" part of each kind fills element 0 of a newly appended object list. The
 * optional "content" part fills a freshly created *Bef record. All problems are reported by
 * appending to errMes, never by clearing it.
 */
using CommonTaxServices.Classifiers;
using Export13014_503;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    internal class Des_ZalogDerj_503
    {
        /// <summary>
        /// zd arrives already appended to ZalogoDerjatel by Des_Zalog_503, and wereIs prefixes
        /// every message written here.
        /// </summary>
        public static void Des(Export13014_503.ЗалЧастДолТипСвЗалДер зд, string wereIs, RecordUchr zd, ref string errMes)
        {
            // Mapping is Item1 to 1, Item2 to 3 and Item3 to 2; for example an entry carrying
            // Item3 leaves IdStatus at 2.
            switch (зд.ПричВнСв)
            {
                case Export13014_503.ЗалЧастДолТипСвЗалДерПричВнСв.Item1:
                    zd.IdStatus.Value = 1;
                    break;
                case Export13014_503.ЗалЧастДолТипСвЗалДерПричВнСв.Item2:
                    zd.IdStatus.Value = 3;
                    break;
                case Export13014_503.ЗалЧастДолТипСвЗалДерПричВнСв.Item3:
                    zd.IdStatus.Value = 2;
                    break;
                // An unknown code adds wereIs and a fixed text to errMes and returns, leaving
                // every pledgee field of zd untouched.
                default:
                    errMes += wereIs + "Некорректное значение в XML в реквизите ЗалЧастДолТипСвЗалДерПричВнСв; ";
                    return;
            }
            // If Item is null or matches none of the three types, only IdStatus has been set.
            if (зд.Item != null)
            {
                if (зд.Item is Export13014_503.ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)
                {
                    // залогодержатель - РосОрг - внесение сведений
                    if (((Export13014_503.ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)зд.Item).ЗалДерЮЛРосВн != null)
                    {
                        // After AppendTyped grows RULObj, the helper writes into RUL of element 0
                        // through ref.
                        zd.RULObj.AppendTyped();
                        Common_11.Des_СвЮЛТип.Des(((Export13014_503.ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)зд.Item).ЗалДерЮЛРосВн, ref zd.RULObj[0].RUL);
                    }
                    // залогодержатель - РосОрг - содержание
                    if (((Export13014_503.ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)зд.Item).ЗалДерЮЛРосСод != null)
                    {
                        // A fresh RecordRULBef is built each time, discarding any RULBef already
                        // present.
                        zd.RULBef = new RecordRULBef(DescTableUchr.RULBef);
                        Common_11.Des_СвЮЛТип.Des(((Export13014_503.ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)зд.Item).ЗалДерЮЛРосСод, ref zd.RULBef);
                    }
                }
                else if (зд.Item is Export13014_503.ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)
                {
                    // залогодержатель - ИнЮЛ - внесение сведений
                    if (((Export13014_503.ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)зд.Item).ЗалДерЮЛИнВн != null)
                    {
                        zd.IULObj.AppendTyped();
                        Common_11.Des_СвЮЛНИнТип.Des(((Export13014_503.ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)зд.Item).ЗалДерЮЛИнВн, wereIs + " вносимый залогодержатель - Ин.ЮЛ", ref zd.IULObj[0].IUL, ref errMes);
                    }
                    // залогодержатель - ИнЮЛ - содержание
                    if (((Export13014_503.ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)зд.Item).ЗалДерЮЛИнСод != null)
                    {
                        zd.IULBef = new RecordIULBef(DescTableUchr.IULBef);
                        // INN is copied only when present, but NameP is copied even if the source
                        // name is null.
                        if (((Export13014_503.ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)зд.Item).ЗалДерЮЛИнСод.ИННЮЛ != null)
                        {
                            zd.IULBef.INN.Value = ((Export13014_503.ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)зд.Item).ЗалДерЮЛИнСод.ИННЮЛ;
                        }
                        zd.IULBef.NameP.Value = ((Export13014_503.ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)зд.Item).ЗалДерЮЛИнСод.НаимЮЛПолнРус;
                        if (((Export13014_503.ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)зд.Item).ЗалДерЮЛИнСод.ОКСМ != null)
                        {
                            // The code is resolved through CSRDict.SpOKSM. A found record's Kod is
                            // converted with int.Parse, which throws on a non-numeric value. An
                            // unknown key adds a message and leaves IdOKSM unset.
                            RecordSpOKSM r = CSRDict.SpOKSM.GetRecordByKey(((Export13014_503.ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)зд.Item).ЗалДерЮЛИнСод.ОКСМ);
                            if (r != null)
                            {
                                zd.IULBef.IdOKSM.Value = int.Parse(r.Kod.Value);
                            }
                            else
                            {
                                errMes += wereIs + " неизвестный Код ОКСМ; ";
                            }
                        }
                    }
                }
                else if (зд.Item is Export13014_503.ЗалЧастДолТипСвЗалДерЗалДерФЛ)
                {
                    // залогодержатель - ФЛ - внесение сведений
                    if (((Export13014_503.ЗалЧастДолТипСвЗалДерЗалДерФЛ)зд.Item).ЗалДерФЛВн != null)
                    {
                        zd.FLObj.AppendTyped();
                        Common_11.Des_СвФЛНИнТип.Des(((Export13014_503.ЗалЧастДолТипСвЗалДерЗалДерФЛ)зд.Item).ЗалДерФЛВн, wereIs, ref zd.FLObj[0].FL, ref errMes);
                    }
                    // залогодержатель - ФЛ - содержание
                    if (((Export13014_503.ЗалЧастДолТипСвЗалДерЗалДерФЛ)зд.Item).ЗалДерФЛСод != null)
                    {
                        zd.FLBef = new RecordFLBef(DescTableUchr.FLBef);
                        if (((Export13014_503.ЗалЧастДолТипСвЗалДерЗалДерФЛ)зд.Item).ЗалДерФЛСод.ИННФЛ != null)
                        {
                            zd.FLBef.INN.Value = ((Export13014_503.ЗалЧастДолТипСвЗалДерЗалДерФЛ)зд.Item).ЗалДерФЛСод.ИННФЛ;
                        }
                        // ФИО is converted whether or not INN was present, and Des_ФИОПрТип can
                        // add its own messages to errMes.
                        Des_ФИОПрТип.Des(((Export13014_503.ЗалЧастДолТипСвЗалДерЗалДерФЛ)зд.Item).ЗалДерФЛСод.ФИО, ref zd.FLBef, ref errMes);
                    }
                }
            }
        }
    }
}
