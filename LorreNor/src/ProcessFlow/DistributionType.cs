namespace LorreNor.ProcessFlow
{
	/// <summary>
	/// Value indicating which type of distribution is requested from the dispatcher.
	/// </summary>
	public enum DistributionType
	{
		/// <summary>
		/// A plugin on the same machine as the dispatcher.
		/// </summary>
		Local,

		/// <summary>
		/// Any plugin.
		/// </summary>
		Global
	}
}
