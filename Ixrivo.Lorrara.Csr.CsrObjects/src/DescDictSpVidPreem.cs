using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник видов преемников.
    /// </summary>
    public static class DescDictSpVidPreem
    {
        /// <summary>
        /// Code of the successor kind and the dictionary key, since Description passes
        /// nameof(IdVidPreem) as key. Both the field name and the column name come from nameof, so
        /// renaming this member also renames the mapped column and the key. Values are limited to 0
        /// through 999999999, with 0 as the default.
        /// </summary>
        public static readonly DescLongField IdVidPreem = new DescLongField(nameof(IdVidPreem), nameof(IdVidPreem), "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// Наименование вида участия (NameVP).
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), nameof(Name), "", "", 0, 300);
        /// <summary>
        /// Справочник вида права участия.
        /// </summary>
        public static readonly DescStringField SVPRUL = new DescStringField(nameof(SVPRUL), nameof(SVPRUL), "", "", 3, 3);
        /// <summary>
        /// Справочник вида права участия.
        /// </summary>
        public static readonly DescStringField SPVZ = new DescStringField(nameof(SPVZ), nameof(SPVZ), "", "", 5, 5);

        /// <summary>
        /// Справочник видов преемников.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpVidPreem",
            name: "SpVidPreem",
            caption: "",
            comment: "Справочник видов преемников",
            key: nameof(IdVidPreem),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
