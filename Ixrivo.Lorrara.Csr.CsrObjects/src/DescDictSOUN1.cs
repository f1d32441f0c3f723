/*
 * Describes one dictionary through twenty-five column descriptors: mostly strings, plus one
 * DescLongField and three DescDateField entries that need DateTime and DateTimeExtension. Among
 * these files, only this Description is given true for its boolean argument.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    //Справочник на основе SOUN1
    public static class DescDictSOUN1
    {
        /// <summary>
        /// Its numeric pair is 0 and 999999999, the nine-digit pair several other long fields here
        /// also use. Description passes IdSOUN.Name as its first field argument.
        /// </summary>
        public static readonly DescLongField IdSOUN = new DescLongField("IdSOUN", "IdSOUN", "", "", 0, 999999999, 0);
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 0, 4, "");
        public static readonly DescStringField VID = new DescStringField("VID", "VID", "", "", 0, 2, "");
        public static readonly DescStringField KodP = new DescStringField("KodP", "KodP", "", "", 0, 30, "");
        public static readonly DescStringField KodV = new DescStringField("KodV", "KodV", "", "", 0, 4, "");
        public static readonly DescStringField NAIMK = new DescStringField("NAIMK", "NAIMK", "", "", 0, 120, "");
        public static readonly DescStringField NAIM = new DescStringField("NAIM", "NAIM", "", "", 0, 250, "");
        public static readonly DescStringField PSONO = new DescStringField("PSONO", "PSONO", "", "", 0, 1, "");
        public static readonly DescStringField PUCH = new DescStringField("PUCH", "PUCH", "", "", 0, 1, "");
        public static readonly DescStringField POTCHDOK = new DescStringField("POTCHDOK", "POTCHDOK", "", "", 0, 1, "");
        public static readonly DescStringField POTCH = new DescStringField("POTCH", "POTCH", "", "", 0, 1, "");
        public static readonly DescStringField INN = new DescStringField("INN", "INN", "", "", 0, 10, "");
        public static readonly DescStringField KPP = new DescStringField("KPP", "KPP", "", "", 0, 9, "");
        public static readonly DescStringField ADRES = new DescStringField("ADRES", "ADRES", "", "", 0, 128, "");
        public static readonly DescStringField TEL = new DescStringField("TEL", "TEL", "", "", 0, 64, "");
        public static readonly DescStringField EMAIL = new DescStringField("EMAIL", "EMAIL", "", "", 0, 64, "");
        public static readonly DescStringField CITE = new DescStringField("CITE", "CITE", "", "", 0, 64, "");
        public static readonly DescStringField DOKUM = new DescStringField("DOKUM", "DOKUM", "", "", 0, 100, "");
        public static readonly DescStringField NOMDOK = new DescStringField("NOMDOK", "NOMDOK", "", "", 0, 150, "");
        /// <summary>
        /// Each date field in this file is given the same two DateTime values. DATADOK then passes
        /// MinDbDate and the Nullable flag.
        /// </summary>
        public static readonly DescDateField DATADOK = new DescDateField("DATADOK", "DATADOK", "", "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        /// <summary>
        /// DATAN passes MinDbDate but no flag, so among the three date fields it alone is not
        /// marked Nullable.
        /// </summary>
        public static readonly DescDateField DATAN = new DescDateField("DATAN", "DATAN", "", "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate);
        /// <summary>
        /// DATAK is the only date field in this file given null in the slot where the other two
        /// pass MinDbDate. It is also flagged Nullable.
        /// </summary>
        public static readonly DescDateField DATAK = new DescDateField("DATAK", "DATAK", "", "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescStringField COMENT = new DescStringField("COMENT", "COMENT", "", "", 0, 250, "");
        public static readonly DescStringField SPRO_U = new DescStringField("SPRO_U", "SPRO_U", "", "", 0, 5, "");
        public static readonly DescStringField SPRO_F = new DescStringField("SPRO_F", "SPRO_F", "", "", 0, 5, "");

        /// <summary>
        /// Passes IdSOUN.Name before the boolean, and NAIM.Name then Kod.Name after it. SPPUNO and
        /// SPSUNO also add a trailing Kod.Name, while the other dictionaries stop after one name.
        /// </summary>
        public static readonly DescDict Description = new DescDict("SOUN1", "SOUN1", "", "Справочник сведений о налоговых органах (на основе SOUN1)", IdSOUN.Name, true, NAIM.Name, Kod.Name);
    }
}
