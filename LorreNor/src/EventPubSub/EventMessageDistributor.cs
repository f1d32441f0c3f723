/*
 * Moves event messages between this service's local queue and remote services by exchanging
 * envelopes as client and as server. On the client side, each transport channel maps to a
 * GlobalDirectionInfo. It records the server key, the server's filters, the last bucket time
 * received and the highest local queue key already sent. TryGetOutgoingEnvelopeClientToServer
 * builds a request only after the previous one was answered, and ProcessIncomingEnvelopeOnClient
 * stores the reply and enqueues its events. On the server side, incoming events pass through a
 * concurrent queue to an async consumer, while published events are gathered into time buckets
 * that GetOutgoingEnvelopeServerToClient reads back. Initialize must run before the other public
 * methods.
 */
namespace LorreNor.EventPubSub
{
    using Communication.Transport;
    using LorreNor.AttributeFilter;
    using LorreNor.EventPubSub.Utils;
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;

    internal class EventMessageDistributor : IEventMessageDistributor
    {
        public EventMessageDistributor()
        {
            IsInitialized = false;
        }

        public bool IsInitialized
        {
            get;
            private set;
        }

        /// <summary>
        /// One container per server direction; lookups and membership changes happen under
        /// lock(knownDirections), while the info inside a container is replaced through
        /// ExecuteWriteAction outside that lock.
        /// </summary>
        readonly HashSet<ConcurrentContainer<GlobalDirectionInfo>> knownDirections = new HashSet<ConcurrentContainer<GlobalDirectionInfo>>();
        /// <summary>
        /// Events published during the time step held in currentBucketTimestamp; both are read and
        /// changed only under syncRoot.
        /// </summary>
        readonly Queue<EventMessage> currentBucketEvents = new Queue<EventMessage>();
        /// <summary>
        /// Filled by ProcessIncomingEnvelopeOnServer on the caller's thread and drained by
        /// ConsumeNewItems through incomingEventsConsumer.
        /// </summary>
        readonly ConcurrentQueue<EventMessage> incomingEvents = new ConcurrentQueue<EventMessage>();

        readonly object syncRoot = new object();

        EventPubSubService service;
        IEventSubscriptionProvider subscriptionProvider;
        EventMessageQueue localQueue;
        DiscreteDateTimeFactory timestampsFactory;
        /// <summary>
        /// Starting at MinValue means the first FinalizeCurrentBucketIfNeeded call always moves to
        /// the current step, flushing an empty queue that is then skipped.
        /// </summary>
        DiscreteDateTime currentBucketTimestamp;
        IBucketStorageProvider outgoingBucketsProvider;
        AsyncConsumer<ConcurrentQueue<EventMessage>> incomingEventsConsumer;

        public void Initialize(EventPubSubService eventPubSubService, EventMessageQueue queue, IEventSubscriptionProvider subscription, int timeDiscretizationLevel,
            IBucketStorageProvider bucketsStorageProvider)
        {
            if (queue == null)
                throw new ArgumentNullException("queue");

            if (subscription == null)
                throw new ArgumentNullException("subscription");

            if (eventPubSubService == null)
                throw new ArgumentNullException("eventPubSubService");

            service = eventPubSubService;
            subscriptionProvider = subscription;
            localQueue = queue;
            timestampsFactory = new DiscreteDateTimeFactory(timeDiscretizationLevel);
            currentBucketTimestamp = timestampsFactory.MinValue;
            outgoingBucketsProvider = bucketsStorageProvider;

            if (localQueue == null)
                throw new ArgumentException("Could not get EventMessageQueue from EventPubSubService!", "eventPubSubService");

            // The consumer is given the shared queue, HasItemsToConsume as its test and
            // ConsumeNewItems as its handler; ProcessIncomingEnvelopeOnServer wakes it with
            // Notify.
            incomingEventsConsumer = new AsyncConsumer<ConcurrentQueue<EventMessage>>(incomingEvents, HasItemsToConsume, ConsumeNewItems);

            IsInitialized = true;
        }

        /// <summary>
        /// Drains every queued event, keeps the ones that are still valid and new to this service,
        /// adds them to the local queue in one batch, and then notifies subscribers once per batch,
        /// even when nothing was added.
        /// </summary>
        void ConsumeNewItems(ConcurrentQueue<EventMessage> events)
        {
            EventMessage item;
            var addingItems = new List<EventMessage>();
            while (events.TryDequeue(out item))
            {
                // An event already carrying this service's key has passed here before, so dropping
                // it stops events that travel around a cycle of services from being added again.
                if (item.IsOverdueAt(DateTime.Now) || item.IsTransitedThrough(service.ServiceKey))
                    continue;

                // Stamping the key here is what lets the transit checks in this method and in the
                // outgoing filters recognise the event later.
                item.AddServiceKey(service.ServiceKey);

                // The EID check only sees events already in the queue; two copies within the same
                // batch both pass it and are collapsed by the Distinct below.
                if (localQueue.All(element => element.Value.EID != item.EID))
                    addingItems.Add(item);

                // Runs for every accepted GlobalTransitive item whether or not the EID check kept
                // it, so the event goes into this server's outgoing bucket for its own clients.
                if (item.Scope == EventScope.GlobalTransitive)
                    OnNewEventPublished(item);
            }

            localQueue.EnqueueRange(addingItems.Distinct(new EventMessage.EventMessageGuidEqualityComparer()));

            subscriptionProvider.OnNewEventPublished();
        }

        static bool HasItemsToConsume(ConcurrentQueue<EventMessage> events)
        {
            return events.Count != 0;
        }

        /// <summary>
        /// Returns true with a ClientHandshake envelope when the direction for this channel has
        /// been answered; otherwise it returns false and a null envelope, and it creates the
        /// direction on the first call for a channel.
        /// </summary>
        public bool TryGetOutgoingEnvelopeClientToServer(TransportChannelInfo channelInfo, out EventMessageEnvelope envelope)
        {
            if (!IsInitialized)
                throw new InvalidOperationException("Current instance of EventDistributor is not initialized!");

            bool shouldSend = false;
            EventMessageEnvelopeAdapter newEnvelope = null;

            ConcurrentContainer<GlobalDirectionInfo> container;
            lock (knownDirections)
            {
                container =
                    knownDirections.FirstOrDefault(cont => cont.Value.ChannelNames.Contains(channelInfo.Name));

                if (container == null)
                {
                    // A new direction has Guid.Empty as the server key, -1 as the last sent key,
                    // MinValue as the bucket time and ReceivedAnswer true, so the first call sends
                    // at once, and the server, whose key is not Guid.Empty, answers with a
                    // ServerHandshake carrying its filters.
                    container =
                        new ConcurrentContainer<GlobalDirectionInfo>(new GlobalDirectionInfo(new[] { channelInfo.Name },
                            timestampsFactory.MinValue, new AttributeFilterGlobal[0], Guid.Empty, -1, true));

                    knownDirections.Add(container);
                }
            }

            container.ExecuteWriteAction(existingInfo =>
            {
                // Allows at most one unanswered request per direction;
                // ProcessIncomingEnvelopeOnClient sets ReceivedAnswer back to true when the reply
                // arrives.
                if (!existingInfo.ReceivedAnswer)
                {
                    shouldSend = false;
                    return existingInfo;
                }

                // Selects Local-scope queue entries above the last sent key that have not passed
                // through the server and match at least one of the server's filters.
                var globalEvents =
                    localQueue.Where(item =>
                        item.Value.Scope == EventScope.Local &&
                        item.Key > existingInfo.LastLocalEventSent &&
                        item.Value.ServicesKeys.Contains(existingInfo.ServerEventPubSubServiceKey) == false &&
                        item.Value.EventMessageMatchAny(existingInfo.ServerFilters) &&
                        !item.Value.IsOverdueAt(DateTime.Now));

                // Selects global-scope entries above the last sent key that have not passed
                // through the server, without checking the server's filters.
                var localEvents =
                    localQueue.Where(item => !item.Value.IsOverdueAt(DateTime.Now) &&
                        item.Value.Scope.IsGlobal() &&
                        item.Key > existingInfo.LastLocalEventSent &&
                        item.Value.ServicesKeys.Contains(existingInfo.ServerEventPubSubServiceKey) == false);

                // Union drops entries that appear in both selections, so no queue entry is counted
                // twice.
                var localAndGlobalEvents = globalEvents.Union(localEvents).ToArray();

                long lastLocalEventSent;
                EventMessage[] messagesToSend;
                if (localAndGlobalEvents.Length < 1)
                {
                    lastLocalEventSent = existingInfo.LastLocalEventSent;
                    messagesToSend = new EventMessage[0];
                }
                else
                {
                    // Example: with LastLocalEventSent 3 and selected keys 4, 7 and 9, the new
                    // value is 9 and the messages go out in key order 4, 7, 9; the next call then
                    // only looks above 9.
                    lastLocalEventSent = localAndGlobalEvents.Max(item => item.Key);
                    messagesToSend = localAndGlobalEvents.OrderBy(item => item.Key).Select(item => item.Value).Distinct().ToArray();
                }

                // A handshake is built even with no messages, because it carries this service's
                // filters and the last bucket time that the server needs to choose newer buckets.
                newEnvelope = new EventMessageEnvelopeAdapter(EventMessageEnvelopeAdapter.EnvelopeTypes.ClientHandshake,
                    existingInfo.ServerEventPubSubServiceKey, service.ServiceKey, service.GetGlobalFilters(), messagesToSend, existingInfo.LastEventMessageBucketTime);
                shouldSend = true;

                // Setting ReceivedAnswer to false here blocks further envelopes on this direction
                // until the reply is processed.
                return new GlobalDirectionInfo(existingInfo.ChannelNames, existingInfo.LastEventMessageBucketTime,
                    existingInfo.ServerFilters, existingInfo.ServerEventPubSubServiceKey,
                    lastLocalEventSent == -1 ? existingInfo.LastLocalEventSent : lastLocalEventSent, false);
            });

            // newEnvelope stays null when the direction was still waiting for an answer.
            envelope = newEnvelope?.ToEventMessageEnvelope();

            return shouldSend;
        }

        /// <summary>
        /// Only queues the events and wakes the consumer; they reach the local queue later on the
        /// consumer's thread, after this method has returned.
        /// </summary>
        public void ProcessIncomingEnvelopeOnServer(EventMessageEnvelope envelope)
        {
            if (!IsInitialized)
                throw new InvalidOperationException("Current instance of EventDistributor is not initialized!");

            if (envelope == null)
                throw new ArgumentNullException("envelope");

            EventMessageEnvelopeAdapter eventMessageEnvelopeAdapter;
            // A malformed envelope is turned into an exception here rather than being ignored.
            if(!EventMessageEnvelopeAdapter.TryParse(envelope, out eventMessageEnvelopeAdapter))
                throw new EventPubSubException("Неверный формат входящего конверта сообщений!");

            foreach (var eventMessage in eventMessageEnvelopeAdapter.EventMessages)
            {
                incomingEvents.Enqueue(eventMessage);
            }

            incomingEventsConsumer.Notify();
        }

        public EventMessageEnvelope GetOutgoingEnvelopeServerToClient(EventMessageEnvelope clientEnvelopeToReplyTo)
        {
            if (!IsInitialized)
                throw new InvalidOperationException("Current instance of EventDistributor is not initialized!");

            if (clientEnvelopeToReplyTo == null)
                throw new ArgumentNullException("clientEnvelopeToReplyTo");

            EventMessageEnvelopeAdapter clientEnvelopeAdapter;
            if(!EventMessageEnvelopeAdapter.TryParse(clientEnvelopeToReplyTo, out clientEnvelopeAdapter))
                throw new EventPubSubException("Неверный формат входящего конверта сообщений!");

            // Flushes a bucket whose time step has ended, so events published before this step are
            // readable below; events of the current step wait for a later call.
            FinalizeCurrentBucketIfNeeded();

            DiscreteDateTime lastBucketTime;
            EventMessage[] newEvents;
            // lastBucketTime is sent back to the client, which stores it and returns it in its
            // next handshake, so each bucket is delivered to a client once.
            outgoingBucketsProvider.GetEventsNewerThan(clientEnvelopeAdapter.LastBucketTime,
                out newEvents, out lastBucketTime);

            // Keeps events matching at least one of the client's filters that have not passed
            // through the client and are not overdue.
            newEvents = newEvents.Where(e => e.EventMessageMatchAny(clientEnvelopeAdapter.MyFilters)
                                             && !e.IsTransitedThrough(clientEnvelopeAdapter.ClientKey) && !e.IsOverdueAt(DateTime.Now)).ToArray();

            // A client that already sends this server's key gets a ServerCommunicate without
            // filters; any other key, such as Guid.Empty on first contact, gets a ServerHandshake
            // that includes this service's filters.
            if (clientEnvelopeAdapter.ServerKey.Equals(service.ServiceKey))
            {
                return new EventMessageEnvelopeAdapter(EventMessageEnvelopeAdapter.EnvelopeTypes.ServerCommunicate,
                    service.ServiceKey, clientEnvelopeAdapter.ClientKey, null, newEvents, lastBucketTime).ToEventMessageEnvelope();
            }

            return
                new EventMessageEnvelopeAdapter(EventMessageEnvelopeAdapter.EnvelopeTypes.ServerHandshake,
                    service.ServiceKey, clientEnvelopeAdapter.ClientKey, service.GetGlobalFilters(), newEvents, lastBucketTime)
                    .ToEventMessageEnvelope();
        }

        /// <summary>
        /// Matches the reply to the direction of its channel, merges directions that reach the same
        /// server, records the server's answer, and enqueues the reply's new events locally.
        /// </summary>
        public void ProcessIncomingEnvelopeOnClient(EventMessageEnvelope envelope, TransportChannelInfo channelInfo)
        {
            if (!IsInitialized)
                throw new InvalidOperationException("Current instance of EventDistributor is not initialized!");

            if (envelope == null)
                throw new ArgumentNullException("envelope");

            EventMessageEnvelopeAdapter envelopeAdapter;
            if (!EventMessageEnvelopeAdapter.TryParse(envelope, out envelopeAdapter))
                throw new EventPubSubException("Неверный формат входящего конверта сообщений!");

            ConcurrentContainer<GlobalDirectionInfo> existingContainer;
            EventMessage[] finalNewEvents;
            List<EventMessage> eventsToAdd;
            lock (knownDirections)
            {
                existingContainer =
                    knownDirections.FirstOrDefault(cont => cont.Value.ChannelNames.Contains(channelInfo.Name));

                // A reply on a channel for which no request was ever built is ignored.
                if (existingContainer == null)
                    return;

                // When another direction already points at the replying server, this channel's
                // direction is removed and its channel names are added to that one, so each server
                // keeps one LastLocalEventSent.
                if (!existingContainer.Value.ServerEventPubSubServiceKey.Equals(envelopeAdapter.ServerKey))
                {
                    var remove = knownDirections.FirstOrDefault(cont => cont.Value.ServerEventPubSubServiceKey.Equals(envelopeAdapter.ServerKey));
                    if (remove != null)
                    {
                        knownDirections.Remove(existingContainer);

                        var container = existingContainer;
                        remove.ExecuteWriteAction(existingInfo =>
                            new GlobalDirectionInfo(existingInfo.ChannelNames.Union(container.Value.ChannelNames).ToArray(), existingInfo.LastEventMessageBucketTime, existingInfo.ServerFilters,
                                existingInfo.ServerEventPubSubServiceKey, existingInfo.LastLocalEventSent, false));

                        existingContainer = remove;
                    }
                }
            }

            // A ServerHandshake stores the server's filters, key and bucket time; a
            // ServerCommunicate keeps the stored filters; any other type leaves the info
            // unchanged, including ReceivedAnswer, so the direction stays blocked.
            existingContainer.ExecuteWriteAction(existingInfo =>
            {
                if (envelopeAdapter.EnvelopeType == EventMessageEnvelopeAdapter.EnvelopeTypes.ServerHandshake)
                {
                    return new GlobalDirectionInfo(existingInfo.ChannelNames, envelopeAdapter.LastBucketTime,
                        envelopeAdapter.MyFilters, envelopeAdapter.ServerKey, existingInfo.LastLocalEventSent, true);
                }
                if (envelopeAdapter.EnvelopeType == EventMessageEnvelopeAdapter.EnvelopeTypes.ServerCommunicate)
                {
                    return new GlobalDirectionInfo(existingInfo.ChannelNames, envelopeAdapter.LastBucketTime,
                        existingInfo.ServerFilters, envelopeAdapter.ServerKey, existingInfo.LastLocalEventSent, true);
                }
                return existingInfo;
            });

            var envelopeEvents = envelopeAdapter.EventMessages;
            // Accepts events that match at least one of this service's global filters, have not
            // passed through here, and whose EID is not already queued.
            finalNewEvents = envelopeEvents.Where(e => e.EventMessageMatchAny(service.GetGlobalFilters())
                                                        && !e.IsTransitedThrough(service.ServiceKey) &&
                                                        localQueue.All(element => element.Value.EID != e.EID)).ToArray();

            eventsToAdd = new List<EventMessage>();
            foreach (var eventMessage in finalNewEvents)
            {
                eventMessage.AddServiceKey(service.ServiceKey);

                eventsToAdd.Add(eventMessage);
            }

            localQueue.EnqueueRange(eventsToAdd);

            service.SubscriptionProvider.OnNewEventPublished();
        }

        /// <summary>
        /// Groups published events by discrete time step: when the step changes, the collected
        /// events are stored as one bucket stamped with the step they were collected in, and the
        /// new event starts the next bucket.
        /// </summary>
        void FinalizeCurrentBucketIfNeeded(EventMessage eventPublished = null)
        {
            EventMessage[] events = null;
            var prevTimestamp = timestampsFactory.MinValue;
            lock (syncRoot)
            {
                var timestampCandidate = timestampsFactory.Now;

                // Example: e1 and e2 were collected in step T1 and a call in step T2 brings e3;
                // [e1, e2] is stored as a bucket stamped T1, and the queue then holds only e3
                // under T2.
                if (timestampCandidate.Equals(currentBucketTimestamp) == false)
                {
                    events = currentBucketEvents.ToArray();
                    prevTimestamp = currentBucketTimestamp;
                    currentBucketEvents.Clear();
                    currentBucketTimestamp = timestampCandidate;
                }

                if (eventPublished != null)
                    currentBucketEvents.Enqueue(eventPublished);
            }

            // The bucket is stored outside the lock, and empty steps create no bucket.
            if (events != null && events.Count() != 0)
            {
                outgoingBucketsProvider.AddBucket(new EventMessageBucket(events, prevTimestamp, Guid.NewGuid()));
            }
        }

        public void OnNewEventPublished(EventMessage e)
        {
            if (!IsInitialized)
                throw new InvalidOperationException("Current instance of EventDistributor is not initialized!");

            // The bucket gets a clone with the host fields cleared, so the caller's instance is
            // not changed; if the clone is not an EventMessage, the event is silently dropped.
            var clonedEvent = e.Clone() as EventMessage;
            if (clonedEvent == null)
                return;

            clonedEvent.HostName = String.Empty;
            clonedEvent.HostRole = String.Empty;

            FinalizeCurrentBucketIfNeeded(clonedEvent);
        }

        public void StopAllThreads()
        {
            // The consumer is null until Initialize has run.
            if (incomingEventsConsumer != null)
                incomingEventsConsumer.Stop();
        }
    }
}
