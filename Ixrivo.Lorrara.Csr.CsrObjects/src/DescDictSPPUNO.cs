/*
 * Declares a long ID and three string descriptors, then a DescDict that passes ID.Name first and
 * both Name.Name and Kod.Name after the boolean, as SOUN1 and SPSUNO also do.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    //Справочник на основе SPPUNO
    public static class DescDictSPPUNO
    {
        public static readonly DescLongField ID = new DescLongField("ID", "ID", "", "", 0, 999999999, 0);

        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 0, 2, "");
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 250, "");
        public static readonly DescStringField NameK = new DescStringField("NameK", "NameK", "", "", 0, 253, "");
        public static readonly DescDict Description = new DescDict("SPPUNO", "SPPUNO", "", "Справочник причин постановки на учет юридических лиц",
            ID.Name, false, Name.Name, Kod.Name);
    }
}
