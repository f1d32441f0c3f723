/*
 * Fills one RecordUchr from a ЗалЧастДолТипСвУправЗалСвУпрЗал element; Des_ZalogUpr_503 calls it
 * once for each holder entry, on a freshly appended record. ПричВнСв sets IdStatus with the same
 * 1/3/2 mapping as the parent, and an unknown value ends the method with a message in errMes. Item
 * is then tested against three types (УпрЗалЮЛРос, УпрЗалЮЛИн, УпрЗалФЛ). For the matching type,
 * its …Вн part is written into the first entry of a newly appended object list. Its …Сод part goes
 * into a newly created …Bef record.
 */
#region Using directives
using Ixrivo.Lorrara.Csr.CsrObjects;
using Export13014_503;
using Ixrivo.Lorrara.Csr.FrameworkCut;
#endregion

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    /// <summary>
    /// Класс десериализации  «Сведения об управляющем залоге доли участника»
    /// </summary>
    class Des_ZalogUpr_Uprav_503
    {
        public static void Des(ЗалЧастДолТипСвУправЗалСвУпрЗал уп, string wereIs, RecordUchr up, ref string errMes)
        {
            switch (уп.ПричВнСв)
            {
                case ЗалЧастДолТипСвУправЗалСвУпрЗалПричВнСв.Item1:
                    up.IdStatus.Value = 1; break;
                case ЗалЧастДолТипСвУправЗалСвУпрЗалПричВнСв.Item2:
                    up.IdStatus.Value = 3; break;
                case ЗалЧастДолТипСвУправЗалСвУпрЗалПричВнСв.Item3:
                    up.IdStatus.Value = 2; break;
                default:
                    errMes += wereIs + "Некорректное значение в XML в реквизите ЗалЧастДолТипСвУправЗалСвУпрЗалПричВнСв; ";
                    return;

            }
            // If Item is null, or matches none of the three types, up has only IdStatus set and
            // nothing is added to errMes.
            if (уп.Item != null)
            {

                // Only the first matching branch runs, so a call fills at most one of the RUL, IUL
                // and FL groups.
                if (уп.Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)
                {

                    if (((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)уп.Item).УпрЗалЮЛРосВн != null)
                    {
                        // Внесение управляющего залогодержателя -Ро.ЮЛ
                        up.RULObj.AppendTyped();
                        // The helper writes through index 0 of RULObj, which is the first entry of
                        // the list.
                        Common_11.Des_СвЮЛТип.Des(((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)уп.Item).УпрЗалЮЛРосВн, ref up.RULObj[0].RUL);

                    }
                    if (((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)уп.Item).УпрЗалЮЛРосСод != null)
                    {
                        // Сведения о текущем залогодержателе - Ро. ЮЛ, в случедии записей с типом ПричВнСв 2 или 3(на момент подачи)
                        up.RULBef = new RecordRULBef(DescTableUchr.RULBef);

                        // Because RULBef is passed by ref, the helper can replace the new record
                        // as well as fill it.
                        Common_11.Des_СвЮЛТип.Des(((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)уп.Item).УпрЗалЮЛРосСод, ref up.RULBef);

                    }

                }
                else if (уп.Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)
                {
                    // Управляющий залогодержатель - Ин. ЮЛ.
                    if (((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)уп.Item).УпрЗалЮЛИнВн != null)
                    {
                        up.IULObj.AppendTyped();
                        // Unlike the RUL and FL helpers, this helper also receives a location
                        // prefix and errMes, so it can report its own problems.
                        Common_11.Des_СвЮЛНИнТип.Des(((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)уп.Item).УпрЗалЮЛИнВн, wereIs + " вносимый залогодержатель - Ин.ЮЛ", ref up.IULObj[0].IUL, ref errMes);

                    }
                    // Сведения о текущим управляющем залогодержателе - Ин.ЮЛ, в случедии записей с типом ПричВнСв 2 или 3(на момент подачи)
                    if (((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)уп.Item).УпрЗалЮЛИнСод != null)
                    {
                        // Unlike the RULBef and FLBef cases, the IULBef fields are mapped inline
                        // here rather than through Common_11.
                        up.IULBef = new RecordIULBef(DescTableUchr.IULBef);

                        // INN is optional and stays unset when absent, while NameP is assigned
                        // without a null check.
                        if (((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)уп.Item).УпрЗалЮЛИнСод.ИННЮЛ != null)
                        {
                            up.IULBef.INN.Value = ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)уп.Item).УпрЗалЮЛИнСод.ИННЮЛ;
                        }
                        up.IULBef.NameP.Value = ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)уп.Item).УпрЗалЮЛИнСод.НаимЮЛПолнРус;

                        if (((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)уп.Item).УпрЗалЮЛИнСод.ОКСМ != null)
                        {
                            // The input code is looked up in SpOKSM, and the Kod stored on the
                            // found record is parsed to an integer, not the input string.
                            // int.Parse throws if Kod is not integer text, and nothing in this
                            // method catches that exception.
                            RecordSpOKSM record = CSRDict.SpOKSM.GetRecordByKey(((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)уп.Item).УпрЗалЮЛИнСод.ОКСМ);
                            if (record != null)
                            {

                                up.IULBef.IdOKSM.Value = int.Parse(record.Kod.Value);
                            }
                            else
                            {
                                // An unknown code leaves IdOKSM unset and only adds a message.
                                errMes += wereIs + " неизвестный Код ОКСМ; ";
                            }
                        }
                    }

                }

                else if (уп.Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)
                {
                    // Управляющий залогодержатель - ФЛ.
                    if (((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)уп.Item).УпрЗалФЛВн != null)
                    {
                        up.FLObj.AppendTyped();
                        // As in the RUL branch, the helper fills the FLObj entry at index 0.
                        Common_11.Des_СвИПТип.Des(((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)уп.Item).УпрЗалФЛВн, ref up.FLObj[0].FL);

                    }
                    // Сведения о текущем управляющем залогодержателе - ФЛ, в случедии записей с типом ПричВнСв 2 или 3(на момент подачи)
                    if (((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)уп.Item).УпрЗалФЛСод != null)
                    {
                        // As with RULBef, a new FLBef is created first, and the helper receives it
                        // by ref.
                        up.FLBef = new RecordFLBef(DescTableUchr.FLBef);

                        Common_11.Des_СвИПТип.Des(((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)уп.Item).УпрЗалФЛСод, ref up.FLBef);

                    }
                }
            }
        }
      
    }
}
