using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник причин внесения а ЕГРЮЛ Видов деятельности.
    /// </summary>
    public static class DescDictSpSostOkved
    {
        /// <summary>
        /// KDPDO - Код деятельности в ведении соц.страхования.
        /// </summary>
        public static readonly DescLongField Kod = new DescLongField(nameof(Kod), nameof(Kod), "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// DNAME - Наименование.
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), "name", "", "", 0, 50);

        /// <summary>
        /// Справочник состояний видов экономической деятельности.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpSostOkved",
            name: "SpSostOkved",
            caption: "",
            comment: "Cправочник причин внесения  видов экономической деятельности",
            key: nameof(Kod),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
