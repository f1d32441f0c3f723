/*
 * Declares three descriptors and a DescDict that refers to Status and NameStatus by Name.
 * TypeStatus is declared but not passed to it.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSPPStatus
    {
        /// <summary>
        /// The flags are combined with the bitwise OR operator, so this field carries both
        /// PrimaryKey and ZeroBasedDict.
        /// </summary>
        public static readonly DescLongField Status = new DescLongField("Status",
            "Status", "", "", 0, 999999999, 0,
            DescrFlags.PrimaryKey | DescrFlags.ZeroBasedDict);

        public static readonly DescStringField NameStatus = new DescStringField("NameStatus", "NameStatus", "", "", 0, 50, "");

        public static readonly DescLongField TypeStatus = new DescLongField("TypeStatus", "TypeStatus", "", "", 0, 999999999, 0);

        public static readonly DescDict Description = new DescDict("SPPStatus", "SPPStatus", "", "Справочник состояний проверки паспорта", Status.Name, false, NameStatus.Name);
    }
}
