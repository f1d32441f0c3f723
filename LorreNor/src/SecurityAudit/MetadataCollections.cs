/*
 * Keeps three concurrent registries of audit metadata at growing detail: per source type, per
 * source and event type, and per full event including domain. Each key struct compares and hashes
 * its strings with ordinal ignore-case rules, so names that differ only in letter case map to one
 * entry. Each metadata object carries two volatile counters that callers read and write without
 * locks. Each one also turns into an AuditMetadata holding the strings it was built with.
 */
using System;
using System.Collections.Concurrent;
using LorreNor.Instrumentation;

namespace LorreNor.SecurityAudit
{
    internal sealed class MetadataCollections
    {
        /// <summary>
        /// Keyed by source type; the OrdinalIgnoreCase comparer makes "Web" and "WEB" one entry,
        /// matching how the two struct keys compare.
        /// </summary>
        public readonly ConcurrentDictionary<string, EventSourceMetadata> Sources = new ConcurrentDictionary<string, EventSourceMetadata>(StringComparer.OrdinalIgnoreCase);
        public readonly ConcurrentDictionary<EventTypeMetadataKey, EventTypeMetadata> EventsTypes = new ConcurrentDictionary<EventTypeMetadataKey, EventTypeMetadata>();
        public readonly ConcurrentDictionary<EventMetadataKey, EventMetadata> Events = new ConcurrentDictionary<EventMetadataKey, EventMetadata>();
    }

    /// <summary>
    /// Key type of EventsTypes, pairing source type and event type; both parts compare without
    /// regard to letter case.
    /// </summary>
    internal readonly struct EventTypeMetadataKey : IEquatable<EventTypeMetadataKey>
    {
        private readonly string sourceType;
        private readonly string eventType;

        public EventTypeMetadataKey(string sourceType, string eventType)
        {
            this.sourceType = sourceType;
            this.eventType = eventType;
        }

        public bool Equals(EventTypeMetadataKey other)
        {
            return string.Equals(sourceType, other.sourceType, StringComparison.OrdinalIgnoreCase) && string.Equals(eventType, other.eventType, StringComparison.OrdinalIgnoreCase);
        }

        public override bool Equals(object obj)
        {
            return obj is EventTypeMetadataKey metadataKey && Equals(metadataKey);
        }

        public override int GetHashCode()
        {
            // Multiplying the first hash by 397 before the XOR makes order count, so swapping the
            // two strings usually changes the result. Both hashes use the same ignore-case
            // comparer as Equals, so equal keys hash alike.
            return (StringComparer.OrdinalIgnoreCase.GetHashCode(sourceType) * 397) ^ StringComparer.OrdinalIgnoreCase.GetHashCode(eventType);
        }

        /// <summary>
        /// Builds the metadata from the argument's fields, not from this instance; its shape, key
        /// in and value out, fits ConcurrentDictionary's per-key value factory.
        /// </summary>
        internal EventTypeMetadata Create(EventTypeMetadataKey arg)
        {
            return new EventTypeMetadata(arg.sourceType, arg.eventType);
        }
    }

    internal readonly struct EventMetadataKey : IEquatable<EventMetadataKey>
    {
        private readonly string sourceType;
        private readonly string eventType;
        private readonly string eventName;
        private readonly string domainName;
        private readonly string domainDescription;

        public EventMetadataKey(string sourceType, string eventType, string eventName, string domainName, string domainDescription)
        {
            this.sourceType = sourceType;
            this.eventType = eventType;
            this.eventName = eventName;
            this.domainName = domainName;
            this.domainDescription = domainDescription;
        }

        public bool Equals(EventMetadataKey other)
        {
            // domainDescription takes no part in equality or in GetHashCode, so keys that differ
            // only in description count as the same key.
            return string.Equals(sourceType, other.sourceType, StringComparison.OrdinalIgnoreCase) && string.Equals(eventType, other.eventType, StringComparison.OrdinalIgnoreCase) && string.Equals(eventName, other.eventName, StringComparison.OrdinalIgnoreCase) && string.Equals(domainName, other.domainName, StringComparison.OrdinalIgnoreCase);
        }

        public override bool Equals(object obj)
        {
            return obj is EventMetadataKey metadataKey && Equals(metadataKey);
        }

        public override int GetHashCode()
        {
            // Folds the four compared strings in the same order as Equals, each step multiplying
            // by 397 and XOR-ing in the next ignore-case hash.
            var hashCode = StringComparer.OrdinalIgnoreCase.GetHashCode(sourceType);
            hashCode = (hashCode * 397) ^ StringComparer.OrdinalIgnoreCase.GetHashCode(eventType);
            hashCode = (hashCode * 397) ^ StringComparer.OrdinalIgnoreCase.GetHashCode(eventName);
            hashCode = (hashCode * 397) ^ StringComparer.OrdinalIgnoreCase.GetHashCode(domainName);
            return hashCode;
        }

        /// <summary>
        /// Unlike equality, this copies domainDescription too, so the created EventMetadata carries
        /// the description of the key it was built from.
        /// </summary>
        internal EventMetadata Create(EventMetadataKey arg)
        {
            return new EventMetadata(arg.sourceType, arg.eventType, arg.eventName, arg.domainName, arg.domainDescription);
        }
    }

    internal sealed class EventSourceMetadata
    {
        private readonly string sourceType;
        /// <summary>
        /// Volatile, so a write by one thread is seen by reads on other threads without taking a
        /// lock.
        /// </summary>
        public volatile int LastOccurrence;
        public volatile int LastSend;

        public EventSourceMetadata(string sourceType)
        {
            this.sourceType = sourceType;
        }

        public AuditMetadata ToAuditMetadata()
        {
            return new AuditMetadata(sourceType);
        }
    }

    internal sealed class EventTypeMetadata
    {
        private readonly string sourceType;
        private readonly string eventType;
        /// <summary>
        /// Same two volatile counters as EventSourceMetadata, kept here per source-and-event-type
        /// pair.
        /// </summary>
        public volatile int LastOccurrence;
        public volatile int LastSend;

        public EventTypeMetadata(string sourceType, string eventType)
        {
            this.sourceType = sourceType;
            this.eventType = eventType;
        }

        public AuditMetadata ToAuditMetadata()
        {
            return new AuditMetadata(sourceType, eventType);
        }
    }

    internal sealed class EventMetadata
    {
        private readonly string sourceType;
        private readonly string eventType;
        private readonly string eventName;
        private readonly string domainName;
        private readonly string domainDescription;
        /// <summary>
        /// Per-event counterparts of the counters above; ToAuditMetadata passes along all five
        /// strings, description included.
        /// </summary>
        public volatile int LastOccurrence;
        public volatile int LastSend;

        public EventMetadata(string sourceType, string eventType, string eventName, string domainName, string domainDescription)
        {
            this.sourceType = sourceType;
            this.eventType = eventType;
            this.eventName = eventName;
            this.domainName = domainName;
            this.domainDescription = domainDescription;
        }

        public AuditMetadata ToAuditMetadata()
        {
            return new AuditMetadata(sourceType, eventType, eventName, domainName, domainDescription);
        }
    }
}
