namespace LorreNor.DistributedTasks
{
	/// <summary>
	/// Specifies the place where channel is initiated.
	/// </summary>
	public enum DistributedTaskChannelType
	{
		/// <summary>
		/// Channel is initiated on server-side.
		/// </summary>
		Server,

		/// <summary>
		/// Channel is initiated on client-side.
		/// </summary>
		Client
	}
}
