/*
 * Declares five descriptors, two of them with an empty second argument, and a DescDict over
 * ProvType and ProvName. ProvRez, CheckVidReestr and VisibleProv are not passed to it.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpProv
    {
        public static readonly DescLongField ProvType = new DescLongField("ProvType",
            "ProvType", "", "Код проверки", 0, 999999999, 0,
            DescrFlags.PrimaryKey | DescrFlags.ZeroBasedDict);

        public static readonly DescStringField ProvName = new DescStringField("ProvName", "ProvName", "", "Наименование проверки", 0, 100, "");

        public static readonly DescLongField ProvRez = new DescLongField("ProvRez", "ProvRez", "", "Результат проверки (по усмолчанию)", 0, 999999999, 0);

        /// <summary>
        /// Its own description string defines the expected text as three characters, each 0 or 1,
        /// one per listed register.
        /// </summary>
        public static readonly DescStringField CheckVidReestr = new DescStringField("CheckVidReestr", "", "", "Вид реестра (ХХХ, Х = 0 или 1, ЕГРЮЛ,ЕГРИП,РАФП)", 0, 100, "");

        public static readonly DescLongField VisibleProv = new DescLongField("VisibleProv", "", "", "Видимость проверки на форме", 0, 9, 0);


        public static readonly DescDict Description = new DescDict("SpProv", "SpProv", "", "Справочник проверок ЦСР", ProvType.Name, false, ProvName.Name);
    }
}
