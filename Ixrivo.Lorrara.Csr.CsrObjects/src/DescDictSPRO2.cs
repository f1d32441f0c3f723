using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник сведений о правопреемстве регистрирующих органов (на основе SPRO2)
    /// </summary>
    public static class DescDictSPRO2
    {
        /// <summary>
        /// Код номера ФНС
        /// </summary>
        public static readonly DescStringField SONO = new DescStringField("SONO", "SONO", "", "", 0, 4, "", DescrFlags.PrimaryKey);
        /// <summary>
        /// Номер РП
        /// </summary>
        public static readonly DescStringField NOMR = new DescStringField("NOMR", "NOMR", "", "", 0, 2, "", DescrFlags.PrimaryKey);
        /// <summary>
        /// Код
        /// </summary>
        public static readonly DescStringField KodI = new DescStringField("KodI", "KodI", "", "", 0, 5, "", DescrFlags.PrimaryKey);

        /// <summary>
        /// дескриптор словаря
        /// </summary>
        public static readonly DescDict Description = new DescDict("SPRO2", "SPRO2", @"", "Справочник сведений о правопреемстве регистрирующих органов (на основе SPRO2)", "SONO", false, "NOMR");
    }
}
