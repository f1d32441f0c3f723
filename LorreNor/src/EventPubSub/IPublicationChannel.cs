/*
 * A channel given to a publisher. It publishes an event from an attribute dictionary, returns the
 * resulting message, and exposes the count, scope and publisher id.
 */
using System;
using System.Collections.Generic;

namespace LorreNor.EventPubSub
{
	public interface IPublicationChannel
	{
		EventMessage PublishEvent(IDictionary<String, Object> eventAttributes);

		Int64 TotalEventPublished { get; }

		bool CanPublish { get; }
		
		Guid PubID { get; }

		EventScope Scope { get; }

	}
}
