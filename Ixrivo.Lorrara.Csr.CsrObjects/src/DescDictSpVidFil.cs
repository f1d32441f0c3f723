using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник видов филиалов.
    /// </summary>
    public static class DescDictSpVidFil
    {
        /// <summary>
        /// Код лица, осуществляющего управление филиалом ЮЛ.
        /// </summary>
        public static readonly DescLongField IdVidFil = new DescLongField(nameof(IdVidFil), nameof(IdVidFil), "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// Вид филиала.
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), nameof(Name), "", "", 0, 50);
        /// <summary>
        /// Вид признака.
        /// </summary>
        public static readonly DescStringField SVPOUL = new DescStringField(nameof(SVPOUL), nameof(SVPOUL), "", "", 1, 1);

        /// <summary>
        ///Справочник  видов филиалов.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpVidFil",
            name: "SpVidFil",
            caption: "",
            comment: "Справочник вида филиала",
            key: nameof(IdVidFil),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
