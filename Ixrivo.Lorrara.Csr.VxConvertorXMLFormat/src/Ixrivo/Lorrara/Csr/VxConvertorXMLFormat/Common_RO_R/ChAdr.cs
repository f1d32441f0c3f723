/*
 * Predicates that decide whether an address record counts as filled, either as a Russian or as a
 * foreign address.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R
{
    public static class ChAdr
    {
        public static bool ChAdrRf(RecordAdr ad)
        {
            return !ad.IdRegion.IsEmpty();
        }

        public static bool ChAdrIn(RecordAdrObj adobj)
        {
            // Either field alone is enough.
            return !adobj.InAdr.IsEmpty() || !adobj.IdOKSM.IsEmpty();
        }
    }
}
