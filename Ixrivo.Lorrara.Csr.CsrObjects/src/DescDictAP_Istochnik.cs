/*
 * Describes one lookup dictionary through static field descriptors. Description reads KOD.Name and
 * NAME.Name, so it must stay declared below both fields.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictAP_Istochnik
    {
        public static readonly DescStringField KOD = new DescStringField("KOD", "KOD", "", "", 0, 1, "");
        public static readonly DescStringField NAME = new DescStringField("NAME", "", "", "", 0, 1000, "");

        public static readonly DescDict Description = new DescDict("AP_Istochnik", "", "", "АП. Справочник источников поступления информации об инциденте",
           KOD.Name, false, NAME.Name);
    }
}
