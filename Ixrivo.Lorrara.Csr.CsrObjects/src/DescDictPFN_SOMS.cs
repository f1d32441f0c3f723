/*
 * Mirrors PFN_SOGVS in shape, with different numeric arguments. Description again uses the
 * literals "Kod" and "Naim", which must match the first arguments of the two fields.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictPFN_SOMS
    {
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 0, 2, "");
        public static readonly DescStringField Naim = new DescStringField("Naim", "naim", "", "", 0, 100, "");
        public static readonly DescDict Description = new DescDict("PFN_SOMS", "SOMS_PFN", "", "Справочник для контроля на включение в фирменное наименование ЮЛ производных от названий органов местного самоуправления", "Kod", false, "Naim");
    }
}
