/*
 * Describes the GospSDPL dictionary: four string fields, with Kod as the key and NAIM as the
 * display column of Description.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictGospSDPL
    { 
        /// <summary>
        /// Kod alone passes an equal pair, 2 and 2; the other fields all start from 0.
        /// </summary>
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 2, 2, "");
        public static readonly DescStringField NAIM = new DescStringField("NAIM", "NAIM", "", "", 0, 300, "");
        public static readonly DescStringField KATEG = new DescStringField("KATEG", "KATEG", "", "", 0, 500, "");
        public static readonly DescStringField LGOTA = new DescStringField("LGOTA", "LGOTA", "", "", 0, 100, "");
        public static readonly DescDict Description = new DescDict("GospSDPL", "SDPL", "", "Справочник документов, подтверждающих льготу по уплате госпошлины", "Kod", false, "NAIM");
    }

}
