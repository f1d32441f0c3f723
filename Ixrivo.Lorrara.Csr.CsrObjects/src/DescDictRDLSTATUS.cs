/*
 * Describes one dictionary through KOD and NAME descriptors. Here KOD gets 1 and 10 as its numeric
 * pair, and Description is built after both fields.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictRDLSTATUS
    {
        public static readonly DescStringField KOD = new DescStringField("KOD", "KOD", "", "", 1, 10, "");
        public static readonly DescStringField NAME = new DescStringField("NAME", "", "", "", 0, 1000, "");

        public static readonly DescDict Description = new DescDict("RDL_STATUS", "", "", "РДЛ. Справочник Состояние (статус) обработки документа",
           KOD.Name, false, NAME.Name);
    }
}
