using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник типов видов экономической деятельности.
    /// </summary>
    public static class DescDictSpTypeOKVED
    {
        /// <summary>
        /// 1 или 0.
        /// </summary>
        public static readonly DescLongField IdTYPE = new DescLongField(nameof(IdTYPE), "IdTYPE", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey | DescrFlags.ZeroBasedDict);
        /// <summary>
        /// Тип видов экономической деятельности.
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), nameof(Name), "", "", 0, 100);
        /// <summary>
        /// Класс по ОКВЭД.
        /// </summary>
        public static readonly DescStringField STVED = new DescStringField(nameof(STVED), "STVED", "", "", 2, 2);

        /// <summary>
        /// Справочник типов видов экономической деятельности.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpTypeOKVED",
            name: "SpTypeOKVED",
            caption: "",
            comment: "Справочник типов видов экономической деятельности",
            key: nameof(IdTYPE),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
