using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник результатов проверки
    /// </summary>
    public static class DescDictSP_RESULT_PROV_INVALIDITY
    {
        /// <summary>
        /// Наименование результата проверки
        /// </summary>
        public static readonly DescStringField Name = new DescStringField("NAME", "", "", "Наименование результат проверки", 0, 150, "");
        /// <summary>
        /// код результата проверки
        /// </summary>
        public static readonly DescLongField Id = new DescLongField("ID", "", "", "Код результата проверки", 0, 500, 0);


        /// <summary>
        /// дескриптор словаря
        /// </summary>
        public static readonly DescDict Description = new DescDict("SP_RESULT_PROV_INVALIDITY", @"",
            @"", "Справочник результатов проверки", "ID", false, "");
    }
}
