/*
 * Writes one security audit event. It reads the sandbox domain name and description from the
 * service provider, then asks the security audit service whether this event should be written and
 * with which settings. If so, it builds an AuditRecord holding the current user, the requisite
 * column names, the related users and the related event ids. It then adds values for the tracked
 * columns, seals the record and passes it to the service's Write.
 */
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.SecurityAudit
{
    internal sealed partial class SecurityAuditService
    {
        /// <summary>
        /// Класс для аудита событий безопасности
        /// </summary>
        private sealed class Entry<TSource> : AuditService.Entry
        {
            private readonly ISecurityAuditService securityAuditService;
            /// <summary>
            /// Same value that the constructor passes to the base as the source name; it is used as
            /// the source type in both ShouldWrite and the record.
            /// </summary>
            private readonly string sourceType = typeof(TSource).FullName;

            /// <summary>
            /// Инициализирует экземпляр класса SecurityAuditService.Entry
            /// </summary>
            public Entry(ISecurityAuditService securityAuditService, string eventName, string callerMemberName)
                : base(typeof(TSource).FullName, eventName, callerMemberName)
            {
                this.securityAuditService = securityAuditService;
            }

            /// <summary>
            /// Метод, выполняющий запись
            /// </summary>
            internal override bool TryWriteInternal(
                AuditService.EntryInfo entryInfo,
                Dictionary<string, HashSet<string>> columnValues,
                HashSet<string> relatedUsers,
                HashSet<AuditService.EntryInfo> relations,
                System.IServiceProvider serviceProvider)
            {
                // These stay empty when no sandbox environment is found. The null-conditional
                // chains below can set them to null when the config or description is missing.
                var sandboxDomainName = string.Empty;
                var sandboxDomainDisplayName = string.Empty;
                {
                    GenericHost.SandboxEnvironmentInfo senv;
                    if (GenericHost.SandboxEnvironmentInfoExtension.TryGetSandboxDomainEnvironment(serviceProvider, out senv))
                    {
                        sandboxDomainName = senv.SandboxDomainConfig?.DomainName;
                        sandboxDomainDisplayName = senv.SandboxDomainConfig?.DomainSettings?.Description?.StringValue;
                    }
                }

                AuditEventSettings settings = default(AuditEventSettings);
                // A declined event still returns true, so skipping it is reported as handled
                // rather than as a failed write.
                if (!securityAuditService.ShouldWrite(sourceType, entryInfo.SourceName, entryInfo.EventName, sandboxDomainName, sandboxDomainDisplayName, out settings))
                {
                    return true;
                }

                string userSid, userDisplayName;
                GetUserSID(out userSid, out userDisplayName);

                var securityAuditRecord = new Instrumentation.AuditRecord(sourceType, entryInfo.SourceName, entryInfo.EventName, userDisplayName, userSid, sandboxDomainName, sandboxDomainDisplayName, null);
                securityAuditRecord.SetRequisites(columnValues.Keys);
                securityAuditRecord.SetRelatedUsers(relatedUsers);
                // Null relations are dropped before each related event id is formatted with the
                // "D" specifier.
                securityAuditRecord.SetRelations(relations.Where(q => q != null).Select(q => q.EventId.ToString("D")).ToArray());

                // Null settings or null TrackColumns mean that only the column names are recorded,
                // with no column values.
                if (settings?.TrackColumns != null)
                {
                    foreach (var x in settings.TrackColumns)
                    {
                        // An exception on one tracked column is swallowed, so the remaining
                        // columns are still added.
                        try
                        {
                            var c = x.Value;
                            var sourceColumn = c.SourceColumn;
                            HashSet<string> sourceColumnValues;
                            // A tracked column whose source column has no entry in columnValues
                            // adds nothing to the record.
                            if (!columnValues.TryGetValue(sourceColumn, out sourceColumnValues))
                            {
                                continue;
                            }

                            securityAuditRecord.Add(c.AuditAttribute, sourceColumnValues);
                        }
                        catch
                        {
                        }
                    }
                }

                // Sealed is set only after every field and tracked value has been added, just
                // before the record is written.
                securityAuditRecord.Sealed = true;

                securityAuditService.Write(securityAuditRecord);

                return true;
            }
        }
    }
}
