/*
 * Holds security-audit tracking entries in three thread-safe, string-keyed maps for sources, event
 * types and single events. Each entry keeps its identifying strings together with LastOccurence
 * and LastSend values. ToAuditMetadata builds an AuditMetadata of matching detail: source only;
 * source and type; or source, type and name with two empty strings.
 */
using System;
using System.Collections.Concurrent;

using LorreNor.Instrumentation;

namespace LorreNor.SecurityAudit
{
    internal sealed class SecurityAuditConfigurationTik
    {
        public ConcurrentDictionary<string, SourceTik> Sources;
        public ConcurrentDictionary<string, EventTypeTik> EventsTypes;
        public ConcurrentDictionary<string, EventTik> Events;

        public SecurityAuditConfigurationTik()
        {
            Sources = new ConcurrentDictionary<string, SourceTik>();
            EventsTypes = new ConcurrentDictionary<string, EventTypeTik>();
            Events = new ConcurrentDictionary<string, EventTik>();
        }
    }

    internal sealed class SourceTik
    {
        public string SourceType;

        /// <summary>
        /// volatile makes each read observe the latest write made by any thread.
        /// </summary>
        public volatile int LastOccurence;

        public volatile int LastSend;

        public AuditMetadata ToAuditMetadata()
        {
            var metadata = new AuditMetadata(SourceType);
            return metadata;
        }
    }

    internal sealed class EventTypeTik
    {
        public string SourceType;
        public string EventType;

        public volatile int LastOccurence;

        public volatile int LastSend;

        public AuditMetadata ToAuditMetadata()
        {
            var metadata = new AuditMetadata(SourceType, EventType);
            return metadata;
        }
    }

    internal sealed class EventTik
    {
        public string SourceType;
        public string EventName;
        public string EventType;

        public volatile int LastOccurence;

        public volatile int LastSend;

        public AuditMetadata ToAuditMetadata()
        {
            var metadata = new AuditMetadata(SourceType, EventType, EventName, string.Empty, string.Empty);
            return metadata;
        }
    }
}
