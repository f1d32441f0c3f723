/*
 * Declares two string descriptors, both flagged PrimaryKey, and a DescDict that passes Kod.Name
 * first and KodI.Name in the slot other dictionaries here fill with a name field.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    //Справочник на основе SOUN3
    public static class DescDictSOUN3
    {
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 0, 4, "", DescrFlags.PrimaryKey);
        public static readonly DescStringField KodI = new DescStringField("KodI", "KodI", "", "", 0, 4, "", DescrFlags.PrimaryKey);
        public static readonly DescDict Description = new DescDict("SOUN3", "SOUN3", "", "Справочник сведений о правопреемстве налоговых органов (на основе SOUN3)", Kod.Name, false, KodI.Name);
    }
}
