/*
 * Copies one pledge-of-share entry of the 502 model onto a RecordUchrZalogDolya and then walks its
 * child lists. After the status and the pledge contract fields are set, each pledgee is appended
 * to ZalogoDerjatel and filled by Des_ZalogDerj_502. Each management entry is then appended to
 * ZalogUpr and filled by Des_ZalogUpr_502, so pledgees are processed before management entries.
 * All messages go into the shared errMes.
 */
using System.Linq;
using CommonTaxServices.Classifiers;
using Export13014_502;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    internal class Des_Zalog_502
    {
        public static void Des(Export13014_502.ЗалЧастДолТип зал, string wereIs, RecordUchrZalogDolya zal, ref string errMes)
        {
            // Item1 gives 1, Item2 gives 3 and Item3 gives 2. Any other value adds a message and
            // returns before any contract or child data is read.
            switch (зал.ПричВнСв)
            {
                case Export13014_502.ЗалЧастДолТипПричВнСв.Item1:
                    zal.IdStatus.Value = 1;
                    break;
                case Export13014_502.ЗалЧастДолТипПричВнСв.Item2:
                    zal.IdStatus.Value = 3;
                    break;
                case Export13014_502.ЗалЧастДолТипПричВнСв.Item3:
                    zal.IdStatus.Value = 2;
                    break;
                default:
                    errMes += wereIs + "Некорректное значение в XML в реквизите ЗалЧастДолТипПричВнСв; ";
                    return;
            }
            if (зал.ДогЗал != null)
            {
                if (зал.ДогЗал.НомерДог != null) zal.NomDogovor.Value = зал.ДогЗал.НомерДог;
                if (зал.ДогЗал.ДатаДог != null) zal.DtDogovor.AsString = зал.ДогЗал.ДатаДог;
                if (зал.ДогЗал.СвНотариус != null)
                {
                    if (зал.ДогЗал.СвНотариус.ФИОНотариус != null)
                    {
                        Des_ФИО.Des(зал.ДогЗал.СвНотариус.ФИОНотариус, ref zal.Notary);
                    }
                }
            }
            else
            {
                // A missing ДогЗал only records a message, and both child lists below are still
                // processed.
                errMes += wereIs + "В XML в влоке ЗалЧастДолТип отсутствует обязательный блок ДогЗал; ";
            }
            if (зал.СвЗалДер != null)
            {
                for (int i = 0; i < зал.СвЗалДер.Count(); i++)
                {
                    RecordUchr zd = zal.ZalogoDerjatel.AppendTyped();
                    // The child's wereIs extends this one with a fixed section prefix, so nested
                    // messages carry the full path.
                    Des_ZalogDerj_502.Des(зал.СвЗалДер[i], wereIs + "Сведения о залоге доли участника. Сведения о залогодержателе. ", zd, ref errMes);
                }
            }
            if (зал.СвУправЗал != null)
            {
                for (int i = 0; i < зал.СвУправЗал.Count(); i++)
                {
                    RecordUchrZalogDolya upr = zal.ZalogUpr.AppendTyped();
                    Des_ZalogUpr_502.Des(зал.СвУправЗал[i], wereIs + "Сведения о залоге доли участника. Сведения об управлении залогом. ", upr, ref errMes);
                }
            }
        }
    }
}
