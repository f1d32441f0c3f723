/*
 * Declares eight field descriptors for one dictionary, mixing string fields with a single
 * DescLongField, PRDELA. Description is built only from KOD and NAME, and the other six are not
 * passed to it.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictAP_StatusNar
    {
        public static readonly DescStringField KOD = new DescStringField("KOD", "KOD", "", "", 0, 2, "");
        public static readonly DescStringField NAME = new DescStringField("NAME", "", "", "", 0, 1000, "");
        public static readonly DescLongField PRDELA = new DescLongField("PRDELA", "", "", "", 0, 1, 0);
        public static readonly DescStringField SD4 = new DescStringField("SD4", "", "", "", 0, 1000, "");
        public static readonly DescStringField SD4NOT = new DescStringField("SD4NOT", "", "", "", 0, 1000, "");
        public static readonly DescStringField SD98 = new DescStringField("SD98", "", "", "", 0, 1000, "");
        public static readonly DescStringField SD98NOT = new DescStringField("SD98NOT", "", "", "", 0, 1000, "");
        public static readonly DescStringField NOTAPKR = new DescStringField("NOTAPKR", "", "", "", 0, 1000, "");

        /// <summary>
        /// Static field initializers run in textual order, so this line must stay below KOD and
        /// NAME. Moved above them, reading KOD.Name would fail during type initialization.
        /// </summary>
        public static readonly DescDict Description = new DescDict("AP_StatusNar", "", "", "АП. Справочник статусов нарушителя",
           KOD.Name, false, NAME.Name);
    }
}
