using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник Cостояний должностного лица.
    /// </summary>
    public static class DescDictSpStatDL
    {
        /// <summary>
        /// KDPDIL - Код состояния должностного лица.
        /// </summary>
        public static readonly DescLongField Id = new DescLongField(nameof(Id), nameof(Id), "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// DNAME - Наименование.
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), "name", "", "", 0, 255);
        /// <summary>
        /// idEOD - Код ЭОД.
        /// </summary>
        public static readonly DescStringField IdEOD = new DescStringField(nameof(IdEOD), "idEOD", "", "", 2, 2);
        /// <summary>
        /// ADOK - Сокращенное наименование.
        /// </summary>
        public static readonly DescStringField Caption = new DescStringField(nameof(Caption), nameof(Caption), "", "", 0, 50);

        /// <summary>
        /// Справочник состояний должностного лица.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpStatDL",
            name: "SpStatDL",
            caption: "",
            comment: "Справочник состояний должностного лица",
            key: nameof(Id),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
