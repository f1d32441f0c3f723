/// <summary>
/// Holds one database schema name as an internal compile-time string constant.
/// </summary>
internal class DBConstHelper
{
    internal const string PFSchemeName = "GARVANEX_PROCESSFLOW";
}
