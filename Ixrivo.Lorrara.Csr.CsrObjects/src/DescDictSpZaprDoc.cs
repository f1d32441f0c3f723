using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник видов запросов, при предоставлении сведений из реестра.
    /// </summary>
    public static class DescDictSpZaprDoc
    {
        /// <summary>
        /// ID записи.
        /// </summary>
        public static readonly DescLongField Id = new DescLongField(nameof(Id), nameof(Id), "", "", 1L, 99L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// Код вида документа (A6P).
        /// </summary>
        public static readonly DescLongField IdVidDoc = new DescLongField(nameof(IdVidDoc), "IdVidDok", "", "", 0L, 999999999L, 0L);
        /// <summary>
        /// Вид запроса, при предоставлении сведений из реестра, идет из словаря IdVidZapr.
        /// </summary>
        public static readonly DescLongFieldSpr IdVidZapr = new DescLongFieldSpr(nameof(IdVidZapr), nameof(IdVidZapr), "", "", 0L, 999999999L, 0L, CSRDict.SpDokReg);
        /// <summary>
        /// Полное наименование запроса (DNAME).
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), nameof(Name), "", "", 1, 500);
        /// <summary>
        /// Вид предоставляемого документа ЮЛ.
        /// </summary>
        public static readonly DescLongField VidPredDoc = new DescLongField(nameof(VidPredDoc), nameof(VidPredDoc), "", "", 0L, 99L, 0L);

        /// <summary>
        /// Справочник видов запросов, при предоставлении сведений из реестра.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpZaprDoc",
            name: "SpZaprDoc",
            caption: "",
            comment: "Справочник видов запросов, при предоставлении сведений из реестра",
            key: nameof(Id),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
