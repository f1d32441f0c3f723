/*
 * Holds one source's mode, its event configurations keyed by event type and name, and separate
 * per-event-type modes. Both lookups ignore letter case, and appending or setting an existing key
 * replaces the old value.
 */
using System;
using System.Collections.Generic;

namespace LorreNor.SecurityAudit
{
    internal sealed class SourceConfig : ConfigBase
    {
        private readonly Dictionary<SourceConfigEventKey, EventConfig> events;

        /// <summary>
        /// Set only through SetEventTypeMode and independent of the events dictionary, so an event
        /// type can have a mode with no events.
        /// </summary>
        private readonly Dictionary<string, SourceMode> eventTypeModes;

        public SourceConfig(long version, string sourceType, SourceMode mode) : base(version)
        {
            SourceType = sourceType;
            Mode = mode;
            events = new Dictionary<SourceConfigEventKey, EventConfig>();
            eventTypeModes = new Dictionary<string, SourceMode>(StringComparer.OrdinalIgnoreCase);
        }

        public string SourceType { get; }

        public SourceMode Mode { get; }

        public void SetEventTypeMode(string eventType, SourceMode eventTypeMode)
        {
            eventTypeModes[eventType] = eventTypeMode;
        }

        public void Append(EventConfig eventConfig)
        {
            // An event with the same type and name as an existing one, in any letter case,
            // overwrites it; the last one appended wins regardless of version.
            var key = new SourceConfigEventKey(eventConfig.EventType, eventConfig.Name);
            events[key] = eventConfig;
        }

        public bool TryGetEventTypeMode(string eventType, out SourceMode eventTypeMode)
        {
            return eventTypeModes.TryGetValue(eventType, out eventTypeMode);
        }

        public bool TryGetEvent(string eventType, string eventName, out EventConfig eventConfig)
        {
            var key = new SourceConfigEventKey(eventType, eventName);
            return events.TryGetValue(key, out eventConfig);
        }
    }
}
