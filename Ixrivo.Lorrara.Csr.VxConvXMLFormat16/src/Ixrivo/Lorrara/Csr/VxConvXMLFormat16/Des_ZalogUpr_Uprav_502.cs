/*
 * Copies one manager entry of a 502 pledge-management block onto a RecordUchr, following the same
 * pattern used for pledgees. The reason code sets IdStatus, and an unknown code appends a message
 * and returns. The manager is chosen by Item's runtime type: a Russian legal entity, a foreign
 * legal entity or a natural person. Each kind has an optional "entered" part, filled into element
 * 0 of a newly appended object list, and an optional "content" part, filled into a new *Bef
 * record. Messages build up in errMes, which is only appended to.
 */
using CommonTaxServices.Classifiers;
using Export13014_502;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    internal class Des_ZalogUpr_Uprav_502
    {
        /// <summary>
        /// up is created by the caller, Des_ZalogUpr_502, which appends it to ZalogoDerjatel before
        /// the call. wereIs already carries that caller's context prefix.
        /// </summary>
        public static void Des(Export13014_502.ЗалЧастДолТипСвУправЗалСвУпрЗал уп, string wereIs, RecordUchr up, ref string errMes)
        {
            // This uses the same uneven mapping as the other converters: Item1 gives 1, Item2
            // gives 3 and Item3 gives 2, so Item3 leaves IdStatus at 2.
            switch (уп.ПричВнСв)
            {
                case Export13014_502.ЗалЧастДолТипСвУправЗалСвУпрЗалПричВнСв.Item1:
                    up.IdStatus.Value = 1;
                    break;
                case Export13014_502.ЗалЧастДолТипСвУправЗалСвУпрЗалПричВнСв.Item2:
                    up.IdStatus.Value = 3;
                    break;
                case Export13014_502.ЗалЧастДолТипСвУправЗалСвУпрЗалПричВнСв.Item3:
                    up.IdStatus.Value = 2;
                    break;
                // Unknown values append to errMes and skip all member data, so up holds only its
                // defaults.
                default:
                    errMes = errMes + wereIs + "Некорректное значение в XML в реквизите ЗалЧастДолТипСвУправЗалСвУпрЗалПричВнСв; ";
                    return;
            }
            // A null Item, or one of an unmatched type, leaves up with only its status.
            if (уп.Item != null)
            {
                if (уп.Item is Export13014_502.ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)
                {
                    if (((Export13014_502.ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)уп.Item).УпрЗалЮЛРосВн != null)
                    {
                        // AppendTyped grows RULObj, and the helper writes into RUL of element 0
                        // through ref.
                        up.RULObj.AppendTyped();
                        Common_11.Des_СвЮЛТип.Des(((Export13014_502.ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)уп.Item).УпрЗалЮЛРосВн, ref up.RULObj[0].RUL);
                    }
                    // залогодержатель - РосОрг - содержание
                    if (((Export13014_502.ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)уп.Item).УпрЗалЮЛРосСод != null)
                    {
                        // A new RecordRULBef replaces whatever RULBef held before.
                        up.RULBef = new RecordRULBef(DescTableUchr.RULBef);
                        Common_11.Des_СвЮЛТип.Des(((Export13014_502.ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)уп.Item).УпрЗалЮЛРосСод, ref up.RULBef);
                    }
                }
                else if (уп.Item is Export13014_502.ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)
                {
                    // залогодержатель - ИнЮЛ - внесение сведений
                    if (((Export13014_502.ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)уп.Item).УпрЗалЮЛИнВн != null)
                    {
                        up.IULObj.AppendTyped();
                        Common_11.Des_СвЮЛНИнТип.Des(((Export13014_502.ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)уп.Item).УпрЗалЮЛИнВн, wereIs + " вносимый залогодержатель - Ин.ЮЛ", ref up.IULObj[0].IUL, ref errMes);
                    }
                    // залогодержатель - ИнЮЛ - содержание
                    if (((Export13014_502.ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)уп.Item).УпрЗалЮЛИнСод != null)
                    {
                        // A fresh IULBef is built before filling. INN is copied only if present,
                        // while NameP is copied even when null.
                        up.IULBef = new RecordIULBef(DescTableUchr.IULBef);
                        if (((Export13014_502.ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)уп.Item).УпрЗалЮЛИнСод.ИННЮЛ != null)
                        {
                            up.IULBef.INN.Value = ((Export13014_502.ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)уп.Item).УпрЗалЮЛИнСод.ИННЮЛ;
                        }
                        up.IULBef.NameP.Value = ((Export13014_502.ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)уп.Item).УпрЗалЮЛИнСод.НаимЮЛПолнРус;
                        if (((Export13014_502.ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)уп.Item).УпрЗалЮЛИнСод.ОКСМ != null)
                        {
                            // For the OKSM lookup, a found record's Kod is converted with
                            // int.Parse, which throws on a non-numeric code. An unknown key leaves
                            // IdOKSM unset and adds a message.
                            RecordSpOKSM r = CSRDict.SpOKSM.GetRecordByKey(((Export13014_502.ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)уп.Item).УпрЗалЮЛИнСод.ОКСМ);
                            if (r != null)
                            {
                                up.IULBef.IdOKSM.Value = int.Parse(r.Kod.Value);
                            }
                            else
                            {
                                errMes += wereIs + " неизвестный Код ОКСМ; ";
                            }
                        }
                    }
                }
                else if (уп.Item is Export13014_502.ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)
                {
                    // залогодержатель - ФЛ - внесение сведений
                    if (((Export13014_502.ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)уп.Item).УпрЗалФЛВн != null)
                    {
                        // For natural persons, both parts go through Des_СвИПТип, which takes no
                        // errMes, so nothing in this branch adds messages here.
                        up.FLObj.AppendTyped();
                        Common_11.Des_СвИПТип.Des(((Export13014_502.ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)уп.Item).УпрЗалФЛВн, ref up.FLObj[0].FL);
                    }
                    // залогодержатель - ФЛ - содержание
                    if (((Export13014_502.ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)уп.Item).УпрЗалФЛСод != null)
                    {
                        up.FLBef = new RecordFLBef(DescTableUchr.FLBef);
                        Common_11.Des_СвИПТип.Des(((Export13014_502.ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)уп.Item).УпрЗалФЛСод, ref up.FLBef);
                    }
                }
            }
        }
    }
}
