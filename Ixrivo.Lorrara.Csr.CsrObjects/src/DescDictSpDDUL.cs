using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник совершенных действий с долей принадлежащей ООО.
    /// </summary>
    public static class DescDictSpDDUL
    {
        /// <summary>
        /// Код действия, совершенного с долей ООО.
        /// </summary>
        public static readonly DescLongField Idddul = new DescLongField(nameof(Idddul), "Idddul", "", "", 10L, 99L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// Наименование действия, совершенного с долей ООО.
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), "name", "", "", 0, 255);

        /// <summary>
        /// Справочник действий, совершенных с долей ООО.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpDDUL",
            name: "SpDDUL",
            caption: "",
            comment: "Справочник совершенных действий с долей принадлежащей ООО",
            key: nameof(Idddul),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
