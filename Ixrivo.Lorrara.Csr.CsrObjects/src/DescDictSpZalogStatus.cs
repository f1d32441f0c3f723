using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник действий обременения долей.
    /// </summary>
    public static class DescDictSpZalogStatus
    {
        /// <summary>
        /// Код действия обременения долей (КДДОЛХ).
        /// </summary>
        public static readonly DescLongField Id = new DescLongField(nameof(Id), "Id", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// Наименование действия обременения долей.
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), "name", "", "", 0, 255);
        /// <summary>
        /// Наименование действия обременения долей (для экрана).
        /// </summary>
        public static readonly DescStringField NameZaim = new DescStringField(nameof(NameZaim), "nameZaim", "", "", 0, 255);

        /// <summary>
        /// Справочник действий обременения долей.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpZalogStatus",
            name: "SpZalogStatus",
            caption: "",
            comment: "Справочник действий обременения в отношении доли",
            key: nameof(Id),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
