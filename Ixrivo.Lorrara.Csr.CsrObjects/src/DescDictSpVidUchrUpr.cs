using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник видов лиц, осуществляющих управление долей, переходящей в порядке наследования.
    /// </summary>
    public static class DescDictSpVidUchrUpr
    {
        /// <summary>
        /// IdVidupr - Код вида лица, осуществляющего управление долей, переходящей в порядке наследования.
        /// </summary>
        public static readonly DescLongField Id = new DescLongField(nameof(Id), "IdVidupr", "", "", 1L, 3L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// Namep - Наименование вида лица, осуществляющего управление долей, переходящей в порядке наследования.
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), "Namep", "", "", 0, 50);

        /// <summary>
        ///  Справочник видов лиц, осуществляющих управление долей, переходящей в порядке наследования.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpVidUchrUpr",
            name: "SpVidUchrUpr",
            caption: "",
            comment: "Виды лиц, осуществляющих управление долей, переходящей в порядке наследования",
            key: nameof(Id),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
