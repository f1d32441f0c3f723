using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник видов учединтелей ООО.
    /// </summary>
    public static class DescDictSpVidUchr
    {
        /// <summary>
        /// Код вида учредителя (VUch).
        /// </summary>
        public static readonly DescLongField Id = new DescLongField(nameof(Id), "Id", "", "", 1L, 7L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// Наименование вида учредителя.
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), "Name", "", "", 0, 50);

        /// <summary>
        /// Справочник видов участия в организации.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpVidUchr",
            "SpVidUch",
            caption: "",
            comment: "Виды учередителей",
            key: nameof(Id),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
