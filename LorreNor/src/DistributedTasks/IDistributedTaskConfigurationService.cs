namespace LorreNor.DistributedTasks
{
	/// <summary>
	/// Interface of specific service maintaining the configuration of the DTS.<para/>
	/// All configuration methods are protected by exception handling.
	/// </summary>
	public interface IDistributedTaskConfigurationService
	{
		/// <summary>
		/// Adds a channel.
		/// </summary>
		/// <param name="channel">A channel instance to store.</param>
		void AddChannel(IDistributedTaskChannel channel);

		/// <summary>
		/// Removes a channel.
		/// </summary>
		/// <param name="channel">A channel instance to remove.</param>
		/// <returns>True, if channel was successfully removed, false otherwise (for example, channel is in use or channel was removed by another process).</returns>
		bool RemoveChannel(IDistributedTaskChannel channel);

		/// <summary>
		/// Retrieves the channel by its name.
		/// </summary>
		/// <param name="channelName">The name of channel.</param>
		/// <param name="channel">If true, provider - channel and null if false.</param>
		/// <returns>True, if requested channel was found, false otherwise.</returns>
		bool TryGetChannel(string channelName, out IDistributedTaskChannel channel);

		/// <summary>
		/// Tries to retrieves the transport channel provider, associated with the specified channel, by its name.
		/// </summary>
		/// <param name="channelName">The name of channel.</param>
		/// <param name="transportProvider">The instance of transport channel provider (if found), or null otherwise.</param>
		/// <returns>True, if requested channel was found, false otherwise.</returns>
		bool TryGetTransportProvider(string channelName, out IDistributedTaskTransportProvider transportProvider);
	}
}
