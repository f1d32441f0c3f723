namespace LorreNor.DistributedTasks
{
	/// <summary>
	/// Represents a binary oriented channel which relies on specific transports.
	/// </summary>
	public interface IDistributedTaskTransportChannel
	{
		/// <summary>
		/// Creates an instance of the transport provider associated with this instance of the transport channel.
		/// </summary>
		/// <returns>An instance of associated transport provider.</returns>
		IDistributedTaskTransportProvider CreateTransportProvider();
	}
}
