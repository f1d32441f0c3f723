using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник функций регистрирующих органов 
    /// (на основе SPRO7)
    /// </summary>
    public static class DescDictSPRO7
    {
        /// <summary>
        /// Код
        /// </summary>
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 0, 2, "", DescrFlags.PrimaryKey);
        /// <summary>
        /// Наименование
        /// </summary>
        public static readonly DescStringField NAIM = new DescStringField("NAIM", "NAIM", "", "", 0, 160, "");

        /// <summary>
        /// дескриптор словаря
        /// </summary>
        public static readonly DescDict Description = new DescDict("SPRO7", "SPRO7", @"", "Справочник функций регистрирующих органов (на основе SPRO7)", "Kod", false, "NAIM");

    }
}
