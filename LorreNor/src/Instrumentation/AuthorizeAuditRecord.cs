/*
 * Records the outcome of an authorization check and writes it to the profiling log as a record of
 * kind "AE". CreateInstance builds the readonly struct with a fresh GUID and the caller's strings,
 * and returns it as ISecurityRecord, which boxes it. The shared EventController writes the source
 * type, id, source name, context and result. It adds the user SID and subsystem only when
 * non-empty, and stamps the event time at the moment of writing.
 */
using System;
using LorreNor.SecurityAudit;
using UniversalPlatform.LogFormatter;

namespace LorreNor.Instrumentation
{
    /// <summary>
    ///   Событие аудита: запись с результатами Authorize
    /// </summary>
    internal readonly struct AuthorizeAuditRecord : ISecurityRecord
    {
        private readonly string sourceType;
        private readonly string id;

        private readonly string eventName;
        private readonly string subsystem;
        
        private readonly bool result;
        
        private readonly string sourceName;
        private readonly string userSid;

        /// <summary>
        /// The context is kept as the event name. sourceName and userSid receive CreateInstance's
        /// authorize and userIdentifier arguments.
        /// </summary>
        private AuthorizeAuditRecord(string sourceType, string sourceName, string userSid, string context, string subsystem, bool result)
        {
            this.sourceType = sourceType;
            this.id = Guid.NewGuid().ToString("D");
            this.eventName = context;
            this.subsystem = subsystem;
            this.result = result;
            this.sourceName = sourceName;
            this.userSid = userSid;
        }

        /// <summary>
        /// The only way to build a record, because the constructor is private.
        /// </summary>
        public static ISecurityRecord CreateInstance(string sourceType, string authorize, string userIdentifier,
            string context, string subsystem, bool result)
        {
            return new AuthorizeAuditRecord(sourceType, authorize, userIdentifier, context, subsystem, result);
        }

        public static readonly IProfilingEventController EventController = new LocalEventController();

        /// <summary>
        ///   Класс оработки события добавления события в лог
        /// </summary>
        private sealed class LocalEventController : ProfilingEventController<AuthorizeAuditRecord>
        {
            protected override bool WriteInternal(IProfilingLogController logController, IProfilingWriter writer, long time,
                long queueIndex, AuthorizeAuditRecord queueItem, ref long messageIndex)
            {
                var result = false;
                try
                {
                    var eventId = messageIndex + 1;
                    writer.StartRecord("AE", ProfilingRecordIdMode.Base, eventId.ToString());
                    writer.AddAttribute("kind", queueItem.sourceType);
                    writer.AddAttribute("id", queueItem.id);
                    // The authorize argument passed to CreateInstance is written under "ot", and
                    // the context under "en".
                    writer.AddAttribute("ot", queueItem.sourceName);
                    writer.AddAttribute("en", queueItem.eventName);
                    // bool.ToString writes the result as "True" or "False".
                    writer.AddAttribute("ar", queueItem.result.ToString());
                    if (!string.IsNullOrEmpty(queueItem.userSid))
                        writer.AddAttribute("sid", queueItem.userSid);
                    // The subsystem is written under the "dn" attribute name.
                    if (!string.IsNullOrEmpty(queueItem.subsystem))
                        writer.AddAttribute("dn", queueItem.subsystem);
                    
                    // Unlike AuditRecord and AuditMetadata, the time is taken when the record is
                    // written, not when it is created. A record that waits before writing
                    // therefore carries a later time than the check itself.
                    var now = DateTimeOffset.Now.ToUnixTimeMilliseconds().ToString();
                    writer.AddAttribute("et", now);
                    
                    writer.EndRecord();
                    
                    // The index advances only for a complete record. An exception leaves it
                    // unchanged, and the method returns false.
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
