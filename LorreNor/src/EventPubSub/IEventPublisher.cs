using System;

namespace LorreNor.EventPubSub
{
	/// <summary>
	/// Callbacks a publisher gets when it is registered, receiving its id and publication channel,
	/// and when it is unregistered.
	/// </summary>
	public interface IEventPublisher
	{
		void OnPublisherRegistered(Guid pubID, IPublicationChannel pubChannel);

		void OnPublisherUnregistered();
	}
}
