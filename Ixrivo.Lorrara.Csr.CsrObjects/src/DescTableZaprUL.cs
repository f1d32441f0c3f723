/*
 * DescTableZaprUL holds only its Description, passed DescrFlags.NotStore with names "ZaprUL" and
 * "VxodUL", and has no field descriptors.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Сведения о просителе - ЮЛ - DescTableZaprUL </summary>
    public static class DescTableZaprUL
    {
        public static readonly DescTable Description = new DescTable("ZaprUL", "VxodUL", "", "Сведения о просителе - ЮЛ", DescrFlags.NotStore, TablePrefix.Vxod);
    }
}
