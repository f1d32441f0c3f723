using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Cправочник состояний юридичеого лица.
    /// </summary>
    public static class DescDictSpULStat
    {
        /// <summary>
        /// DNAME - Код состояния юридического лица (F11).
        /// </summary>
        public static readonly DescLongField Id = new DescLongField(nameof(Id), nameof(Id), "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// DNAME - Наименование (F12).
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), nameof(Name), "", "", 0, 110);
        /// <summary>
        /// UR - Признак состояния: 1=ликвидированное 0=действующее.
        /// </summary>
        public static readonly DescLongField UR = new DescLongField(nameof(UR), nameof(UR), "", "", 0L, 999999999L, 0L);
        /// <summary>
        /// NAMEP - Полное наименование юридического лица.
        /// </summary>
        public static readonly DescStringField NameP = new DescStringField(nameof(NameP), nameof(NameP), "", "", 0, 500);
        /// <summary>
        /// SULPD - Используемый в системе код состояния Юридического лица.
        /// </summary>
        public static readonly DescStringField SULPD = new DescStringField(nameof(SULPD), nameof(SULPD), "", "", 0, 3);
        /// <summary>
        /// SULST - код состояния ЮЛ.
        /// </summary>
        public static readonly DescStringField SULST = new DescStringField(nameof(SULST), nameof(SULST), "", "", 0, 3);

        /// <summary>
        /// Cправочник состояний юридичеого лица.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpULStat",
            name: "SpULStat",
            caption: "",
            comment: "Справочник состояний юридичеого лица ",
            key: nameof(Id),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
