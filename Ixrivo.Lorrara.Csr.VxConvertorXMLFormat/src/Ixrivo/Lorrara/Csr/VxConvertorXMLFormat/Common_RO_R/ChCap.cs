/*
 * Reports whether a self-capital record has any amount or share field set; one non-empty field is
 * enough.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R
{
    public static class ChCap
    {
        public static bool ChSelfCapital(RecordCapitalSelf cs)
        {
            return !cs.Summa.IsEmpty() || !cs.DoliaChisl.IsEmpty() || !cs.DoliaDes.IsEmpty()
                   || !cs.DoliaProc.IsEmpty() || !cs.DoliaZnam.IsEmpty();
        }
    }
}
