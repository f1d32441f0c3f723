/*
 * Declares Id and NAIM descriptors and a DescDict referring to them by Name. Id is built with
 * "KOD" as its first argument, matching its RDL_SP siblings.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpRDLSpVidDok
    {
        public static readonly DescLongField Id = new DescLongField("KOD", "KOD", "", "", 1, 10, 0);
        public static readonly DescStringField NAIM = new DescStringField("NAIM", "", "", "", 0, 200, "");

        public static readonly DescDict Description = new DescDict("RDL_SPVIDDOK", "", "", "РДЛ. Справочник видов предстовляемых документов",
            Id.Name, false, NAIM.Name);
    }
}
