/*
 * Declares a code descriptor flagged PrimaryKey and ZeroBasedDict, a name descriptor, and a
 * DescDict that refers to them by Name and so must be declared after both.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpProvRes
    {
        public static readonly DescLongField ResProv = new DescLongField("ResProv",
            "ResProv", "", "Код результата проверки", 0, 999999999, 0,
            DescrFlags.PrimaryKey | DescrFlags.ZeroBasedDict);

        public static readonly DescStringField ResProvName = new DescStringField("ResProvName", "ResProvName", "", "Наименование результата проверки", 0, 50, "");

        public static readonly DescDict Description = new DescDict("SpProvRes", "SpProvRes", "", "Справочник результатов проверок ЦСР", ResProv.Name, false, ResProvName.Name);
    }
}
