/*
 * Copies one pledge-management entry of the 502 model onto a RecordUchrZalogDolya. The reason code
 * is mapped to IdStatus first, and an unknown value adds a message and returns at once. After
 * that, a missing contract block only adds a message, and processing continues to the list of
 * managers. Each manager is appended to ZalogoDerjatel and filled by Des_ZalogUpr_Uprav_502.
 */
using System.Linq;
using CommonTaxServices.Classifiers;
using Export13014_502;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    internal class Des_ZalogUpr_502
    {
        public static void Des(Export13014_502.ЗалЧастДолТипСвУправЗал зупр, string wereIs, RecordUchrZalogDolya upr, ref string errMes)
        {
            // Item1 maps to 1, Item2 to 3 and Item3 to 2.
            switch (зупр.ПричВнСв)
            {
                case Export13014_502.ЗалЧастДолТипСвУправЗалПричВнСв.Item1:
                    upr.IdStatus.Value = 1;
                    break;
                case Export13014_502.ЗалЧастДолТипСвУправЗалПричВнСв.Item2:
                    upr.IdStatus.Value = 3;
                    break;
                case Export13014_502.ЗалЧастДолТипСвУправЗалПричВнСв.Item3:
                    upr.IdStatus.Value = 2;
                    break;
                default:
                    errMes += wereIs + "Некорректное значение в XML в реквизите ЗалЧастДолТипСвУправЗалПричВнСв; ";
                    return;
            }
            if (зупр.СвДогУправЗал != null)
            {
                if (зупр.СвДогУправЗал.НомерДог != null) upr.NomDogovor.Value = зупр.СвДогУправЗал.НомерДог;
                if (зупр.СвДогУправЗал.ДатаДог != null) upr.DtDogovor.AsString = зупр.СвДогУправЗал.ДатаДог;
                if (зупр.СвДогУправЗал.СвНотариус != null)
                {
                    if (зупр.СвДогУправЗал.СвНотариус.ФИОНотариус != null)
                    {
                        Des_ФИО.Des(зупр.СвДогУправЗал.СвНотариус.ФИОНотариус, ref upr.Notary);
                    }
                }
            }
            else
            {
                // Unlike a bad reason code, this case does not return, so the manager list below
                // is still converted.
                errMes += wereIs + "В XML в влоке ЗалЧастДолТип отсутствует обязательный блок СвДогУправЗал; ";
            }
            if (зупр.СвУпрЗал != null)
            {
                // Count() comes from System.Linq. With two elements, two RecordUchr entries are
                // appended in source order, each given a wereIs extended by a fixed section
                // prefix.
                for (int i = 0; i < зупр.СвУпрЗал.Count(); i++)
                {
                    RecordUchr up = upr.ZalogoDerjatel.AppendTyped();
                    Des_ZalogUpr_Uprav_502.Des(зупр.СвУпрЗал[i], wereIs + "Сведения о залоге доли участника. Сведения о залогодержателе. ", up, ref errMes);
                }
            }
        }
    }
}
