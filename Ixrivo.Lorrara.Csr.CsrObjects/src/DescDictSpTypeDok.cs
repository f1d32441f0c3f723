using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник видов представления документов(оригинал/копия).
    /// </summary>
    public static class DescDictSpTypeDok
    {
        /// <summary>
        /// KVPD - Код способа предоставления документа.
        /// </summary>
        public static readonly DescLongField IdTYPE = new DescLongField(nameof(IdTYPE), "IdTYPE", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// DNAME - Наименование состояния.
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), nameof(Name), "", "", 0, 100);
        /// <summary>
        /// SVPD - Вид представляемого документа.
        /// </summary>
        public static readonly DescStringField SVPD = new DescStringField(nameof(SVPD), nameof(SVPD), "", "", 1, 1);

        /// <summary>
        ///  Справочник видов представления документов(оригинал/копия).
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpTypeDok",
            name: "SpTypeDok",
            caption: "",
            comment: "Справочник видов представления документов(оригинал/копия)",
            key: nameof(IdTYPE),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
