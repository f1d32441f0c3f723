/// <summary>
/// The schema name is a compile-time constant, so every assembly that uses it must be rebuilt after
/// it changes.
/// </summary>
internal class DBConstHelper
{
	/// <summary>
	/// Имя схемы для доступа к данным Process flow
	/// </summary>
	internal const string PFSchemeName = "CSC_PROCESSFLOW";
}
