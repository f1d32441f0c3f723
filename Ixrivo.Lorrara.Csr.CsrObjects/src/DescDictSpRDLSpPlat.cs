/*
 * Declares a long descriptor whose C# member is Id but whose first argument is "KOD", a string
 * NAIM descriptor, and a DescDict that reads both by Name.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpRDLSpPlat
    {
        public static readonly DescLongField Id = new DescLongField("KOD", "KOD", "", "", 1, 10, 0);
        public static readonly DescStringField NAIM = new DescStringField("NAIM", "", "", "", 0, 200, "");

        public static readonly DescDict Description = new DescDict("RDL_SPPLAT", "", "", "РДЛ. Справочник видов оплаты документов",
           Id.Name, false, NAIM.Name);
    }
}
