/*
 * Same layout as the other RDL_SP dictionaries: member Id built with "KOD" and the numbers 1 and
 * 10, NAIM with 0 and 200, then the DescDict.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpRDLSpPost
    {
        public static readonly DescLongField Id = new DescLongField("KOD", "KOD", "", "", 1, 10, 0);
        public static readonly DescStringField NAIM = new DescStringField("NAIM", "", "", "", 0, 200, "");

        public static readonly DescDict Description = new DescDict("RDL_SPPOST", "", "", "РДЛ. Справочник видов поступления документов",
            Id.Name, false, NAIM.Name);
    }
}
