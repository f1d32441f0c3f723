using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник состояний капитала.
    /// </summary>
    public static class DescDictSpStatusCapital
    {
        /// <summary>
        /// 1 или 0.
        /// </summary>
        public static readonly DescLongField Id = new DescLongField(nameof(Id), nameof(Id), "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// Кто вносит капитал.
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), "", "", "", 0, 255);

        /// <summary>
        /// Справочник состояний капитала.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpStatusCapital",
            name: "",
            caption: "",
            comment: "Справочник действий в отношении капитала",
            key: nameof(Id),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
