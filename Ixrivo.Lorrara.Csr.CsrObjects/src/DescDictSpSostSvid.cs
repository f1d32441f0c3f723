using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник состояний выданных свидетельств.
    /// </summary>
    public static class DescDictSpSostSvid
    {
        /// <summary>
        /// Код состояния выданного свидетельства (IdSostSvid).
        /// </summary>
        public static readonly DescLongField IdSostSvid = new DescLongField(nameof(IdSostSvid), nameof(IdSostSvid), "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// Код.
        /// </summary>
        public static readonly DescStringField Kod = new DescStringField(nameof(Kod), nameof(Kod), "", "", 0, 3);
        /// <summary>
        /// Полное наименовние состояния выданного свидетеьства (DNAME).
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), nameof(Name), "", "", 0, 255);
        /// <summary>
        /// Короткое наименовние состояния выданного свидетеьства (ADOK).
        /// </summary>
        public static readonly DescStringField NameK = new DescStringField(nameof(NameK), nameof(NameK), "", "", 0, 90);
        /// <summary>
        /// Код состояния выданного свидетельства (IdSostSvid).
        /// </summary>
        public static readonly DescLongField IdSostSvid1 = new DescLongField(nameof(IdSostSvid1), nameof(IdSostSvid1), "", "", 0L, 999999999L, 0L);
        /// <summary>
        /// Признак того, что выдное свидетельство имеет админ_гос_деятель отметку.
        /// </summary>
        public static readonly DescLongField IsGosp = new DescLongField(nameof(IsGosp), nameof(IsGosp), "", "", 0L, 999999999L, 0L);
        /// <summary>
        /// Status (ПО) - признак актуальности выданного свидетельства.
        /// </summary>
        public static readonly DescStringField SPPVS = new DescStringField(nameof(SPPVS), nameof(SPPVS), "", "", 3, 3);

        /// <summary>
        ///Справочник состояний выданных свидетельств.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpSostSvid",
            name: "SpSostSvid",
            caption: "",
            comment: "Справочник состояний выданных свидетельств (ЕГРИП)",
            key: nameof(IdSostSvid),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
