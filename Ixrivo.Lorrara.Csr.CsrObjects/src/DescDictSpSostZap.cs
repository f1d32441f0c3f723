using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник состояний записи Gosreg.prz.
    /// </summary>
    public static class DescDictSpSostZap
    {
        /// <summary>
        /// ID.
        /// </summary>
        public static readonly DescLongField ID = new DescLongField(nameof(ID), nameof(ID), "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey | DescrFlags.ZeroBasedDict);
        /// <summary>
        /// Name.
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), nameof(Name), "", "", 0, 60);

        /// <summary>
        ///Справочник состояний записи Gosreg.prz.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpSostZap",
            name: "SpSostZap",
            caption: "",
            comment: "Справочник состояний записи Gosreg.prz",
            key: nameof(ID),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
