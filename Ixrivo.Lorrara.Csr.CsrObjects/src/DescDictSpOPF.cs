using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Cправочник организационно-правовых форм хозяйствующих субъектов.
    /// </summary>
    public static class DescDictSpOPF
    {
        /// <summary>
        /// IdOPF - код ОПФ 14.
        /// </summary>
        public static readonly DescLongField IdOPF = new DescLongField(nameof(IdOPF), nameof(IdOPF), "", "", 0L, 999999999999999999L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// Kod - код ОКОПФ 2014 (входящего в данное ОПФ).
        /// </summary>
        public static readonly DescStringField Kod = new DescStringField(nameof(Kod), nameof(Kod), "", "", 0, 3);
        /// <summary>
        /// Name - полное наименование ОПФ.
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), nameof(Name), "", "", 0, 255);
        /// <summary>
        /// Spr - код типа Юридического лица.
        /// </summary>
        public static readonly DescStringField Spr = new DescStringField(nameof(Spr), nameof(Spr), "", "", 0, 5);
        /// <summary>
        /// Stroka - строка в статистике.
        /// </summary>
        public static readonly DescLongField Stroka = new DescLongField(nameof(Stroka), nameof(Stroka), "", "", 0L, 999999999L, 0L);

        /// <summary>
        /// Справочник организационно-правовых форм хозяйствующих субъектов.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpOPF",
            name: "SpOPF",
            caption: "",
            comment: "Справочник организационно-правовых форм хозяйствующих субъектов (на основе OKOPF, KOPF)",
            key: nameof(IdOPF),
            readOnly: true,
            lookupField: nameof(Name));
    }
}
