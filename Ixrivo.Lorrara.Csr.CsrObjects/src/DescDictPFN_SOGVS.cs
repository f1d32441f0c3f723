/*
 * Declares Kod and Naim descriptors and a DescDict that names them with the literals "Kod" and
 * "Naim". Renaming either field's first argument therefore needs a matching edit in Description.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictPFN_SOGVS
    {
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 0, 5, "");
        public static readonly DescStringField Naim = new DescStringField("Naim", "naim", "", "", 0, 120, "");
        public static readonly DescDict Description = new DescDict("PFN_SOGVS", "SOGVS_FN", "", "Справочник для контроля на включение в фирменное наименование ЮЛ производных от названий органов гос.власти субъектов РФ", "Kod", false, "Naim");
    }
}
