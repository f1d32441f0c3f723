using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник видов гражданства физических лиц.
    /// </summary>
    public static class DescDictSpVidCitizen
    {
        /// <summary>
        /// Код признака присутствия гражданина.
        /// </summary>
        public static readonly DescLongField IdVidCitizen = new DescLongField(nameof(IdVidCitizen), nameof(IdVidCitizen), "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
        /// <summary>
        /// Полное наименование присутствия гражданина.
        /// </summary>
        public static readonly DescStringField Name = new DescStringField(nameof(Name), "Name", "", "", 0, 50);
        /// <summary>
        /// Системное поле, используемое для перенесения данных из старой системы.
        /// </summary>
        public static readonly DescLongField IP1 = new DescLongField(nameof(IP1), nameof(IP1), "", "", 0L, 999999999L, 0L);

        /// <summary>
        /// Справочник видов гражданства физических лиц.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "SpVidCitizen",
            name: "SpVidCitizen",
            caption: "",
            comment: "Справочник видов гражданства физических лиц",
            key: nameof(IdVidCitizen),
            readOnly: false,
            lookupField: nameof(Name));
    }
}
