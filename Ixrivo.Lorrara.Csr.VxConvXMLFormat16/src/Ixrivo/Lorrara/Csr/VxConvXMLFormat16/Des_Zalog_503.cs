/*
 * Copies one pledge-of-share entry of the 503 model onto a RecordUchrZalogDolya and then walks its
 * child lists. Once the status and the contract number, date and notary name are set, each pledgee
 * is appended to ZalogoDerjatel and filled by Des_ZalogDerj_503. Each management entry is then
 * appended to ZalogUpr and filled by Des_ZalogUpr_503, with pledgees handled first. Every step
 * reports through the shared errMes.
 */
using System.Linq;
using CommonTaxServices.Classifiers;
using Export13014_503;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    internal class Des_Zalog_503
    {
        public static void Des(Export13014_503.ЗалЧастДолТип зал, string wereIs, RecordUchrZalogDolya zal, ref string errMes)
        {
            // Item1 becomes 1, Item2 becomes 3 and Item3 becomes 2. An unrecognised value adds a
            // message and returns before the contract and child lists are touched.
            switch (зал.ПричВнСв)
            {
                case Export13014_503.ЗалЧастДолТипПричВнСв.Item1:
                    zal.IdStatus.Value = 1;
                    break;
                case Export13014_503.ЗалЧастДолТипПричВнСв.Item2:
                    zal.IdStatus.Value = 3;
                    break;
                case Export13014_503.ЗалЧастДолТипПричВнСв.Item3:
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
                // Only a message is recorded when ДогЗал is absent, and conversion carries on with
                // the child lists.
                errMes += wereIs + "В XML в влоке ЗалЧастДолТип отсутствует обязательный блок ДогЗал; ";
            }
            if (зал.СвЗалДер != null)
            {
                for (int i = 0; i < зал.СвЗалДер.Count(); i++)
                {
                    RecordUchr zd = zal.ZalogoDerjatel.AppendTyped();
                    // wereIs gains a fixed section prefix for the child, so its messages show
                    // where in the structure they arose.
                    Des_ZalogDerj_503.Des(зал.СвЗалДер[i], wereIs + "Сведения о залоге доли участника. Сведения о залогодержателе. ", zd, ref errMes);
                }
            }
            if (зал.СвУправЗал != null)
            {
                for (int i = 0; i < зал.СвУправЗал.Count(); i++)
                {
                    RecordUchrZalogDolya upr = zal.ZalogUpr.AppendTyped();
                    Des_ZalogUpr_503.Des(зал.СвУправЗал[i], wereIs + "Сведения о залоге доли участника. Сведения об управлении залогом. ", upr, ref errMes);
                }
            }
        }
    }
}
