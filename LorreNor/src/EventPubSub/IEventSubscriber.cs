/*
 * Callbacks a subscriber gets for published event messages and on registration and unregistration.
 */
using System;


namespace LorreNor.EventPubSub
{
	public interface IEventSubscriber
	{
		void OnNewEventPublished(EventMessage e);

		void OnSubscriberRegistered(Guid subID);

		void OnSubscriberUnregistered();
	}
}
