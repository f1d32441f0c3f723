/*
 * Static descriptors for the table that matches registration kinds to the documents presented for
 * an entry of that kind in the register. IdVidReg and IdVidDok both carry PrimaryKey, IdSort and
 * ten further long fields follow, and Kod is the only string field.
 */
using Ixrivo.Lorrara.Csr.Objects;

using Ixrivo.Lorrara.Csr.FrameworkCut;



namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSV_VidReg_VidDok
    {
        public static readonly DescLongField IdVidReg = new DescLongField("IdVidReg", "IdVidReg", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        public static readonly DescLongField IdVidDok = new DescLongField("IdVidDok", "IdVidDok", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        public static readonly DescLongField IdSort = new DescLongField("IdSort", "IdSort", "", "", 0L, 999999999L, 0L);
        /// <summary>
        /// NumDok through NumDel are all declared as DescLongField, including NameDok and DtDok,
        /// and each passes the same 0 and 999999999 pair.
        /// </summary>
        public static readonly DescLongField NumDok = new DescLongField("NumDok", "NumDok", "", "", 0L, 999999999L, 0L);
        public static readonly DescLongField NameDok = new DescLongField("NameDok", "NameDok", "", "", 0L, 999999999L, 0L);
        public static readonly DescLongField DtDok = new DescLongField("DtDok", "DtDok", "", "", 0L, 999999999L, 0L);
        public static readonly DescLongField KolList = new DescLongField("KolList", "KolList", "", "", 0L, 999999999L, 0L);
        public static readonly DescLongField KolDok = new DescLongField("KolDok", "KolDok", "", "", 0L, 999999999L, 0L);
        public static readonly DescLongField VidRed = new DescLongField("VidRed", "VidRed", "", "", 0L, 999999999L, 0L);
        public static readonly DescLongField VidPost = new DescLongField("VidPost", "VidPost", "", "", 0L, 999999999L, 0L);
        public static readonly DescLongField NameOrg = new DescLongField("NameOrg", "NameOrg", "", "", 0L, 999999999L, 0L);
        public static readonly DescLongField NameF = new DescLongField("NameF", "NameF", "", "", 0L, 999999999L, 0L);
        public static readonly DescLongField NumDel = new DescLongField("NumDel", "NumDel", "", "", 0L, 999999999L, 0L);
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 0, 6, "");
        /// <summary>
        /// The DescDict refers to IdVidReg, and to NameDok in the slot where most dictionaries here
        /// name a string field; NameDok is a long field.
        /// </summary>
        public static readonly DescDict Description = new DescDict("SV_VidReg_VidDok", "SV_VidReg_VidDok", "", "Справочник соответствия видов регистрации и документов, предъявляемых для внесения записи по этому виду в ЕГРЮЛ", "IdVidReg", false, "NameDok");
    }
}
