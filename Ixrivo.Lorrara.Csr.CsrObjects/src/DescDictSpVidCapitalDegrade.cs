using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// вид действия при уменьшении уставного капитала
    /// </summary>
    public static class DescDictSpVidCapitalDegrade
    {
        /// <summary>
        /// Id
        /// </summary>
        public static readonly DescLongField Id = new DescLongField("Id", "id", "", "", 0, 999999999, 0, DescrFlags.PrimaryKey);
        /// <summary>
        /// Наименование
        /// </summary>
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 50, "");

        /// <summary>
        /// дескриптор словаря
        /// </summary>
        public static readonly DescDict Description = new DescDict("SpVidCapitalDegrade", "SpVidCapitalDegrade", @"", "Вид действия при уменьшении уставного капитала", "Id", false, "Name");
    }
}
