namespace Zenmeza.Diagnostics
{
    /// <summary>
    /// Remote handle of the runtime initialized in the root domain, handed to new domains.
    /// </summary>
    internal interface IRootProfilingRuntime
    {
    }
}
