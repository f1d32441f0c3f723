using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник группировок регистрирующих органов (на основе SPRO4)
    /// </summary>
    public static class DescDictSPRO4
    {
        /// <summary>
        /// Вид группировки
        /// </summary>
        public static readonly DescStringField VID = new DescStringField("VID", "VID", "", "", 0, 3, "", DescrFlags.PrimaryKey);
        /// <summary>
        /// Наименование
        /// </summary>
        public static readonly DescStringField NAIM = new DescStringField("NAIM", "NAIM", "", "", 0, 250, "");
        /// <summary>
        /// Numeric field from 0 to 999999999 with a default of 0. It is not part of the key, which
        /// is VID alone.
        /// </summary>
        public static readonly DescLongField Id1 = new DescLongField("Id1", "Id1", "", "", 0, 999999999, 0);

        /// <summary>
        /// дескриптор словаря
        /// </summary>
        public static readonly DescDict Description = new DescDict("SPRO4", "SPRO4", @"", "Справочник группировок регистрирующих органов (на основе SPRO4)", "VID", false, "NAIM");
    }
}
