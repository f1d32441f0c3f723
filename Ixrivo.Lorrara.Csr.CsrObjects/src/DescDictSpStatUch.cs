using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник Cостояний участников.
    /// </summary>
    public static class DescDictSpStatUch
    {
        /// <summary>
        /// idstatus - Код состояния участника.
        /// </summary>
        public static readonly DescLongField IdStatus = new DescLongField(nameof(IdStatus), "idstatus", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// ADOK - Краткое наименование.
        /// </summary>
        public static readonly DescStringField Caption = new DescStringField(nameof(Caption), nameof(Caption), "", "", 0, 50);
        /// <summary>
        /// DNAME - Наименование.
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), nameof(Name), "", "", 0, 255);
        /// <summary>
        /// SPUchr - Статус ПО этого состояния.
        /// </summary>
        public static readonly DescStringField SPuchr = new DescStringField(nameof(SPuchr), nameof(SPuchr), "", "", 2, 2);

        /// <summary>
        /// Cправочник состояний участников.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpStatUch",
            name: "SpStatUch",
            caption: "",
            comment: "Справочник состояний участников ",
            key: nameof(IdStatus),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
