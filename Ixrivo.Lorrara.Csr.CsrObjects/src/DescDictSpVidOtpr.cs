/*
 * Describes the SpVidOtpr dictionary: an IdVidOtpr key, a separate numeric Kod, two name fields
 * and SZOUL.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpVidOtpr
    {
        public static readonly DescLongField IdVidOtpr = new DescLongField("IdVidOtpr", "IdVidOtpr", "", "", 0, 999999999, 0);
        public static readonly DescLongField Kod = new DescLongField("Kod", "Kod", "", "", 0, 999999999, 0);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 250, "");
        /// <summary>
        /// SZOUL passes the equal pair 4, 4 and is named again as the eighth argument of
        /// Description.
        /// </summary>
        public static readonly DescStringField SZOUL = new DescStringField("SZOUL", "SZOUL", "", "", 4, 4, "");
        public static readonly DescStringField NameP = new DescStringField("NameP", "NameP", "", "", 0, 500, "");
        /// <summary>
        /// This is one of two Descriptions here given an eighth argument; the other, in
        /// DescDictSpVidPost, names SSPD.
        /// </summary>
        public static readonly DescDict Description = new DescDict("SpVidOtpr", "SpVidOtpr", "", "Справочник видов заявителей", "IdVidOtpr", false, "Name", "SZOUL");
    }

}
