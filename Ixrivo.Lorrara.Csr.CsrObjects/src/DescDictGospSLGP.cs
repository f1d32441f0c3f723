/*
 * Describes the GospSLGP dictionary, keyed by Kod and shown by NAIM, with NAIMK and POLZ as extra
 * string fields.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictGospSLGP
    { 
        /// <summary>
        /// Kod passes the equal pair 4, 4, where NAIMK passes 0, 80 and NAIM 0, 1000.
        /// </summary>
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 4, 4, "");
        public static readonly DescStringField NAIM = new DescStringField("NAIM", "NAIM", "", "", 0, 1000, "");
        public static readonly DescStringField NAIMK = new DescStringField("NAIMK", "NAIMK", "", "", 0, 80, "");
        public static readonly DescStringField POLZ = new DescStringField("POLZ", "POLZ", "", "", 0, 500, "");
        public static readonly DescDict Description = new DescDict("GospSLGP", "SLGP", "", "Справочник льгот по уплате госпошлины", "Kod", false, "NAIM");
    }

}
