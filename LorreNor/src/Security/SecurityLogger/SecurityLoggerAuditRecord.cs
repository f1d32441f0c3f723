/*
 * Turns a security log entry, the acting user's name and SID, and per-event column settings into
 * one audit record, and writes that record through a profiling writer as a single "AE" entry.
 * CreateInstance builds the record and gives it a new GUID id. WriteInternal on the nested
 * controller, exposed through the static EventController, writes fixed attributes first. It then
 * writes each tracked column only when the settings map that column's key. The caller's write
 * index moves forward by one only after the record is finished, and any exception makes the method
 * return false with the index unchanged.
 */
using System;
using System.Text;

using UniversalPlatform.LogFormatter;

using LorreNor.SecurityAudit;

namespace LorreNor.Security.SecurityLogger
{
    /// <summary>
    /// Implements an <see cref="ISecurityRecord"/> for logging of <see cref="SecurityLogEntry"/> objects.
    /// </summary>
    internal sealed class SecurityLoggerAuditRecord : ISecurityRecord
    {
        /// <summary>
        /// These three constants are written on every record as the "kind", "ot" and "en"
        /// attributes.
        /// </summary>
        public const string SourceType = "SecurityLogger";
        public const string EventType = "Write";
        public const string EventName = "Event";

        /// <summary>
        /// One controller instance is shared by all records of this type.
        /// </summary>
        public static readonly IProfilingEventController EventController =
            new LocalEventController();


        /// <summary>
        /// Stores the security audit event.
        /// </summary>
        private readonly SecurityLogEntry logEntry;

        /// <summary>
        /// Set once in the constructor as a "D"-format GUID string and written as the "id"
        /// attribute.
        /// </summary>
        private readonly string id;

        /// <summary>
        /// Both user fields are optional, and each is left out of the output when it is null or
        /// empty.
        /// </summary>
        private readonly string userName;
        private readonly string userSid;

        /// <summary>
        /// TrackColumns maps short column keys to settings, and a column is written only when its
        /// key is present, under that setting's AuditAttribute name.
        /// </summary>
        private readonly AuditEventSettings auditEventSettings;



        private sealed class LocalEventController : ProfilingEventController<SecurityLoggerAuditRecord>
        {
            protected override bool WriteInternal(IProfilingLogController logController, IProfilingWriter writer, long time,
                long queueIndex, SecurityLoggerAuditRecord record, ref long writeIndex)
            {
                var result = false;

                try
                {
                    // The new index is kept local until the record is complete, so a failed write
                    // does not use up an index; for example, a writeIndex of 41 gives the record
                    // id "42" and then becomes 42.
                    var newWriteIndex = writeIndex + 1;

                    // Start the new record.
                    writer.StartRecord("AE", ProfilingRecordIdMode.Sequential, newWriteIndex.ToString());

                    writer.AddAttribute("kind", SourceType);
                    writer.AddAttribute("id", record.id);

                    writer.AddAttribute("ot", EventType);
                    writer.AddAttribute("en", EventName);

                    var entry = record.logEntry;

                    // The event time is written as a decimal string of milliseconds since the Unix
                    // epoch.
                    writer.AddAttribute("et", entry.EventTime.ToUnixTimeMilliseconds().ToString());

                    if (!string.IsNullOrEmpty(record.userSid))
                        writer.AddAttribute("sid", record.userSid);

                    if (!string.IsNullOrEmpty(record.userName))
                        writer.AddAttribute("un", record.userName);

                    // "rs" always lists all twelve column keys, whether or not the settings track
                    // them or this entry has values for them.
                    var trackColumns = new[] { "dnn", "mid", "eid", "cun", "cn", "otyp", "oid", "wt", "trust", "msg", "succ", "data" };
                    writer.AddAttributeArray("rs", trackColumns);

                    var auditEventSettings = record.auditEventSettings;
                    AuditColumnSettings auditColumnSettings;

                    if (auditEventSettings.TrackColumns.TryGetValue("dnn", out auditColumnSettings))
                        writer.AddAttribute(auditColumnSettings.AuditAttribute, entry.SubsystemID.ToString());

                    if (auditEventSettings.TrackColumns.TryGetValue("mid", out auditColumnSettings))
                        writer.AddAttribute(auditColumnSettings.AuditAttribute, entry.MessageID.ToString("D"));

                    if (auditEventSettings.TrackColumns.TryGetValue("eid", out auditColumnSettings))
                        writer.AddAttribute(auditColumnSettings.AuditAttribute, entry.EventID.ToString());

                    if (!string.IsNullOrEmpty(entry.UserAccount) &&
                        auditEventSettings.TrackColumns.TryGetValue("cun", out auditColumnSettings))

                        writer.AddAttribute(auditColumnSettings.AuditAttribute, entry.UserAccount);

                    if (!string.IsNullOrEmpty(entry.Computer) &&
                        auditEventSettings.TrackColumns.TryGetValue("cn", out auditColumnSettings))

                        writer.AddAttribute(auditColumnSettings.AuditAttribute, entry.Computer);

                    // When ObjectInfo is null, both "otyp" and "oid" are skipped even if they are
                    // tracked.
                    if (entry.ObjectInfo != null)
                    {
                        if (auditEventSettings.TrackColumns.TryGetValue("otyp", out auditColumnSettings))
                            writer.AddAttribute(auditColumnSettings.AuditAttribute, entry.ObjectInfo.ObjectType.ToString());

                        if (!string.IsNullOrEmpty(entry.ObjectInfo.ObjectID) &&
                            auditEventSettings.TrackColumns.TryGetValue("oid", out auditColumnSettings))

                            writer.AddAttribute(auditColumnSettings.AuditAttribute, entry.ObjectInfo.ObjectID);
                    }

                    // The write time comes from the current clock at writing, so it can differ
                    // from the event time written as "et".
                    if (auditEventSettings.TrackColumns.TryGetValue("wt", out auditColumnSettings))
                        writer.AddAttribute(auditColumnSettings.AuditAttribute, DateTimeOffset.Now.ToUnixTimeMilliseconds().ToString());

                    // Untrusted is inverted, so a trusted entry writes "True".
                    if (auditEventSettings.TrackColumns.TryGetValue("trust", out auditColumnSettings))
                        writer.AddAttribute(auditColumnSettings.AuditAttribute, (!entry.Untrusted).ToString());

                    if (!string.IsNullOrEmpty(entry.Message) &&
                        auditEventSettings.TrackColumns.TryGetValue("msg", out auditColumnSettings))

                        writer.AddAttribute(auditColumnSettings.AuditAttribute, entry.Message);

                    // A null Success means the column is left out rather than written as false.
                    if (entry.Success.HasValue && auditEventSettings.TrackColumns.TryGetValue("succ", out auditColumnSettings))
                        writer.AddAttribute(auditColumnSettings.AuditAttribute, entry.Success.Value.ToString());

                    // The data pairs are joined as key=value lines with no trailing newline; for
                    // example, {a:1, b:2} gives "a=1", a newline, and then "b=2".
                    if (entry.EventData != null && entry.EventData.Count > 0 &&
                        auditEventSettings.TrackColumns.TryGetValue("data", out auditColumnSettings))
                    {
                        var dataSb = new StringBuilder();
                        var idx = 0;

                        foreach (var kv in entry.EventData)
                        {
                            var key = kv.Key;
                            var value = kv.Value;
                            // The pre-increment makes idx equal the count on the final pair, which
                            // prevents a line break after it.
                            var isLast = ++idx == entry.EventData.Count;

                            dataSb.Append(key);
                            dataSb.Append('=');
                            dataSb.Append(value);

                            if (!isLast) dataSb.AppendLine();
                        }

                        writer.AddAttribute(auditColumnSettings.AuditAttribute, dataSb.ToString());
                    }

                    // Finish the record.
                    writer.EndRecord();

                    // The index is committed only after EndRecord returns, so every earlier
                    // failure leaves the caller's index as it was.
                    writeIndex = newWriteIndex;
                    result = true;
                }
                catch (Exception)
                {
                }

                // Exceptions are swallowed, so false is the caller's only signal of failure; a
                // null entry or null settings passed at creation surfaces here as false.
                return result;
            }
        }


        /// <summary>
        /// Initializes a new record with a given parameters.
        /// </summary>
        /// <param name="logEntry">Security log entry, being logged.</param>
        private SecurityLoggerAuditRecord(SecurityLogEntry logEntry, string userName, string userSid,
            AuditEventSettings auditEventSettings)
        {
            this.logEntry = logEntry;
            this.userName = userName;
            this.userSid = userSid;
            this.auditEventSettings = auditEventSettings;
            // Each instance gets its own GUID, so two records built from the same entry still have
            // different ids.
            id = Guid.NewGuid().ToString("D");
        }



        /// <summary>
        /// Creates a new instance of the security audit record.
        /// </summary>
        public static ISecurityRecord CreateInstance(SecurityLogEntry logEntry, string userName, string userSid,
            AuditEventSettings auditEventSettings)
        {
            // No argument is checked here, so problems with the inputs show up only later, inside
            // the guarded write.
            return new SecurityLoggerAuditRecord(logEntry, userName, userSid, auditEventSettings);
        }
    }
}
