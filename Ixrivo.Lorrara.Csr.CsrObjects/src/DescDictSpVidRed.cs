using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник вида редакции документа.
    /// </summary>
    public static class DescDictSpVidRed
    {
        /// <summary>
        /// Код вида редакции документа (FK9).
        /// </summary>
        public static readonly DescLongField IdVidRed = new DescLongField(nameof(IdVidRed), nameof(IdVidRed), "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// Наименование вида редакции документа (NameVR).
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), nameof(Name), "", "", 0, 100);

        /// <summary>
        /// Справочник вида редакции документа.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpVidRed",
            name: "SpVidRed",
            caption: "",
            comment: "Справочник вида редакции документа",
            key: nameof(IdVidRed),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
