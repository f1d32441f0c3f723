/*
 * Numbered audit event modes, from disabled through counting and sampling to data.
 */
namespace LorreNor.SecurityAudit
{
    internal enum EventMode : int
    {
        Disabled = 0,
        Counting = 1,
        Sampling = 2,
        Data = 3
    }
}
