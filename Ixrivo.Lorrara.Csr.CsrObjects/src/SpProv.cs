/*
 * Two dictionaries: DescDictSpProv_Apn with ProvType, ProvName and ProvRes, and
 * DescDictSpProvRes_Apn with ResProv and ResProvName. In each, Description is declared first, so
 * it is built before the fields it names by string.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpProv_Apn
    {
        public static readonly DescDict Description = new DescDict("SpProv_Apn", "", "", "Справочник проверок административные правонарушения (ЦСР)", "ProvType", false, "ProvName");

        /// <summary>
        /// The key carries both PrimaryKey and ZeroBasedDict, as ResProv does below.
        /// </summary>
        public static readonly DescLongField ProvType = new DescLongField("ProvType", "ProvType", "",
            "Код проверки", 0, 999999999, 0, DescrFlags.PrimaryKey | DescrFlags.ZeroBasedDict);

        public static readonly DescStringField ProvName = new DescStringField("ProvName", "ProvName", "",
            "Наименование проверки", 0, 100, "");

        /// <summary>
        /// ProvRes passes the same numbers as ResProv, 0, 999999999, 0.
        /// </summary>
        public static readonly DescLongField ProvRes = new DescLongField("ProvRes", "ProvRes", "",
            "Результат проверки (по усмолчанию)", 0, 999999999, 0);
    }

    public static class DescDictSpProvRes_Apn
    {
        /// <summary>
        /// Both Descriptions in this file pass an empty second string, unlike most dictionaries in
        /// this set.
        /// </summary>
        public static readonly DescDict Description = new DescDict("SpProvRes_Apn", "", "", "Справочник результатов проверок для режима: административные правонарушения (ЦСР)", "ResProv", false, "ResProvName");

        public static readonly DescLongField ResProv = new DescLongField("ResProv", "ResProv", "",
            "Код результата проверки", 0, 999999999, 0, DescrFlags.PrimaryKey | DescrFlags.ZeroBasedDict);
        public static readonly DescStringField ResProvName = new DescStringField("ResProvName", "ResProvName", "",
            "Наименование результата проверки", 0, 50, "");
    }
}
