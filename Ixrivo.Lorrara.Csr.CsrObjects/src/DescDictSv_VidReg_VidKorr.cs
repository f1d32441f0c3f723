/*
 * Static descriptors matching registration kinds to the corrections allowed for such an entry.
 * IdVidReg, IdVidKorr and Prz carry PrimaryKey and IdBD does not, yet the DescDict refers to IdBD
 * and IdVidReg and passes true in its boolean slot.
 */
using Ixrivo.Lorrara.Csr.Objects;

using Ixrivo.Lorrara.Csr.FrameworkCut;



namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSv_VidReg_VidKorr
    {
        public static readonly DescLongField IdBD = new DescLongField("IdBD", "IdBD", "", "", 0L, 999999999L, 0L);
        public static readonly DescLongField IdVidReg = new DescLongField("IdVidReg", "IdVidReg", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        public static readonly DescLongField IdVidKorr = new DescLongField("IdVidKorr", "IdVidKorr", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        public static readonly DescLongField Prz = new DescLongField("Prz", "Prz", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        public static readonly DescDict Description = new DescDict("Sv_VidReg_VidKorr", "Sv_VidReg_VidKorr", "", "Справочник соответствия видов регистрации и видов возможной корректировки данной записи", "IdBD", true, "IdVidReg");
    }
}
