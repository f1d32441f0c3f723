/*
 * Declares string KOD and NAME descriptors and a DescDict over them. KOD gets 2 as its second
 * number, where most AP codes here get 1.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictAP_VidNarush
    {
        public static readonly DescStringField KOD = new DescStringField("KOD", "KOD", "", "", 0, 2, "");
        public static readonly DescStringField NAME = new DescStringField("NAME", "", "", "", 0, 1000, "");

        public static readonly DescDict Description = new DescDict("AP_VidNarush", "", "", "АП. Справочник видов нарушения",
           KOD.Name, false, NAME.Name);
    }
}
