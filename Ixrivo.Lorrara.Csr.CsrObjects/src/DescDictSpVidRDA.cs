using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник вида держателя реестра акционерного общества.
    /// </summary>
    public static class DescDictSpVidRDA
    {
        /// <summary>
        /// Код вида держателя реестра.
        /// </summary>
        public static readonly DescLongField IdVidRDA = new DescLongField(nameof(IdVidRDA), "", "", "", 0L, 2L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// Наименование вида держателя реестра.
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), "", "", "", 0, 100);

        /// <summary>
        /// Справочник вида держателя реестра акционерного общества.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpVidRDA",
            name: "",
            caption: "",
            comment: "Справочник вида держателя реестра акционерного общества",
            key: nameof(IdVidRDA),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
