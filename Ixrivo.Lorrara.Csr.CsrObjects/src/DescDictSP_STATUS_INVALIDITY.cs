using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник статусов записей в журнале сведений о недостоверности.
    /// </summary>
    public static class DescDictSP_STATUS_INVALIDITY
    {
        /// <summary>
        /// Код статуса записи.
        /// </summary>
        public static readonly DescLongField Id = new DescLongField("ID_STATUS", "ID_STATUS", "", "", 0L, 999L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// Наименование статуса.
        /// </summary>
        public static readonly DescStringField Name = new DescStringField("NAME_STATUS", "NAME_STATUS", "", "", 0, 200);

        /// <summary>
        /// Справочник статусов записей в журнале сведений о недостоверности.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SP_STATUS_INVALIDITY",
            name: "SP_STATUS_INVALIDITY",
            caption: "",
            comment: "Справочник статусов записей в журнале сведений о недостоверности",
            key: "ID_STATUS",
            readOnly: false,
            lookupField: "NAME_STATUS");
    }
}
