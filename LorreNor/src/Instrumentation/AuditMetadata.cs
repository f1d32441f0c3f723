/*
 * Holds one metadata audit event and writes it to the profiling log as a record of kind "AM". The
 * constructors fill seven readonly strings once. These are a fresh GUID as the id, the Unix time
 * in milliseconds at construction as the event time, and the caller's source type, event type,
 * name and domain fields, with the optional ones defaulting to empty. The shared EventController
 * turns a queued instance into one record and writes the optional attributes only when they are
 * non-empty.
 */
using System;
using LorreNor.SecurityAudit;
using UniversalPlatform.LogFormatter;

namespace LorreNor.Instrumentation
{
    /// <summary>
    ///      Событие аудита: запись метаданных.
    /// </summary>
    internal sealed class AuditMetadata : ISecurityRecord
    {
        private readonly string id;
        private readonly string sourceType;
        private readonly string eventTime;
        private readonly string eventName;
        private readonly string eventType;
        private readonly string domainName;
        private readonly string domainDescription;

        public AuditMetadata(string sourceType) : this(sourceType, string.Empty)
        {
        }

        public AuditMetadata(string sourceType, string eventType)
            : this(sourceType, eventType, string.Empty, string.Empty, string.Empty)
        {
        }

        public AuditMetadata(string sourceType, string eventType, string eventName,
            string domainName, string domainDescription
        )
        {
            // The "D" format gives the hyphenated 36-character GUID form.
            this.id = Guid.NewGuid().ToString("D");
            this.sourceType = sourceType;
            this.eventType = eventType;
            this.eventName = eventName;
            // The time is fixed when the object is built, not when it is written, so a delay
            // before writing does not change it.
            this.eventTime = DateTimeOffset.Now.ToUnixTimeMilliseconds().ToString();
            this.domainName = domainName;
            this.domainDescription = domainDescription;
        }

        /// <summary>
        /// One controller instance serves every AuditMetadata record.
        /// </summary>
        public static readonly IProfilingEventController EventController = new LocalEventController();
        
        
        private sealed class LocalEventController : ProfilingEventController<AuditMetadata>
        {
            protected override bool WriteInternal(
                IProfilingLogController logController,
                IProfilingWriter writer,
                long time, long queueIndex,
                AuditMetadata queueItem, ref long messageIndex)
            {
                // Stays false if any writer call throws; the exception is swallowed by the empty
                // catch.
                var result = false;
                
                try
                {
                    // Record ids continue from the index passed in: an index of 41 makes this
                    // record 42.
                    var eventId = messageIndex + 1;
                    writer.StartRecord("AM", ProfilingRecordIdMode.Base, eventId.ToString());
                    writer.AddAttribute("kind", queueItem.sourceType);
                    writer.AddAttribute("id", queueItem.id);
                    writer.AddAttribute("et", queueItem.eventTime);
                    // Empty optional fields are left out of the record entirely rather than
                    // written blank.
                    if (!string.IsNullOrEmpty(queueItem.eventType))
                        writer.AddAttribute("ot", queueItem.eventType);
                    if (!string.IsNullOrEmpty(queueItem.eventName))
                        writer.AddAttribute("en", queueItem.eventName);
                    if (!string.IsNullOrEmpty(queueItem.domainName))
                        writer.AddAttribute("dn", queueItem.domainName);
                    if (!string.IsNullOrEmpty(queueItem.domainDescription))
                        writer.AddAttribute("dd", queueItem.domainDescription);

                    writer.EndRecord();
                    
                    // The index advances only after EndRecord succeeds. A failed write leaves it
                    // as it was, so the next record reuses the same id.
                    messageIndex = eventId;
                    result = true;
                }
                // ReSharper disable once EmptyGeneralCatchClause
                catch (Exception)
                {
                    
                }
                
                return result;
            }
        }
    }
}
