using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник вида принадлежности адреса.
    /// </summary>
    public static class DescDictSpVidAdr
    {
        /// <summary>
        /// 1 или 0.
        /// </summary>
        public static readonly DescLongField Id = new DescLongField(nameof(Id), nameof(Id), "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// Вид принадлежности адреса.
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), nameof(Name), "", "", 0, 100);

        /// <summary>
        /// Справочник вида принадлежности адреса.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpVidAdr",
            name: "SpVidAdr",
            caption: "",
            comment: "Справочник вида принадлежности адреса",
            key: nameof(Id),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
