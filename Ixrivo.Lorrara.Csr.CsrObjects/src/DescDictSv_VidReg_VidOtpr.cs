/*
 * Static descriptors matching a registration kind to a kind of applicant, as its caption says.
 * IdVidReg and IdVidOtpr carry PrimaryKey. The rest are long fields named after applicant,
 * document, organisation and address details, plus one lookup field. The DescDict refers to
 * IdVidReg and NameFL and passes true in its boolean slot, like SV_VIDREG_VUZD and
 * Sv_VidReg_VidKorr.
 */
using Ixrivo.Lorrara.Csr.Objects;

using Ixrivo.Lorrara.Csr.FrameworkCut;



namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSv_VidReg_VidOtpr
    {
        public static readonly DescLongField IdVidReg = new DescLongField("IdVidReg", "IdVidReg", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        public static readonly DescLongField IdVidOtpr = new DescLongField("IdVidOtpr", "IdVidOtpr", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// Org through Fax are all DescLongField, including FamFL and NameOrg. Apart from the
        /// address ids, each passes the same 0 and 999999999 pair used across these files.
        /// </summary>
        public static readonly DescLongField Org = new DescLongField("Org", "Org", "", "", 0L, 999999999L, 0L);
        public static readonly DescLongField FamFL = new DescLongField("FamFL", "FamFL", "", "", 0L, 999999999L, 0L);
        public static readonly DescLongField NameFL = new DescLongField("NameFL", "NameFL", "", "", 0L, 999999999L, 0L);
        public static readonly DescLongField OtchFL = new DescLongField("OtchFL", "OtchFL", "", "", 0L, 999999999L, 0L);
        public static readonly DescLongField INN = new DescLongField("INN", "INN", "", "", 0L, 999999999L, 0L);
        public static readonly DescLongField IdDokFL = new DescLongField("IdDokFL", "IdDokFL", "", "", 0L, 999999999L, 0L);
        public static readonly DescLongField SerDok = new DescLongField("SerDok", "SerDok", "", "", 0L, 999999999L, 0L);
        public static readonly DescLongField NumDok = new DescLongField("NumDok", "NumDok", "", "", 0L, 999999999L, 0L);
        public static readonly DescLongField DtDok = new DescLongField("DtDok", "DtDok", "", "", 0L, 999999999L, 0L);
        public static readonly DescLongField NameOrg = new DescLongField("NameOrg", "NameOrg", "", "", 0L, 999999999L, 0L);
        public static readonly DescLongField KodOrg = new DescLongField("KodOrg", "KodOrg", "", "", 0L, 999999999L, 0L);
        public static readonly DescLongField Indeks = new DescLongField("Indeks", "Indeks", "", "", 0L, 999999999L, 0L);
        /// <summary>
        /// IdRegion through IdStreet pass 999999999999999999 (eighteen nines) in the slot where the
        /// other long fields pass 999999999 (nine nines). Both values fit in a long.
        /// </summary>
        public static readonly DescLongField IdRegion = new DescLongField("IdRegion", "IdRegion", "", "", 0L, 999999999999999999L, 0L);
        public static readonly DescLongField IdRaion = new DescLongField("IdRaion", "IdRaion", "", "", 0L, 999999999999999999L, 0L);
        public static readonly DescLongField IdGorod = new DescLongField("IdGorod", "IdGorod", "", "", 0L, 999999999999999999L, 0L);
        public static readonly DescLongField IdNasP = new DescLongField("IdNasP", "IdNasP", "", "", 0L, 999999999999999999L, 0L);
        public static readonly DescLongField IdStreet = new DescLongField("IdStreet", "IdStreet", "", "", 0L, 999999999999999999L, 0L);
        public static readonly DescLongField Dom = new DescLongField("Dom", "Dom", "", "", 0L, 999999999L, 0L);
        public static readonly DescLongField Korp = new DescLongField("Korp", "Korp", "", "", 0L, 999999999L, 0L);
        public static readonly DescLongField Kvart = new DescLongField("Kvart", "Kvart", "", "", 0L, 999999999L, 0L);
        public static readonly DescLongField KodGorod = new DescLongField("KodGorod", "KodGorod", "", "", 0L, 999999999L, 0L);
        /// <summary>
        /// Telefon and Fax pass lower-case second strings, telefon and fax, and are the only fields
        /// here whose two name strings differ.
        /// </summary>
        public static readonly DescLongField Telefon = new DescLongField("Telefon", "telefon", "", "", 0L, 999999999L, 0L);
        public static readonly DescLongField Fax = new DescLongField("Fax", "fax", "", "", 0L, 999999999L, 0L);
        /// <summary>
        /// IdOKSM is a DescLongFieldSpr given CSRDict.SpOKSM. Reading that static field while this
        /// class initializes makes the runtime initialize CSRDict first if it has not been already,
        /// so CSRDict must not depend on this class's fields being ready.
        /// </summary>
        public static readonly DescLongFieldSpr IdOKSM = new DescLongFieldSpr("IdOKSM", "IdOKSM", "", "", 0L, 999999999L, 0L, CSRDict.SpOKSM);
        public static readonly DescLongField InAdr = new DescLongField("InAdr", "InAdr", "", "", 0L, 999999999L, 0L);
        public static readonly DescDict Description = new DescDict("Sv_VidReg_VidOtpr", "Sv_VidReg_VidOtpr", "", "Справочник соответствия вида регистрации и вида заявителя", "IdVidReg", true, "NameFL");
    }
}
