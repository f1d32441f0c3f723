/*
 * Static descriptors for SpGospLgota, the kinds of state duty benefits. Description is declared
 * first, so it is built before Kod and Name; this works because it takes only strings, not those
 * fields.
 */
using Ixrivo.Lorrara.Csr.Objects;


namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpGospLgota
    {
        public static readonly DescDict Description = new DescDict("SpGospLgota", "", "", "Справочник видов льгот при уплате госпошлины ", "Kod", false, "Name");
        public static readonly DescStringField Kod = new DescStringField("Kod", "", "", "", 0, 4, "");
        public static readonly DescStringField Name = new DescStringField("Name", "", "", "", 0, 255, "");
    }
}
