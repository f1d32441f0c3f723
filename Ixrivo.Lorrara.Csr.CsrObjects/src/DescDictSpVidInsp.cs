using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// справочник уровней инспекций ФНС России
    /// </summary>
    public static class DescDictSpVidInsp
    {
        /// <summary>
        /// Id
        /// </summary>
        public static readonly DescLongField IdVidInsp = new DescLongField("IdVidInsp", "IdVidInsp", "", "", 0, 999999999, 0, DescrFlags.PrimaryKey);
        /// <summary>
        /// Наименование
        /// </summary>
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 50, "");

        /// <summary>
        /// дескриптор словаря
        /// </summary>
        public static readonly DescDict Description = new DescDict("SpVidInsp", "SpVidInsp", @"", "Справочник уровней инспекций ФНС России", "IdVidInsp", false, "Name");
    }
}
