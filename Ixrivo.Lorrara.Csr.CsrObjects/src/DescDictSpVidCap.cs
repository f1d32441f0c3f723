using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник кодового обозначения капитала Юридического лица.
    /// </summary>
    public static class DescDictSpVidCap
    {
        /// <summary>
        /// Поэтапность внесения капитала ЮЛ.
        /// </summary>
        public static readonly DescLongField Id = new DescLongField(nameof(Id), "id", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// Наименование кодового обозначения капитала Юридического лица.
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), "Name", "", "", 0, 50);
        /// <summary>
        /// Описание кодового обозначения капитала Юридического лица.
        /// </summary>
        public static readonly DescStringField PRIM = new DescStringField(nameof(PRIM), nameof(PRIM), "", "", 0, 200);

        /// <summary>
        /// Справочник кодового обозначения капитала Юридического лица.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpVidCap",
            name: "SpVidCap",
            caption: "",
            comment: "Справочник кодового обозначения капитала Юридического лица",
            key: nameof(Id),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
