/*
 * Holds the string constants that name the XML elements and attributes of realtime monitoring
 * records, so code that writes and reads those records can refer to one spelling of each name. The
 * first class uses terse names of one to five characters. The second class,
 * RealtimeMonitoringXmlFormatOld, spells many of the same concepts out in words and covers fewer
 * of them. Both classes are static and hold only const strings, so each value is compiled into
 * every place that uses it, and changing one means rebuilding every assembly that refers to it.
 * Neither class has behaviour or state, and no call order applies.
 */
using System;

namespace LorreNor.RealtimeMonitoring
{
    static class RealtimeMonitoringXmlFormat
    {
        // Common constants
        public const string None = "none";
        public const string Noname = "noname";
        public const string Indefinitely = "indefinitely";
        public const string CallingMethod = "CallingMethod";

        // XML identifiers
        public const string ItemElement = "I";
        public const string MessageElement = "Msg";
        public const string EnvelopeElement = "Env";
        public const string HostInfoElement = "HI";
        public const string ComputerInfoElement = "CI";
        public const string ProcessInfoElement = "PI";

        public const string PropertyElement = "P";
        public const string PropertiesElement = "P";

        public const string CheckpointElement = "Ch";
        public const string CheckpointsElement = "Chs";
        public const string CompareElement = "Cmp";

        /// <summary>
        /// The counter elements are CSI, CMI and CP, and all three counter item constants share the
        /// value "C".
        /// </summary>
        public const string CountersSnapshotInfoElement = "CSI";
        public const string CountersMetadataInfoElement = "CMI";
        public const string CounterSnapshotItemElement = "C";
        public const string CounterMetadataItemElement = "C";
        public const string CounterPackageElement = "CP";
        public const string CounterDataItemElement = "C";

        /// <summary>
        /// Attribute names only have to be unique within one element, so short values such as "n",
        /// "t", "id" and "c" are reused by counters, items, checkpoints, compares, computers and
        /// hosts without clashing.
        /// </summary>
        public const string CounterTotalCountAttribute = "tc";
        public const string CounterItemRawValueAttribute = "r";

        /// <summary>
        /// The counter host id and host version attributes have the same values ("hi-id", "hi-v")
        /// as the message ones further down, so both record kinds refer to a host in the same way.
        /// </summary>
        public const string CountersHostIdAttribute = "hi-id";
        public const string CountersHostInfoVersionAttribute = "hi-v";
        public const string CountersFrequencyAttribute = "f";
        public const string CountersTimestampAttribute = "ts";
        public const string CounterItemIdAttribute = "id";
        public const string CounterItemCategoryNameAttribute = "c";
        public const string CounterItemNameAttribute = "n";
        public const string CounterItemInstanceNameAttribute = "i";
        public const string CounterItemBaseValueAttribute = "b";
        public const string CounterItemBaseTypeAttribute = "bt";
        public const string CounterItemTypeAttribute = "t";
        public const string CounterItemHelpAttribute = "h";

        public const string ItemNameAttribute = "n";
        public const string ItemTypeAttribute = "t";
        public const string ItemAlertAttribute = "a";

        /// <summary>
        /// Message attributes; compared with the second class, most values are cut to two or three
        /// letters, e.g. "EventTime" becomes "tm" and "CorrelationId" becomes "cid".
        /// </summary>
        public const string MessageTypeAttribute = "mt";
        public const string MessageEventTypeAttribute = "tp";
        public const string MessageEventTimeAttribute = "tm";
        public const string MessageCurLevelAttribute = "cl";
        public const string MessageLevelAttribute = "ml";
        public const string MessagePriorityAttribute = "pr";
        public const string MessageIdAttribute = "id";
        public const string MessageSensitiveDataLevelAttribute = "sdl";

        public const string MessageActivityIdAttribute = "aid";
        public const string MessageCorrelationIdAttribute = "cid";
        public const string MessageGroupIdAttribute = "gid";
        /// <summary>
        /// The global ids put a "g-" prefix on the matching local id name, e.g. "cid" becomes
        /// "g-cid".
        /// </summary>
        public const string MessageGlobalUniqueIdAttribute = "g-uid";
        public const string MessageGlobalCorrelationIdAttribute = "g-cid";
        public const string MessageGlobalGroupIdAttribute = "g-gid";
        public const string MessageDurationAttribute = "dur";

        public const string MessageTextAttribute = "msg";
        public const string MessageLenAttribute = "len";

        /// <summary>
        /// The second class names the thread id attribute "tid", but here it is "ti-id", which
        /// follows the "-id" suffix used for the host, process and computer references.
        /// </summary>
        public const string MessageThreadIdAttribute = "ti-id";
        public const string MessageHostIdAttribute = "hi-id";
        public const string MessageHostInfoVersionAttribute = "hi-v";
        public const string MessageProcessInfoIdAttribute = "pi-id";
        public const string MessageProcessInfoTimeIdAttribute = "pi-tid";
        public const string MessageComputerInfoIdAttribute = "ci-id";

        public const string CheckpointNameAttribute = "n";
        public const string CheckpointEventTypeAttribute = "et";
        public const string CheckpointDescriptionAttribute = "dsc";
        public const string CheckpointDurationTotalAttribute = "dt";
        public const string CheckpointDurationOfStageAttribute = "ds";

        public const string CompareNameAttribute = "n";
        public const string CompareDescriptionAttribute = "dsc";

        /// <summary>
        /// These envelope process attributes match the second class letter for letter; only the
        /// role name "rn" is added here.
        /// </summary>
        public const string EnvelopeProcessIdAttribute = "pid";
        public const string EnvelopeProcessTimeIdAttribute = "ptid";
        public const string EnvelopeProcessNameAttribute = "pn";
        public const string EnvelopeProcessStartTimeAttribute = "pst";
        public const string EnvelopeProcessUserNameAttribute = "pun";
        public const string EnvelopeProcessRoleNameAttribute = "rn";

        public const string ComputerIdAttribute = "id";
        public const string ComputerNameAttribute = "n";
        public const string ComputerDnsNameAttribute = "d";
        public const string ComputerAddressesAttribute = "a";
        public const string ComputerNetVersionAttribute = "nv";
        public const string ComputerOSVersionAttribute = "ov";

        public const string HostIdAttribute = "id";
        public const string HostNameAttribute = "n";
        public const string HostConfiguredRoleAttribute = "r";
        public const string HostPerformCapacityAttribute = "c";
        public const string HostHostInfoVersionAttribute = "v";
    }

    /// <summary>
    /// A second set of constants with word-length names. It has no host, computer, process-info or
    /// counter names, and it has MessageQueueIdAttribute, which the first class lacks, so those
    /// members have no counterpart in the other class.
    /// </summary>
    static class RealtimeMonitoringXmlFormatOld
    {
        // Common constants
        public const string None = "none";
        public const string Noname = "noname";
        public const string Indefinitely = "indefinitely";
        public const string CallingMethod = "CallingMethod";

        // XML identifiers
        public const string ItemElement = "Item";
        public const string MessageElement = "Message";
        public const string EnvelopeElement = "Envelope";

        public const string CompareElement = "Compare";
        public const string PropertyElement = "Property";
        public const string PropertiesElement = "Properties";

        public const string CheckpointElement = "Checkpoint";
        public const string CheckpointsElement = "Checkpoints";

        public const string ItemNameAttribute = "name";
        public const string ItemTypeAttribute = "type";
        public const string ItemAlertAttribute = "alert";

        public const string MessageTypeAttribute = "Type";
        public const string MessageEventTypeAttribute = "EventType";
        public const string MessageEventTimeAttribute = "EventTime";
        public const string MessageCurLevelAttribute = "CurLevel";
        public const string MessageLevelAttribute = "MessageLevel";
        public const string MessagePriorityAttribute = "Priority";
        public const string MessageIdAttribute = "Id";

        public const string MessageActivityIdAttribute = "AId";
        public const string MessageCorrelationIdAttribute = "CorrelationId";
        public const string MessageGroupIdAttribute = "GroupId";
        public const string MessageGlobalUniqueIdAttribute = "GId";
        public const string MessageGlobalCorrelationIdAttribute = "GCrlId";
        public const string MessageGlobalGroupIdAttribute = "GGrpId";
        public const string MessageDurationAttribute = "Duration";
        public const string MessageQueueIdAttribute = "QueueId";

        public const string MessageTextAttribute = "Text";

        public const string MessageThreadIdAttribute = "tid";
        public const string MessageLenAttribute = "len";

        public const string CheckpointNameAttribute = "name";
        public const string CheckpointEventTypeAttribute = "eventType";
        public const string CheckpointDescriptionAttribute = "description";
        public const string CheckpointDurationTotalAttribute = "durationTotal";
        public const string CheckpointDurationOfStageAttribute = "durationOfStage";

        public const string CompareNameAttribute = "name";
        public const string CompareDescriptionAttribute = "description";

        /// <summary>
        /// These envelope attribute values equal those of the first class, so an envelope has the
        /// same attribute names whichever set is used.
        /// </summary>
        public const string EnvelopeProcessIdAttribute = "pid";
        public const string EnvelopeProcessTimeIdAttribute = "ptid";
        public const string EnvelopeProcessNameAttribute = "pn";
        public const string EnvelopeProcessStartTimeAttribute = "pst";
        public const string EnvelopeProcessUserNameAttribute = "pun";
    }
}
