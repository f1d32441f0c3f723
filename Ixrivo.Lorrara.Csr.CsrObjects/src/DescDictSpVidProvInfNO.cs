/*
 * Declares a code descriptor flagged PrimaryKey and ZeroBasedDict and a name descriptor, both with
 * an empty second argument, then a DescDict built from their Name values.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpVidProvInfNO
    {
        public static readonly DescLongField ProvType = new DescLongField("ProvType",
            "", "", "Код вида проверки", 0, 999999999, 0,
            DescrFlags.PrimaryKey | DescrFlags.ZeroBasedDict);

        public static readonly DescStringField ProvName = new DescStringField("ProvName", "", "", "Наименование вида проверки", 0, 100, "");


        public static readonly DescDict Description = new DescDict("SpVidProvInfNO", "", "", "Справочник видов дополнительных проверок и запросов в НО", ProvType.Name, false, ProvName.Name);
    }
}
