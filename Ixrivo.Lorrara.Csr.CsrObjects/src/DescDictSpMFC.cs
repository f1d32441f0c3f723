/*
 * Describes the SpMFC dictionary: ten fields keyed by IdMFC, the only one flagged PrimaryKey, with
 * Name shown for each row.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpMFC
    { 
        public static readonly DescLongField IdMFC = new DescLongField("IdMFC", "IdMFC", "", "", 0, 999999999, 0, DescrFlags.PrimaryKey);
        /// <summary>
        /// SOUN passes the equal pair 4, 4, and Name also starts from 4 instead of 0.
        /// </summary>
        public static readonly DescStringField SOUN = new DescStringField("SOUN", "SOUN", "", "", 4, 4, "");
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 4, 255, "");
        public static readonly DescLongField NumWin = new DescLongField("NumWin", "NumWin", "", "", 0, 999999999, 0);
        public static readonly DescStringField Distr = new DescStringField("Distr", "Distr", "", "", 0, 255, "");
        public static readonly DescStringField Adress = new DescStringField("Adress", "Adress", "", "", 0, 255, "");
        /// <summary>
        /// DtStart is the only date field here and reuses the 2002 and 3900 dates, with MinDbDate
        /// as its last argument, as the AP date fields do.
        /// </summary>
        public static readonly DescDateField DtStart = new DescDateField("DtStart", "DtStar", "", "", new System.DateTime(2002, 7, 1), new System.DateTime(3900, 7, 1), DateTimeExtension.MinDbDate);
        public static readonly DescStringField NameF = new DescStringField("NameF", "NameF", "", "", 0, 1000, "");
        /// <summary>
        /// PrzInput is a long with the full 0, 999999999 span, like NumWin.
        /// </summary>
        public static readonly DescLongField PrzInput = new DescLongField("PrzInput", "PrzInput", "", "", 0, 999999999, 0);
        public static readonly DescStringField KBK = new DescStringField("KBK", "KBK", "", "", 0, 20, "");

        /// <summary>
        /// The second string, e_Sp_MFC, follows a different pattern from the first.
        /// </summary>
        public static readonly DescDict Description = new DescDict("SpMFC", "e_Sp_MFC", "", "Справочник многофункциональных центров", "IdMFC", false, "Name");
    }
}
