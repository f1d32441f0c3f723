/*
 * Two-state switch for an audit source: disabled as 0, enabled as 1.
 */
namespace LorreNor.SecurityAudit
{
    internal enum SourceMode : int
    {
        Disabled = 0,
        Enabled = 1
    }
}
