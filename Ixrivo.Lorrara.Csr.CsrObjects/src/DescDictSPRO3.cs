using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник подведомственных регистрирующим органам территорий 
    /// (на основе SPRO3)
    /// </summary>
    public static class DescDictSPRO3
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
        /// Код ОКАТО
        /// </summary>
        public static readonly DescStringField OKATO = new DescStringField("OKATO", "OKATO", "", "", 0, 11, "", DescrFlags.PrimaryKey);

        /// <summary>
        /// дескриптор справочника
        /// </summary>
        public static readonly DescDict Description = new DescDict("SPRO3", "SPRO3", @"", "Справочник подведомственных регистрирующим органам территорий (на основе SPRO3)", "SONO", false, "NOMR");
    }
}
