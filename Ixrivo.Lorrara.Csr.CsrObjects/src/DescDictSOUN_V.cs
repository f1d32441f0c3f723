/*
 * Declares VID and NAIM string descriptors and a DescDict built from their Name values. VID uses
 * the same numbers, 0 and 2, as the VID field of SOUN1.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    //Справочник на основе SOUN_V
    public static class DescDictSOUN_V
    {
        public static readonly DescStringField VID = new DescStringField("VID", "VID", "", "", 0, 2, "");
        public static readonly DescStringField NAIM = new DescStringField("NAIM", "NAIM", "", "", 0, 100, "");
        public static readonly DescDict Description = new DescDict("SOUN_V", "SOUN_V", "", "Справочник видов налоговых органов (на основе SOUN_V)", VID.Name, false, NAIM.Name);
    }
}
