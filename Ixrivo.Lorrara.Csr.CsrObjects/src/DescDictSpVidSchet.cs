using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник видов счета (вид валюты).
    /// </summary>
    public static class DescDictSpVidSchet
    {
        /// <summary>
        /// Код вида счета.
        /// </summary>
        public static readonly DescLongField IdVID = new DescLongField(nameof(IdVID), nameof(IdVID), "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// Назначение счета.
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), nameof(Name), "", "", 0, 500);
        /// <summary>
        /// Статус счета по классификатору.
        /// </summary>
        public static readonly DescStringField SVCHET = new DescStringField(nameof(SVCHET), nameof(SVCHET), "", "", 2, 2);

        /// <summary>
        /// Справочник видов счета (вид валюты).
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpVidSchet",
            name: "SpVidSchet",
            caption: "",
            comment: "Справочник видов счета (вид валюты)",
            key: nameof(IdVID),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
