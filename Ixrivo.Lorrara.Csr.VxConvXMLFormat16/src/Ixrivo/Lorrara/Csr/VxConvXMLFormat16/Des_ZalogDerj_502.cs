/*
 * Copies one pledgee entry from the Export13014_502 model onto a RecordUchr. The entry's reason
 * code is mapped to IdStatus first, and an unrecognised code appends a message to errMes and
 * stops, so nothing else is filled. The pledgee is then chosen by the runtime type of Item: a
 * Russian legal entity, a foreign legal entity or a natural person. Each kind has an optional
 * "entered" part, written into the first element of a newly appended object list. It also has an
 * optional "content" part, written into a freshly created *Bef record. Problems found here are
 * added to errMes, which is only ever appended to, so the caller collects messages from every
 * call.
 */
using CommonTaxServices.Classifiers;
using Export13014_502;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    internal class Des_ZalogDerj_502
    {
        /// <summary>
        /// zd is created by the caller (Des_Zalog_502 appends it to ZalogoDerjatel), and wereIs is
        /// a location prefix put in front of every message added here.
        /// </summary>
        public static void Des(Export13014_502.ЗалЧастДолТипСвЗалДер зд, string wereIs, RecordUchr zd, ref string errMes)
        {
            // The reason codes are not mapped in order: Item1 gives 1, Item2 gives 3 and Item3
            // gives 2, so an entry with Item2 ends with IdStatus 3.
            switch (зд.ПричВнСв)
            {
                case Export13014_502.ЗалЧастДолТипСвЗалДерПричВнСв.Item1:
                    zd.IdStatus.Value = 1;
                    break;
                case Export13014_502.ЗалЧастДолТипСвЗалДерПричВнСв.Item2:
                    zd.IdStatus.Value = 3;
                    break;
                case Export13014_502.ЗалЧастДолТипСвЗалДерПричВнСв.Item3:
                    zd.IdStatus.Value = 2;
                    break;
                // Any other enum value adds wereIs plus a fixed message to errMes and returns, so
                // the Item block below is skipped and zd keeps only its defaults.
                default:
                    errMes += wereIs + "Некорректное значение в XML в реквизите ЗалЧастДолТипСвЗалДерПричВнСв; ";
                    return;
            }
            // A null Item, or an Item of a type not matched below, leaves zd with only the status
            // set.
            if (зд.Item != null)
            {
                if (зд.Item is Export13014_502.ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)
                {
                    // залогодержатель - РосОрг - внесение сведений
                    if (((Export13014_502.ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)зд.Item).ЗалДерЮЛРосВн != null)
                    {
                        // AppendTyped adds an element to RULObj, and the helper then fills RUL of
                        // element 0 by reference.
                        zd.RULObj.AppendTyped();
                        Common_11.Des_СвЮЛТип.Des(((Export13014_502.ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)зд.Item).ЗалДерЮЛРосВн, ref zd.RULObj[0].RUL);
                    }
                    // залогодержатель - РосОрг - содержание
                    if (((Export13014_502.ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)зд.Item).ЗалДерЮЛРосСод != null)
                    {
                        // A new RecordRULBef replaces any earlier RULBef before the helper fills
                        // it.
                        zd.RULBef = new RecordRULBef(DescTableUchr.RULBef);
                        Common_11.Des_СвЮЛТип.Des(((Export13014_502.ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)зд.Item).ЗалДерЮЛРосСод, ref zd.RULBef);
                    }
                }
                else if (зд.Item is Export13014_502.ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)
                {
                    // залогодержатель - ИнЮЛ - внесение сведений
                    if (((Export13014_502.ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)зд.Item).ЗалДерЮЛИнВн != null)
                    {
                        zd.IULObj.AppendTyped();
                        Common_11.Des_СвЮЛНИнТип.Des(((Export13014_502.ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)зд.Item).ЗалДерЮЛИнВн, wereIs + " вносимый залогодержатель - Ин.ЮЛ", ref zd.IULObj[0].IUL, ref errMes);
                    }
                    // залогодержатель - ИнЮЛ - содержание
                    if (((Export13014_502.ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)зд.Item).ЗалДерЮЛИнСод != null)
                    {
                        zd.IULBef = new RecordIULBef(DescTableUchr.IULBef);
                        // INN is written only when present, while NameP is assigned
                        // unconditionally and so may receive null.
                        if (((Export13014_502.ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)зд.Item).ЗалДерЮЛИнСод.ИННЮЛ != null)
                        {
                            zd.IULBef.INN.Value = ((Export13014_502.ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)зд.Item).ЗалДерЮЛИнСод.ИННЮЛ;
                        }
                        zd.IULBef.NameP.Value = ((Export13014_502.ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)зд.Item).ЗалДерЮЛИнСод.НаимЮЛПолнРус;
                        if (((Export13014_502.ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)зд.Item).ЗалДерЮЛИнСод.ОКСМ != null)
                        {
                            // The OKSM code is looked up in CSRDict.SpOKSM. A match stores its Kod
                            // as an integer in IdOKSM, and int.Parse throws if Kod is not a
                            // decimal integer. No match leaves IdOKSM unset and adds a message.
                            RecordSpOKSM r = CSRDict.SpOKSM.GetRecordByKey(((Export13014_502.ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)зд.Item).ЗалДерЮЛИнСод.ОКСМ);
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
                else if (зд.Item is Export13014_502.ЗалЧастДолТипСвЗалДерЗалДерФЛ)
                {
                    // залогодержатель - ФЛ - внесение сведений
                    if (((Export13014_502.ЗалЧастДолТипСвЗалДерЗалДерФЛ)зд.Item).ЗалДерФЛВн != null)
                    {
                        zd.FLObj.AppendTyped();
                        Common_11.Des_СвФЛНИнТип.Des(((Export13014_502.ЗалЧастДолТипСвЗалДерЗалДерФЛ)зд.Item).ЗалДерФЛВн, wereIs, ref zd.FLObj[0].FL, ref errMes);
                    }
                    // залогодержатель - ФЛ - содержание
                    if (((Export13014_502.ЗалЧастДолТипСвЗалДерЗалДерФЛ)зд.Item).ЗалДерФЛСод != null)
                    {
                        zd.FLBef = new RecordFLBef(DescTableUchr.FLBef);
                        if (((Export13014_502.ЗалЧастДолТипСвЗалДерЗалДерФЛ)зд.Item).ЗалДерФЛСод.ИННФЛ != null)
                        {
                            zd.FLBef.INN.Value = ((Export13014_502.ЗалЧастДолТипСвЗалДерЗалДерФЛ)зд.Item).ЗалДерФЛСод.ИННФЛ;
                        }
                        // The name is passed to Des_ФИОПрТип even when INN was absent, and that
                        // helper also receives errMes to report into.
                        Des_ФИОПрТип.Des(((Export13014_502.ЗалЧастДолТипСвЗалДерЗалДерФЛ)зд.Item).ЗалДерФЛСод.ФИО, ref zd.FLBef, ref errMes);
                    }
                }
            }
        }
    }
}
