using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник видов объектов.
    /// </summary>
    public static class DescDictSpVidObj
    {
        /// <summary>
        /// Код вида объекта.
        /// </summary>
        public static readonly DescLongField Id = new DescLongField(nameof(Id), "Id", "", "", 1L, 100999L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// Наименование вида объекта.
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), "Name", "", "", 0, 200);

        /// <summary>
        /// Справочник видов объектов.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpVidObj",
            name: "",
            caption: "",
            comment: "Виды объектов",
            key: nameof(Id),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
