/*
 * A registry of event publishers and subscribers, each registered with an EventScope. Subscribers
 * also take an attribute filter and optionally a quarantine interval. They can be registered as
 * instances, as a Type or as a generic type argument. Registration by type returns a Guid, which
 * later identifies the subscriber for re-registration, unregistering, and registration and
 * quarantine queries.
 */
using System;
using LorreNor.AttributeFilter;
using LorreNor.Shared;

namespace LorreNor.EventPubSub
{
	public interface IEventPubSubService
	{
		void RegisterPublisher(IEventPublisher publisher, EventScope publisherScope);

		void UnregisterPublisher(IEventPublisher publisher);


		void RegisterSubscriber(IEventSubscriber subscriber, IAttributeFilter filter, EventScope subscriberScope);

		void RegisterSubscriber(IEventSubscriber subscriber, IAttributeFilter filter, TimeSpan quarantineInterval, EventScope subscriberScope);

		/// <summary>
		/// Only the type-based overloads return a Guid; instance registrations are queried and
		/// removed through the instance itself.
		/// </summary>
		Guid RegisterSubscriber(Type subscriberType, IAttributeFilter filter, EventScope subscriberScope);

		Guid RegisterSubscriber(Type subscriberType, IAttributeFilter filter, TimeSpan quarantineInterval, EventScope subscriberScope);

		Guid RegisterSubscriber<TSub>(IAttributeFilter filter, EventScope subscriberScope) where TSub : IEventSubscriber;

		Guid RegisterSubscriber<TSub>(IAttributeFilter filter, TimeSpan quarantineInterval, EventScope subscriberScope) where TSub : IEventSubscriber;

		void ReregisterSubscriber(Guid subID);


		void UnregisterSubscriber(IEventSubscriber subscriber);

		void UnregisterSubscriber(Guid subID);


		bool GetIsSubscriberRegistered(IEventSubscriber subscriber);

		bool GetIsSubscriberRegistered(Guid subID);


		bool GetIsPublisherRegistered(IEventPublisher publisher);

		bool GetIsPublisherRegistered(Guid pubID);


		bool GetIsSubscriberInQuarantine(Guid subID);

		bool GetIsSubscriberInQuarantine(IEventSubscriber subscriber);

		Guid ServiceKey { get; }
	}
}
