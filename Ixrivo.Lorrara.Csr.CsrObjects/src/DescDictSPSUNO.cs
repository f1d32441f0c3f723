/*
 * Same shape as SPPUNO: a long ID, string Kod, Name and NameK, and a DescDict given ID.Name, then
 * Name.Name and Kod.Name. Only the numbers for Name and NameK differ.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    //Справочник на основе SPSUNO
    public static class DescDictSPSUNO
    {
        public static readonly DescLongField ID = new DescLongField("ID", "ID", "", "", 0, 999999999, 0);
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 0, 2, "");
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 500, "");
        public static readonly DescStringField NameK = new DescStringField("NameK", "NameK", "", "", 0, 503, "");
        public static readonly DescDict Description = new DescDict("SPSUNO", "SPSUNO", "", "Справочник причин снятия с учета юридических лиц", ID.Name, false, Name.Name, Kod.Name);
    }
}
