/*
 * Declares Kod, Naim and Naimk descriptors and a DescDict over Kod and Naim. Kod is the only field
 * in these files given 2 for both of its numeric arguments.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    //Справочник на основе SPSUFL
    public static class DescDictSPSUFL
    {
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 2, 2, "");
        public static readonly DescStringField Naim = new DescStringField("Naim", "Naim", "", "", 0, 250, "");
        public static readonly DescStringField Naimk = new DescStringField("Naimk", "Naimk", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("SPSUFL", "SPSUFL", "", "Справочник причин снятия с учета ИП и глав КФХ в налоговых органах (на основе SPSUFL)",
            Kod.Name, false, Naim.Name);
    }
}
