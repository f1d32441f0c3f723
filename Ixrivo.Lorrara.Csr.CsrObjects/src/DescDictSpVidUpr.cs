using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник Вид управляющего ЮЛ.
    /// </summary>
    public static class DescDictSpVidUpr
    {
        /// <summary>
        /// Код вида управляющего ЮЛ.
        /// </summary>
        public static readonly DescLongField Idvidupr = new DescLongField(nameof(Idvidupr), nameof(Idvidupr), "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        ///Наименование типа управляющего ЮЛ.
        /// </summary>
        public static readonly DescStringField Namep = new DescStringField(nameof(Namep), "namep", "", "", 0, 255);

        /// <summary>
        ///  Справочник Вид управляющего ЮЛ.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpVidUpr",
            name: "SpVidUpr",
            caption: "",
            comment: "Вид управляющего ЮЛ ",
            key: nameof(Idvidupr),
            readOnly: false,
            lookupField: nameof(Namep));
    }
}
