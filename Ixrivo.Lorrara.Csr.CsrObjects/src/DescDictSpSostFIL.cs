using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник состояний филиалов и представительств.
    /// </summary>
    public static class DescDictSpSostFIL
    {
        /// <summary>
        /// KFIL - код состояния филиала  ЮЛ.
        /// </summary>
        public static readonly DescLongField IdVidFIL = new DescLongField(nameof(IdVidFIL), nameof(IdVidFIL), "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey | DescrFlags.ZeroBasedDict);
        /// <summary>
        /// Id Статуса.
        /// </summary>
        public static readonly DescLongField IdStatus = new DescLongField(nameof(IdStatus), nameof(IdStatus), "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey | DescrFlags.ZeroBasedDict);
        /// <summary>
        /// DNAME - Наименование.
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), nameof(Name), "", "", 0, 50);
        /// <summary>
        /// Статус филиала ЕГРЮЛ 07.
        /// </summary>
        public static readonly DescStringField SPVSOP = new DescStringField(nameof(SPVSOP), nameof(SPVSOP), "", "", 2, 2);
        /// <summary>
        /// Статус филиала ЕГРЮЛ 07.
        /// </summary>
        public static readonly DescStringField PrichVS = new DescStringField(nameof(PrichVS), nameof(PrichVS), "", "", 0, 50);

        /// <summary>
        /// «Справочник состояний филиалов и представительств.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpSostFIL",
            name: "SpSostFIL",
            caption: "",
            comment: "Справочник состояний филиалов и представительств",
            key: nameof(IdVidFIL),
            readOnly: false,
            lookupField: nameof(Name));

        /// <summary>
        /// «Справочник состояний филиалов и представительств.
        /// </summary>
        public static readonly DescDict DescriptionStatus = new DescDict(
            "SpStatusFil",
            name: "",
            caption: "",
            comment: "Справочник состояний филиалов и представительств",
            key: nameof(IdStatus),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
