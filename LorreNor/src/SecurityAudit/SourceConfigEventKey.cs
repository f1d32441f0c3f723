/*
 * Case-insensitive key pairing event type and event name, used for SourceConfig's event lookups.
 */
using System;

namespace LorreNor.SecurityAudit
{
    internal readonly struct SourceConfigEventKey : IEquatable<SourceConfigEventKey>
    {
        public readonly string EventType;
        public readonly string EventName;

        public SourceConfigEventKey(string eventType, string eventName)
        {
            EventType = eventType;
            EventName = eventName;
        }

        public bool Equals(SourceConfigEventKey other)
        {
            return string.Equals(EventType, other.EventType, StringComparison.OrdinalIgnoreCase) && string.Equals(EventName, other.EventName, StringComparison.OrdinalIgnoreCase);
        }

        public override bool Equals(object obj)
        {
            return obj is SourceConfigEventKey key && Equals(key);
        }

        public override int GetHashCode()
        {
            // A null EventType hashes as 0. The * 397 binds tighter than ^, and it makes ("a","b")
            // and ("b","a") usually hash differently.
            return (EventType == null ? 0 : StringComparer.OrdinalIgnoreCase.GetHashCode(EventType)) * 397 ^ StringComparer.OrdinalIgnoreCase.GetHashCode(EventName);
        }
    }
}
