/*
 * Describes the SvRegOtpr dictionary as four long fields: IdVidReg, Org, and a MinOtpr/MaxOtpr
 * pair.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSvRegOtpr
    {
        public static readonly DescLongField IdVidReg = new DescLongField("IdVidReg", "IdVidReg", "", "", 0, 999999999, 0);
        public static readonly DescLongField Org = new DescLongField("Org", "Org", "", "", 0, 999999999, 0);
        public static readonly DescLongField MinOtpr = new DescLongField("MinOtpr", "MinOtpr", "", "", 0, 999999999, 0);
        public static readonly DescLongField MaxOtpr = new DescLongField("MaxOtpr", "MaxOtpr", "", "", 0, 999999999, 0);
        /// <summary>
        /// Only this Description and the one in DescDictSv_VidReg_Preem pass true in the boolean
        /// slot; Org is the display column.
        /// </summary>
        public static readonly DescDict Description = new DescDict("SvRegOtpr", "SvRegOtpr", "", "Количество заявителей для вида регистрации", "IdVidReg", true, "Org");
    }
}
