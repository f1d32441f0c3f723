/*
 * Two dictionaries: DescDictVKTMO1 with eleven string fields and no PrimaryKey flag, and
 * DescDictVKTMO2 with three string fields, two of them flagged PrimaryKey. Each Description keys
 * on Kod but shows a different second code, KTMV2 and OKATO.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictVKTMO1
    { 
        /// <summary>
        /// Kod, KTMV2, KTMO and OKATOM all pass 0, 11.
        /// </summary>
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 0, 11, "");
        public static readonly DescStringField KTMV2 = new DescStringField("KTMV2", "KTMV2", "", "", 0, 11, "");
        public static readonly DescStringField KTMO = new DescStringField("KTMO", "KTMO", "", "", 0, 11, "");
        public static readonly DescStringField NAIM = new DescStringField("NAIM", "NAIM", "", "", 0, 250, "");
        public static readonly DescStringField INN = new DescStringField("INN", "INN", "", "", 0, 10, "");
        public static readonly DescStringField KPP = new DescStringField("KPP", "KPP", "", "", 0, 9, "");
        public static readonly DescStringField ADR = new DescStringField("ADR", "ADR", "", "", 0, 250, "");
        public static readonly DescStringField EMAIL = new DescStringField("EMAIL", "EMAIL", "", "", 0, 50, "");
        public static readonly DescStringField OKATOM = new DescStringField("OKATOM", "OKATOM", "", "", 0, 11, "");
        /// <summary>
        /// OGRN's second string is "Osnregnum", so it differs from the field's own first string.
        /// </summary>
        public static readonly DescStringField OGRN = new DescStringField("OGRN", "Osnregnum", "", "", 0, 13, "");
        /// <summary>
        /// PR passes 0, 1, the narrowest pair in DescDictVKTMO1.
        /// </summary>
        public static readonly DescStringField PR = new DescStringField("PR", "PR", "", "", 0, 1, ""); 
        public static readonly DescDict Description = new DescDict("VKTMO1", "VKTMO1", "", "Сведения о муниципальных образованиях", "Kod", false, "KTMV2");

    }

    public static class DescDictVKTMO2
    { 
        /// <summary>
        /// Kod and OKATO are both flagged PrimaryKey, so one Kod can appear in several rows with
        /// different OKATO values.
        /// </summary>
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 0, 11, "", DescrFlags.PrimaryKey);
        public static readonly DescStringField OKATO = new DescStringField("OKATO", "OKATO", "", "", 0, 11, "", DescrFlags.PrimaryKey);
        /// <summary>
        /// KodNO passes 0, 4 and is not part of the key.
        /// </summary>
        public static readonly DescStringField KodNO = new DescStringField("KodNO", "KodNO", "", "", 0, 4, "");
        public static readonly DescDict Description = new DescDict("VKTMO2", "VKTMO2", "", "Коды по классификатору ОКАТО подведомственных территорий муниципальных образований", "Kod", false, "OKATO");
    }

}
