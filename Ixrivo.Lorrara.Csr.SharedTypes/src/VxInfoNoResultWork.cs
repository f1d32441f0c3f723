/*
 * Two-state processing flag; zero, the default, means not processing.
 */
namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    public enum VxInfoNoResultWork
    {
        NotProcessing = 0,
        Processing = 1
    }
}
