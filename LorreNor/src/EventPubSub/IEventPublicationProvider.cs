/*
 * Publication side of pub/sub: turns a publisher, its Guid, an Int64 event number and attributes
 * into an EventMessage, and checks registration, attributes and size.
 */
using System;
using System.Collections.Generic;

namespace LorreNor.EventPubSub
{
   internal interface IEventPublicationProvider
   {
      void Initialize(EventPubSubService eventPubSubService);

      EventMessage PublishEvent(IEventPublisher publisher, Guid pubID,
         Int64 eventNumber, IDictionary<string, Object> attributes);

      Boolean GetIsPublisherRegistered(IEventPublisher publisher);

      void CheckEventMessageAttributes(IDictionary<string, Object> attributes);

      Boolean CheckEventMessageSize(IDictionary<string, Object> attributes);
   }
}
