using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник конвертации ОКВЕД в ОКВЕД2.
    /// </summary>
    public static class DescDictSpOKVED2Conv
    {
        /// <summary>
        /// Okved1 - код ОКВЕД 1.
        /// </summary>
        public static readonly DescStringField Okved1 = new DescStringField(nameof(Okved1), "", "", "Код по ОКВЕД1", 1, 20);
        /// <summary>
        /// Okved2 - код ОКВЕД 2.
        /// </summary>
        public static readonly DescStringField Okved2 = new DescStringField(nameof(Okved2), "", "", "Код по ОКВЕД2", 1, 20);
        /// <summary>
        /// NameOkved1 - Наименование ОКВЕД 1.
        /// </summary>
        public static readonly DescStringField NameOkved1 = new DescStringField(nameof(NameOkved1), "", "", "Наименование по ОКВЕД1", 1, 1000);
        /// <summary>
        /// NameOkved2 - Наименование ОКВЕД 2.
        /// </summary>
        public static readonly DescStringField NameOkved2 = new DescStringField(nameof(NameOkved2), "", "", "Наименование по ОКВЕД2", 1, 1000);
        /// <summary>
        /// PRZ_OVD - ПРЗ_ОВД.
        /// </summary>
        public static readonly DescLongField PRZ_OVD = new DescLongField(nameof(PRZ_OVD), "", "", "Старое значение ОПФ", 1, 555, 0);


        /// <summary>
        /// Справочника конвертации ОКВЕД в ОКВЕД2.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpOKVED2Conv",
            name: "",
            caption: "",
            comment: "Справочник конвертации ОКВЕД в ОКВЕД2",
            key: nameof(Okved1),
            readOnly: false,
            lookupField: "");
    }
}
