/// <summary>
/// Holds two database schema names as string constants.
/// </summary>
internal class DBConstHelper {
	internal const string DFSchemeName = "CSC_DOCUMENTFLOW";
	internal const string DfCsmSchemeName = "CSC_DOCUMENTFLOW_CSM";
}
