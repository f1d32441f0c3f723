/*
 * Describes one audit event with user, session, domain and correlation details. It also carries
 * optional lists of related areas, users and requisites, plus named attribute sets. It is written
 * to the profiling log as a record of kind "AE". The constructor captures a new GUID and the Unix
 * time in milliseconds. The setters and Add can then fill the optional parts before the record
 * reaches the shared EventController. Writing always emits the five core attributes, adds the
 * scalar extras only when non-empty, and adds each list only when it has items.
 */
using System;
using System.Collections.Generic;
using LorreNor.SecurityAudit;
using UniversalPlatform.LogFormatter;

namespace LorreNor.Instrumentation
{
    /// <summary>
    ///   Реализация типа <see cref="ISecurityRecord"/> для записи
    ///   событий аудита в лог
    /// </summary>
    internal sealed class AuditRecord : ISecurityRecord
    {
        private readonly string id;
        private readonly string sourceType;
        private readonly string eventTime;
        private readonly string eventName;
        private readonly string eventType;
        private readonly string sid;
        private readonly string userName;
        private readonly string domainName;
        private readonly string domainDescription;
        private readonly string correlationId;
        
        /// <summary>
        ///      Связанные области.
        /// </summary>
        private ICollection<string> relations;

        /// <summary>
        ///      Связанные пользователи
        /// </summary>
        private ICollection<string> relatedUsers;
        
        /// <summary>
        ///      Связанные реквизиты.
        /// </summary>
        private ICollection<string> requisites;

        /// <summary>
        ///      Текущая сессия
        /// </summary>
        private string sessionId;

        /// <summary>
        ///      Аттрибуты
        /// </summary>
        private Dictionary<string, HashSet<string>> attributeValues;


        /// <summary>
        /// Only the source type is given. Every other text field, including correlationId, is
        /// empty, so all optional attributes are left out, while the event name and type are
        /// written blank.
        /// </summary>
        public AuditRecord(string sourceType) : this(sourceType, string.Empty, string.Empty, string.Empty,
            string.Empty, string.Empty, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// correlationId defaults to null; a null or empty value is omitted from the written
        /// record.
        /// </summary>
        public AuditRecord(string sourceType, string eventType, string eventName,
            string sid, string userName, string domainName, string domainDescription, string correlationId = null)
        {
            // The hyphenated GUID string becomes the record's "id" attribute.
            this.id = Guid.NewGuid().ToString("D");
            this.sourceType = sourceType;
            this.eventType = eventType;
            this.eventName = eventName;
            // The time is taken at construction in Unix milliseconds, so any wait before writing
            // does not shift it.
            this.eventTime = DateTimeOffset.Now.ToUnixTimeMilliseconds().ToString();
            this.sid = sid;
            this.userName = userName;
            this.domainName = domainName;
            this.domainDescription = domainDescription;
            this.correlationId = correlationId;
        }

        public bool Sealed { get; set; }

        public string SourceType => this.sourceType;

        /// <summary>
        ///     Задать связанные области
        /// </summary>
        /// <param name="value"> Массив связанных областей </param>
        public void SetRelations(ICollection<string> value)
        {
            // This and the other setters store the caller's collection or string itself, not a
            // copy. Changes made to it before the record is written therefore show up in the
            // output.
            this.relations = value;
        }

        /// <summary>
        ///     Задать связанные реквизиты
        /// </summary>
        /// <param name="values"> Массив связанных реквизитов </param>
        public void SetRequisites(ICollection<string> values)
        {
            this.requisites = values;
        }

        /// <summary>
        ///      Установить список связанных пользователей
        /// </summary>
        /// <param name="value"> Идентификаторы пользователей </param>
        public void SetRelatedUsers(ICollection<string> value)
        {
            this.relatedUsers = value;
        }

        /// <summary>
        ///      Связать со сессией
        /// </summary>
        /// <param name="value"> Идентификатор сессии </param>
        public void SetSessionId(string value)
        {
            // A null or empty session id is simply not written.
            this.sessionId = value;
        }
        
        /// <summary>
        ///     Добавить произвольные параметры экземпляра аудита
        /// </summary>
        /// <param name="name"> Имя аттрибута </param>
        /// <param name="values"> Массив параметров </param>
        public void Add(string name, IReadOnlyCollection<string> values)
        {
            // A null or empty name is ignored. A null values collection would throw when the
            // foreach below enumerates it.
            if (string.IsNullOrEmpty(name)) return;
            // The dictionary is created on first use, so records without custom attributes carry
            // none.
            if (this.attributeValues == null)
            {
                this.attributeValues = new Dictionary<string, HashSet<string>>();
            }

            // Repeated calls with the same name merge into one set.
            if (!this.attributeValues.TryGetValue(name, out var arrayValues))
            {
                // Values compare ignoring case, so "Admin" and "admin" are stored once. The names
                // themselves use the dictionary's default, case-sensitive comparison.
                this.attributeValues.Add(name, arrayValues = 
                    new HashSet<string>(StringComparer.OrdinalIgnoreCase));
            }

            foreach (var value in values)
            {
                // Null, empty and whitespace-only values are dropped. A name whose values are all
                // dropped still keeps an empty set.
                if (!string.IsNullOrWhiteSpace(value)) arrayValues.Add(value);
            }
        }

        /// <summary>
        /// One controller instance serves every AuditRecord.
        /// </summary>
        public static readonly IProfilingEventController EventController = new LocalEventController();

        /// <summary>
        ///   Класс оработки события добавления события в лог
        /// </summary>
        private sealed class LocalEventController : ProfilingEventController<AuditRecord>
        {
            protected override bool WriteInternal(IProfilingLogController logController, IProfilingWriter writer, long time, 
                long queueIndex, AuditRecord queueItem, ref long messageIndex)
            {
                var result = false;
                try
                {
                    // The new record id is one past the incoming index, e.g. 9 becomes 10.
                    var eventId = messageIndex + 1;
                    writer.StartRecord("AE", ProfilingRecordIdMode.Base, eventId.ToString());
                    writer.AddAttribute("kind", queueItem.sourceType);
                    writer.AddAttribute("id", queueItem.id);
                    writer.AddAttribute("et", queueItem.eventTime);
                    // The name and type are written even when empty, unlike the optional fields
                    // below.
                    writer.AddAttribute("en", queueItem.eventName);
                    writer.AddAttribute("ot", queueItem.eventType);
                    if (!string.IsNullOrEmpty(queueItem.correlationId)) writer.AddAttribute("c.id", queueItem.correlationId);
                    if (!string.IsNullOrEmpty(queueItem.sessionId)) writer.AddAttribute("s.id", queueItem.sessionId);
                    if (!string.IsNullOrEmpty(queueItem.sid)) writer.AddAttribute("sid", queueItem.sid);
                    if (!string.IsNullOrEmpty(queueItem.userName)) writer.AddAttribute("un", queueItem.userName);
                    if (!string.IsNullOrEmpty(queueItem.domainName)) writer.AddAttribute("dn", queueItem.domainName);
                    if (!string.IsNullOrEmpty(queueItem.domainDescription))
                        writer.AddAttribute("dd", queueItem.domainDescription);
                    
                    // Each list is written only when it is non-null and has at least one item.
                    if (queueItem.relations != null && queueItem.relations.Count > 0)
                        writer.AddAttributeArray("re", queueItem.relations);

                    if (queueItem.relatedUsers != null && queueItem.relatedUsers.Count > 0)
                        writer.AddAttributeArray("ru", queueItem.relatedUsers);
                    
                    if (queueItem.requisites != null && queueItem.requisites.Count > 0)
                        writer.AddAttributeArray("rs", queueItem.requisites);

                    if (queueItem.attributeValues != null)
                    {
                        foreach (var pair in queueItem.attributeValues)
                        {
                            // Each custom name becomes its own array attribute, including sets
                            // that Add left empty.
                            writer.AddAttributeArray(pair.Key, pair.Value);
                        }
                    }
                    
                    writer.EndRecord();

                    // The index advances only after the record is complete. On any exception the
                    // catch leaves it unchanged and false is returned.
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
