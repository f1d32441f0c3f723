/*
 * Holds one versioned event rule, all fixed at construction: the source type, event type and event
 * name it applies to, its mode and its audit settings.
 */
namespace LorreNor.SecurityAudit
{
    internal sealed class EventConfig : ConfigBase
    {
        public EventConfig(long version, string sourceType, string eventType, string name, EventMode mode, AuditEventSettings auditEventSettings) : base(version)
        {
            SourceType = sourceType;
            EventType = eventType;
            Name = name;
            Mode = mode;
            AuditEventSettings = auditEventSettings;
        }

        public string Name { get; }

        public string SourceType { get; }

        public string EventType { get; }

        public EventMode Mode { get; }

        public AuditEventSettings AuditEventSettings { get; }
    }
}
