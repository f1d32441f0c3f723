using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник видов языков народов мира.
    /// </summary>
    public static class DescDictSpLang
    {
        /// <summary>
        /// Идентификатор языка (J91).
        /// </summary>
        public static readonly DescLongField IdVidLang = new DescLongField(nameof(IdVidLang), "IdVidLang", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// Код признака языка (J91).
        /// </summary>
        public static readonly DescStringField Kod = new DescStringField(nameof(Kod), "Kod", "", "", 0, 3, "");
        /// <summary>
        /// Наименование языка (J91).
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), "Name", "", "", 0, 50, "");

        /// <summary>
        /// Справочник языков народов мира.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpLang",
            name: "SpLang",
            caption: "",
            comment: "Справочник языков народов мира",
            key: nameof(IdVidLang),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
