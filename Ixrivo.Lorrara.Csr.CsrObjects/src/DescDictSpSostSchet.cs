using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник состояний счета.  В отношении которых возможно проставлять отметки о закрытии.
    /// </summary>
    public static class DescDictSpSostSchet
    {
        /// <summary>
        /// KKVS - Код состояния счета по классификатору.
        /// </summary>
        public static readonly DescLongField IdStatus = new DescLongField(nameof(IdStatus), nameof(IdStatus), "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// DNAME - Наименование.
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), nameof(Name), "", "", 0, 50);
        /// <summary>
        /// SVCHET - Статус счета Юридичского лица по классификатору.
        /// </summary>
        public static readonly DescStringField Schet = new DescStringField(nameof(Schet), nameof(Schet), "", "", 2, 2);

        /// <summary>
        /// Cправочник состояний счета.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpSostSchet",
            name: "SpSostSchet",
            caption: "",
            comment: "Справочник состояний счета",
            key: nameof(IdStatus),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
