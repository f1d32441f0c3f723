/*
 * Same layout as the other AP dictionaries here: KOD and NAME string descriptors, then a DescDict
 * built from their Name values and declared last.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictAP_StatusInc
    {
        public static readonly DescStringField KOD = new DescStringField("KOD", "KOD", "", "", 0, 1, "");
        public static readonly DescStringField NAME = new DescStringField("NAME", "", "", "", 0, 1000, "");

        public static readonly DescDict Description = new DescDict("AP_StatusInc", "", "", "АП. Справочник статусов инцидента",
           KOD.Name, false, NAME.Name);
    }
}
