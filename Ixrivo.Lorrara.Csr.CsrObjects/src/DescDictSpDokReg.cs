using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Cправочник документов, используемых при регистрации в ЕГРЮЛ.
    /// </summary>
    public static class DescDictSpDokReg
    {
        /// <summary>
        /// Код вида документа (A6P).
        /// </summary>
        public static readonly DescLongField IdVidDok = new DescLongField(nameof(IdVidDok), nameof(IdVidDok), "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// Код вида заявителя (р_по правилам Приказа ФНС от 24 декабря 2007г. N ММ-3-13/820@),  идет из словаря SpOTOSL.
        /// </summary>
        public static readonly DescLongField IdVidReg = new DescLongField(nameof(IdVidReg), nameof(IdVidReg), "", "", 0L, 999999999L, 0L);
        /// <summary>
        /// Сокращенное наименование документа (ADOK).
        /// </summary>
        public static readonly DescStringField NameK = new DescStringField(nameof(NameK), nameof(NameK), "", "", 0, 150);
        /// <summary>
        /// Полное наименование документа (DNAME).
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), nameof(Name), "", "", 0, 500);
        /// <summary>
        /// Код документа (KOD).
        /// </summary>
        public static readonly DescStringField Kod = new DescStringField(nameof(Kod), nameof(Kod), "", "", 0, 10);
        /// <summary>
        /// Количество экземпляров для распечатки (KOLI).
        /// </summary>
        public static readonly DescStringField Rasp_Kol = new DescStringField(nameof(Rasp_Kol), nameof(Rasp_Kol), "", "", 0, 10);
        /// <summary>
        /// Имя файла, в котором содержится бланк документа (BLANK).
        /// </summary>
        public static readonly DescStringField Rasp_File = new DescStringField(nameof(Rasp_File), nameof(Rasp_File), "", "", 0, 100);
        /// <summary>
        /// Код документа в отчете 1023 (KOD_BLANK).
        /// </summary>
        public static readonly DescStringField Shbl = new DescStringField(nameof(Shbl), nameof(Shbl), "", "", 0, 50);
        /// <summary>
        /// Шаблон регистрации изменений и дополнений, вносимых в учредительный документ юридического лица  (JDOK).
        /// </summary>
        public static readonly DescStringField SVDR = new DescStringField(nameof(SVDR), nameof(SVDR), "", "", 0, 6);
        /// <summary>
        /// Шаблон регистрации изменений и дополнений, вносимых в учредительный документ юридического лица  (JDOK).
        /// </summary>
        public static readonly DescStringField SVDR_IN = new DescStringField(nameof(SVDR_IN), nameof(SVDR_IN), "", "", 0, 6);
        /// <summary>
        /// Код по КНД.
        /// </summary>
        public static readonly DescStringField KndKode = new DescStringField(nameof(KndKode), "", "", "", 0, 8);

        /// <summary>
        /// Справочник документов, используемых при регистрации в ЕГРЮЛ.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpDokReg",
            name: "SpDokReg1",
            caption: "",
            comment: "Справочник документов, используемых при регистрации в ЕГРЮЛ",
            key: nameof(IdVidDok),
            readOnly: false,
            lookupField: nameof(NameK));
    }
}
