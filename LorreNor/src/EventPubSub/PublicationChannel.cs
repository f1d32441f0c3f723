/*
 * Ties one publisher, a publication ID and a default event scope to a publication provider, and
 * publishes events through it with per-channel sequence numbers. Each publish asks the provider
 * whether the publisher is still registered, copies the attributes, adds the channel scope when
 * none is set, and passes on the next number.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace LorreNor.EventPubSub
{
    internal sealed class PublicationChannel : IPublicationChannel
    {
        private readonly IEventPublicationProvider publicationProvider;
        private long totalEventsPublished;
        private readonly EventScope scope;

        internal PublicationChannel(IEventPublisher publisher, Guid pubID, EventScope scope, IEventPublicationProvider publicationProvider)
        {
            if (publisher == null) throw new ArgumentNullException("publisher");
            if (publicationProvider == null) throw new ArgumentNullException("publicationProvider");
            Publisher = publisher;
            this.publicationProvider = publicationProvider;
            this.scope = scope;
            PubID = pubID;
        }

        internal IEventPublisher Publisher { get; private set; }

        private long GetNewEventNumber()
        {
            // Interlocked.Increment keeps numbers unique across threads, and the -1 starts them at
            // 0: the first call returns 0 and the second returns 1.
            return Interlocked.Increment(ref totalEventsPublished) - 1;
        }

        #region IPublicationChannel Members

        public Guid PubID { get; private set; }

        public bool CanPublish
        {
            get { return publicationProvider.GetIsPublisherRegistered(Publisher); }
        }

        public long TotalEventPublished
        {
            get { return totalEventsPublished; }
        }

        public EventMessage PublishEvent(IDictionary<string, object> eventAttributes)
        {
            if (!CanPublish)
                throw new InvalidOperationException("Publisher previously associated with this channel was unregistered and no longer can publish events.");

            // Copying leaves the caller's dictionary unchanged, and a Scope the caller set takes
            // precedence over the channel scope.
            var eventAttributesWithScope = new Dictionary<string, object>(eventAttributes);
            if(!eventAttributesWithScope.ContainsKey("Scope")) eventAttributesWithScope.Add("Scope", scope);
            // The number is taken before the provider call, so a publish that fails still uses up
            // a number.
            return publicationProvider.PublishEvent(Publisher, PubID, GetNewEventNumber(), eventAttributesWithScope);
        }

        public EventScope Scope
        {
            get { return scope; }
        }

        #endregion
    }
}
