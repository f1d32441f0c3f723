using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник видов должностей должностного лица  ЮЛ .
    /// </summary>
    public static class DescDictSpVidDolg
    {
        /// <summary>
        /// IdVidDolg - Код вида должности.
        /// </summary>
        public static readonly DescLongField IdVidDolg = new DescLongField(nameof(IdVidDolg), nameof(IdVidDolg), "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// Kod - Код должности ЮЛ.
        /// </summary>
        public static readonly DescStringField Kod = new DescStringField(nameof(Kod), nameof(Kod), "", "", 0, 3);
        /// <summary>
        /// DNAME - Полное наименование должности.
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), nameof(Name), "", "", 0, 255);

        /// <summary>
        /// Справочник видов должностей должностного лица  ЮЛ .
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpVidDolg",
            name: "SpVidDolg",
            caption: "",
            comment: "Справочник видов должностей должностного лица  ЮЛ ",
            key: nameof(IdVidDolg),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
