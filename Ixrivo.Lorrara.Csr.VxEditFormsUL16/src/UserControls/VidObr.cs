/*
 * Enum with two values: Залог is set to 0, and ИноеОбременение implicitly becomes 1.
 */
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    public enum VidObr
    {
        Залог = 0,
        ИноеОбременение
    }
}
