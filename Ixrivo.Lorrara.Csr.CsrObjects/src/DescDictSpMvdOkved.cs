using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник заявителей.
    /// </summary>
    public static class DescDictSpMvdOkved
    {        /// <summary>
             /// Код типа заявителя.
             /// </summary>
        public static readonly DescStringField Kod = new DescStringField(nameof(Kod), "Kod", "", "", 0, 3, "", DescrFlags.PrimaryKey);
        /// <summary>
        /// Наименование типа заявителя.
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), "Name", "", "", 0, 50);

        /// <summary>
        /// Справочник заявителей.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpMvdOkved",
            name: "SpMvdOkved",
            caption: "",
            comment: "Список окведов для проверки судимости",
            key: nameof(Kod),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
