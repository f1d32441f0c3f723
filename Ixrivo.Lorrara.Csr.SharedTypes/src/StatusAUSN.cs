/*
 * The progress states are numbered from one, so the default value zero names no member.
 */
namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    public enum StatusAUSN
    {
        NOT_STARTED = 1,
        IN_PROGRESS = 2,
        FAILED = 3,
        COMPLETED = 4
    }
}
