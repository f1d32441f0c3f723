/*
 * Describes the SVUZD dictionary as four string fields, keyed on Kod and shown by NAIM.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSVUZD
    { 
        /// <summary>
        /// Kod passes the equal pair 5, 5; NAIMK and POSHL pass 0 with 80 and 100.
        /// </summary>
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 5, 5, "");
        public static readonly DescStringField NAIM = new DescStringField("NAIM", "NAIM", "", "", 0, 1000, "");
        public static readonly DescStringField NAIMK = new DescStringField("NAIMK", "NAIMK", "", "", 0, 80, "");
        public static readonly DescStringField POSHL = new DescStringField("POSHL", "POSHL", "", "", 0, 100, "");
        public static readonly DescDict Description = new DescDict("SVUZD", "SVUZD", "", "Справочник  видов юридически значимых действий", "Kod", false, "NAIM");
    }
}
