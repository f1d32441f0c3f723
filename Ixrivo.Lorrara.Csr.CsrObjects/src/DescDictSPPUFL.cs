/*
 * Declares four string descriptors. Description is built from Kod and Naim only; PR and Naimk are
 * not passed to it.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    //Справочник на основе SPPUFL
    public static class DescDictSPPUFL
    {
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 0, 3, "");
        public static readonly DescStringField Naim = new DescStringField("Naim", "Naim", "", "", 0, 250, "");
        public static readonly DescStringField PR = new DescStringField("PR", "PR", "", "", 0, 100, "");
        public static readonly DescStringField Naimk = new DescStringField("Naimk", "Naimk", "", "", 0, 255, "");
        /// <summary>
        /// Must stay after Kod and Naim, since static initializers run top to bottom and an earlier
        /// position would read null fields.
        /// </summary>
        public static readonly DescDict Description = new DescDict("SPPUFL", "SPPUFL", "", "Справочник причин постановки на учет ИП и глав КФХ в налоговых органах (на основе SPPUFL)", Kod.Name, false, Naim.Name);
    }
}
