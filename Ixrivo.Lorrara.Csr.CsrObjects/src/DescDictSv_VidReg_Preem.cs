/*
 * Describes the Sv_VidReg_Preem dictionary as seventeen long fields keyed by IdVidReg. None of
 * them is flagged PrimaryKey, and every field passes the same 0, 999999999, 0, so the fields
 * differ only by name.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSv_VidReg_Preem
    {
        /// <summary>
        /// IdVidReg also appears under the same name in DescDictSvRegOtpr, DescDictSvVidKorr,
        /// DescDictSpVidReg_SVZR and DescDictVX_LABELS.
        /// </summary>
        public static readonly DescLongField IdVidReg = new DescLongField("IdVidReg", "IdVidReg", "", "", 0, 999999999, 0);
        public static readonly DescLongField IdVidPreem = new DescLongField("IdVidPreem", "IdVidPreem", "", "", 0, 999999999, 0);
        /// <summary>
        /// KolPreemMin and KolPreemMax form a min/max pair, like MinOtpr and MaxOtpr in
        /// DescDictSvRegOtpr.
        /// </summary>
        public static readonly DescLongField KolPreemMin = new DescLongField("KolPreemMin", "KolPreemMin", "", "", 0, 999999999, 0);
        public static readonly DescLongField KolPreemMax = new DescLongField("KolPreemMax", "KolPreemMax", "", "", 0, 999999999, 0);
        public static readonly DescLongField IdOPF = new DescLongField("IdOPF", "IdOPF", "", "", 0, 999999999, 0);
        /// <summary>
        /// NameP, used later as Description's display column, is a DescLongField like every other
        /// field here.
        /// </summary>
        public static readonly DescLongField NameP = new DescLongField("NameP", "NameP", "", "", 0, 999999999, 0);
        public static readonly DescLongField OGRN = new DescLongField("OGRN", "OGRN", "", "", 0, 999999999, 0);
        public static readonly DescLongField DtOGRN = new DescLongField("DtOGRN", "DtOGRN", "", "", 0, 999999999, 0);
        public static readonly DescLongField INN = new DescLongField("INN", "INN", "", "", 0, 999999999, 0);
        public static readonly DescLongField KPP = new DescLongField("KPP", "KPP", "", "", 0, 999999999, 0);
        public static readonly DescLongField RegNumSt = new DescLongField("RegNumSt", "RegNumSt", "", "", 0, 999999999, 0);
        public static readonly DescLongField DtRegSt = new DescLongField("DtRegSt", "DtRegSt", "", "", 0, 999999999, 0);
        public static readonly DescLongField IdRegOrg = new DescLongField("IdRegOrg", "IdRegOrg", "", "", 0, 999999999, 0);
        public static readonly DescLongField Adres = new DescLongField("Adres", "Adres", "", "", 0, 999999999, 0);
        public static readonly DescLongField KodGorod = new DescLongField("KodGorod", "KodGorod", "", "", 0, 999999999, 0);
        public static readonly DescLongField Telefon = new DescLongField("Telefon", "Telefon", "", "", 0, 999999999, 0);
        public static readonly DescLongField Fax = new DescLongField("Fax", "Fax", "", "", 0, 999999999, 0);
        /// <summary>
        /// Like DescDictSvRegOtpr, this Description passes true in the boolean slot; all other
        /// Descriptions in this set pass false.
        /// </summary>
        public static readonly DescDict Description = new DescDict("Sv_VidReg_Preem", "Sv_VidReg_Preem", "", "Справочник связи видов регистрации и видов правопреемников", "IdVidReg", true, "NameP");
    }
}
