namespace LorreNor.DistributedTasks
{
	/// <summary>
	/// Represents client-server operation error code.
	/// </summary>
	public enum ResultCode
	{
		/// <summary>
		/// Success.
		/// </summary>
		Success = 0,

		/// <summary>
		/// Successfully transported, waiting for the answer about the task execution on server side.
		/// </summary>
		WaitAsync = 1,

		/// <summary>
		/// Exception occures while serializing, deserializing, communicating.
		/// </summary>
		Exception = 2
	}
}
