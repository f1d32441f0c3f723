using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Cправочник организационно-правовых форм хозяйствующих субъектов (OKOPF 2012).
    /// </summary>
    public static class DescDictOKOPF12
    {
        /// <summary>
        /// IdOPF - код ОПФ 2012.
        /// </summary>
        public static readonly DescLongField Kod = new DescLongField(nameof(Kod), "IdOPF12", "", "", 10000L, 99999L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// Name - полное наименование ОПФ 2012.
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), "Name", "", "Наименование ОПФ по справочнику ОКОПФ 2012", 1, 555);
        /// <summary>
        /// NameSingle - Наименование в единственном числе.
        /// </summary>
        public static readonly DescStringField NameSingle = new DescStringField(nameof(NameSingle), "NameSingle", "", "Наименование ОПФ по справочнику ОКОПФ 2012 в единственном числе", 1, 555);
        /// <summary>
        /// Stroka - Строка в статистике.
        /// </summary>
        public static readonly DescLongField Stroka = new DescLongField(nameof(Stroka), "Stroka", "", "Строка в статистике", 0L, 9999L, 0L);
        /// <summary>
        /// PrzInput - Признак использования при вводе.
        /// </summary>
        public static readonly DescLongField PrzInput = new DescLongField(nameof(PrzInput), "PrzInput", "", "Признак использования при вводе", 0L, 9999L, 0L);
        /// <summary>
        /// IdOPF - Старое значение ОПФ.
        /// </summary>
        public static readonly DescStringField IdOPF = new DescStringField(nameof(IdOPF), "IdOPF", "", "Старое значение ОПФ", 1, 555);

        /// <summary>
        /// Справочник организационно-правовых форм хозяйствующих субъектов (OKOPF 2012).
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "OKOPF12",
            name: "OKOPF12",
            caption: "",
            comment: "Справочник организационно-правовых форм хозяйствующих субъектов (OKOPF 2012)",
            key: nameof(Kod),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
