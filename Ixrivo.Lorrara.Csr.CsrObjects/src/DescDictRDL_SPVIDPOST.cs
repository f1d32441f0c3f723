/*
 * Declares KOD and NAME descriptors, with KOD receiving 1 and 10 as its numbers, followed by a
 * DescDict that refers to both through their Name properties.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictRDL_SPVIDPOST
    {
        public static readonly DescStringField KOD = new DescStringField("KOD", "KOD", "", "", 1, 10, "");
        public static readonly DescStringField NAME = new DescStringField("NAME", "", "", "", 0, 1000, "");

        public static readonly DescDict Description = new DescDict("RDL_SPVIDPOST", "", "", "РДЛ. Справочник видов поступления документа",
           KOD.Name, false, NAME.Name);
    }
}
