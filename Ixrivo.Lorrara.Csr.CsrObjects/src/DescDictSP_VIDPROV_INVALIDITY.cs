using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник видов проверок
    /// </summary>
    public static class DescDictSP_VIDPROV_INVALIDITY
    {
        /// <summary>
        /// вид проверки
        /// </summary>
        public static readonly DescStringField Vid = new DescStringField("VID", "", "", "Вид проверки", 0, 150, "");
        /// <summary>
        /// Наименование проверки
        /// </summary>
        public static readonly DescStringField Name = new DescStringField("NAME", "", "", "Наименование проверки", 1, 200, "");
        /// <summary>
        /// Краткое описание и правила запуска проверки
        /// </summary>
        public static readonly DescStringField NotationRule = new DescStringField("NOTATION_RULE", "", "", "Описание и правила запуска проверки", 1, 1500, "");
        /// <summary>
        /// код проверки
        /// </summary>
        public static readonly DescLongField Code = new DescLongField("CODE", "", "", "Код проверки", 0, 200, 0);

        /// <summary>
        /// дескриптор словаря
        /// </summary>
        public static readonly DescDict Description = new DescDict("SP_VIDPROV_INVALIDITY", @"",
            @"", "Справочник видов проверок", "CODE", false, "");
    }
}
