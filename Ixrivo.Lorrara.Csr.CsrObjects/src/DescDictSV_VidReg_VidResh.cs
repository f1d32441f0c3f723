/*
 * Static descriptors for the table that matches registration kinds to the possible decisions of
 * registering bodies on such an entry. It has seven long fields, of which IdVidReg and IdVidDok
 * carry PrimaryKey, and a DescDict that refers to IdVidReg and IdSort.
 */
using Ixrivo.Lorrara.Csr.Objects;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSV_VidReg_VidResh
    {
        public static readonly DescLongField IdVidReg = new DescLongField("IdVidReg", "IdVidReg", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        public static readonly DescLongField IdSort = new DescLongField("IdSort", "IdSort", "", "", 0L, 999999999L, 0L);
        public static readonly DescLongField IdVidDok = new DescLongField("IdVidDok", "IdVidDok", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        public static readonly DescLongField IdSostReg = new DescLongField("IdSostReg", "IdSostReg", "", "", 0L, 999999999L, 0L);
        /// <summary>
        /// IdSostRegAft passes IdSostRegAfter as its second string, so it is the one field here
        /// whose two name strings differ. GRN and Prz_Resh use the same numeric pair as the rest.
        /// </summary>
        public static readonly DescLongField IdSostRegAft = new DescLongField("IdSostRegAft", "IdSostRegAfter", "", "", 0L, 999999999L, 0L);
        public static readonly DescLongField GRN = new DescLongField("GRN", "GRN", "", "", 0L, 999999999L, 0L);
        public static readonly DescLongField Prz_Resh = new DescLongField("Prz_Resh", "Prz_Resh", "", "", 0L, 999999999L, 0L);
        public static readonly DescDict Description = new DescDict("SV_VidReg_VidResh", "SV_VidReg_VidResh", "", "Справочник соответствия видов регистрации и возможных решений регорганов в отношении данной записи", "IdVidReg", false, "IdSort");
    }
}
