/*
 * Keeps the address validation messages as constants. Each one starts with "Адрес:" and ends in ";
 * ", so several can be joined one after another into a single message string with no extra
 * separator.
 */
namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R
{
    /// <summary>Messages of the address export (АдрФИАСТип.Fill): a part that is present but empty.</summary>
    public static class Errors
    {
        /// <summary>
        /// From E001 to E016 the codes come in pairs, one pair per address part, from municipal
        /// district down to premises. The odd code reports a missing name or number, and the even
        /// code after it reports the missing kind or type of the same part.
        /// </summary>
        public const string E001 = "Адрес: не указано наименование муниципального района; ";
        public const string E002 = "Адрес: не определен вид муниципального района; ";
        public const string E003 = "Адрес: не указано наименование городского/сельского поселения; ";
        public const string E004 = "Адрес: не определен вид городского/сельского поселения; ";
        public const string E005 = "Адрес: не указано наименование населенного пункта; ";
        public const string E006 = "Адрес: не указан вид населенного пункта; ";
        public const string E007 = "Адрес: не указано наименование элемента планировочной структуры или улично-дорожной сети; ";
        public const string E008 = "Адрес: не указан тип элемента планировочной структуры или улично-дорожной сети; ";
        public const string E009 = "Адрес: не указан номер дома; ";
        public const string E010 = "Адрес: не указан тип дома; ";
        public const string E011 = "Адрес: не указан номер корпуса; ";
        public const string E012 = "Адрес: не указан тип корпуса; ";
        public const string E013 = "Адрес: не указан номер строения; ";
        public const string E014 = "Адрес: не указан тип строения; ";
        public const string E015 = "Адрес: не указан номер помещения; ";
        public const string E016 = "Адрес: не указан тип помещения; ";
        /// <summary>
        /// Unlike the pairs above, E020 is not about an empty part: it reports a region that is not
        /// found in the reference directory.
        /// </summary>
        public const string E020 = "Адрес: регион не найден в справочнике; ";
    }
}
