/*
 * Unlike its AP siblings, this dictionary's KOD is a DescLongField with a zero last argument,
 * while NAME stays a string. Description ties both together by Name.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictAP_VidForm
    {
        public static readonly DescLongField KOD = new DescLongField("KOD", "KOD", "", "", 0, 100, 0);
        public static readonly DescStringField NAME = new DescStringField("NAME", "", "", "", 0, 1000, "");

        public static readonly DescDict Description = new DescDict("AP_VidForm", "", "", "АП. Справочник видов форм источников инцидента",
           KOD.Name, false, NAME.Name);
    }
}
