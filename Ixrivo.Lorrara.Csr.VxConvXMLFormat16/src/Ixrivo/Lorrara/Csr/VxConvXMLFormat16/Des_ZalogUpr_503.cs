/*
 * Maps one ЗалЧастДолТипСвУправЗал element onto a RecordUchrZalogDolya and reports problems as
 * text appended to errMes instead of throwing. ПричВнСв selects IdStatus, and an unknown value
 * ends the method at once. When СвДогУправЗал is present, its number and date are copied only if
 * they are set. Its absence is reported, but processing continues. Each СвУпрЗал entry then gets a
 * newly appended ZalogoDerjatel record, which Des_ZalogUpr_Uprav_503.Des fills.
 */
#region Using directives
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Export13014_503;
using Ixrivo.Lorrara.Csr.FrameworkCut;
#endregion

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    /// <summary>
    /// Класс десериализации  «Сведения об управлении доли залогодержателем»
    /// </summary>
    class Des_ZalogUpr_503
    {
        public static void Des(ЗалЧастДолТипСвУправЗал зупр, string wereIs, RecordUchrZalogDolya upr, ref string errMes)
        {
            // The mapping is not in enum order: Item1 gives 1, Item2 gives 3 and Item3 gives 2.
            switch (зупр.ПричВнСв)
            {
                case ЗалЧастДолТипСвУправЗалПричВнСв.Item1:
                    upr.IdStatus.Value = 1; break;
                case ЗалЧастДолТипСвУправЗалПричВнСв.Item2:
                    upr.IdStatus.Value = 3; break;
                case ЗалЧастДолТипСвУправЗалПричВнСв.Item3:
                    upr.IdStatus.Value = 2; break;
                default:
                    errMes += wereIs + "Некорректное значение в XML в реквизите ЗалЧастДолТипСвУправЗалПричВнСв; ";
                    // Returning here leaves the contract and holder data unset.
                    return;

            }
            if (зупр.СвДогУправЗал != null)
            {

                if (зупр.СвДогУправЗал.НомерДог != null) upr.NomDogovor.Value = зупр.СвДогУправЗал.НомерДог;

                if (зупр.СвДогУправЗал.ДатаДог != null) upr.DtDogovor.AsString = зупр.СвДогУправЗал.ДатаДог;
            }
            else
            {
                errMes += wereIs + "В XML в влоке ЗалЧастДолТип отсутствует обязательный блок СвДогУправЗал; ";
            }


            if (зупр.СвУпрЗал != null)
            {
                for (int i = 0; i < зупр.СвУпрЗал.Count(); i++)
                {
                    // The record is appended before Des runs, so it stays in ZalogoDerjatel even
                    // when Des returns early on a bad ПричВнСв, and it then has no IdStatus.
                    RecordUchr upravZal = upr.ZalogoDerjatel.AppendTyped();
                    Des_ZalogUpr_Uprav_503.Des(зупр.СвУпрЗал[i], wereIs + "Сведения о залоге доли участника. Сведения о залогодержателе. ",
                        upravZal, ref errMes);
                }
            }
        }
      
    }
}
