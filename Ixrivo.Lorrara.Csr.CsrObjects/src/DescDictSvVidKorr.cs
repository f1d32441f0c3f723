/*
 * Describes the SvVidKorr link dictionary of three long fields, all flagged PrimaryKey, so a row
 * is identified by IdVidReg, IdIzm and IdVidIzp together.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    //
    // Связь идентификатора вида регистрации и допустимого вида корректировки
    //
    public static class DescDictSvVidKorr
    {
        /// <summary>
        /// The second strings start lower-case (idVidReg, idIzm, idVidIzp), while Description uses
        /// the capitalized first strings.
        /// </summary>
        public static readonly DescLongField IdVidReg = new DescLongField("IdVidReg", "idVidReg", "", "", 0, 999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescLongField IdIzm = new DescLongField("IdIzm", "idIzm", "", "", 0, 999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescLongField IdVidIzp = new DescLongField("IdVidIzp", "idVidIzp", "", "", 0, 999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescDict Description = new DescDict("SvVidKorr", "SvVidKorr", "", "Связь вида регистрации и  допустимого вида корректировки", "IdVidReg", false, "IdIzm");
    }
}
