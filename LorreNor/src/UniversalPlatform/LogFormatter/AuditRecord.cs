/*
 * Builds a record for the secure destination with code "AE" and adds a "kind" field, which is set
 * to "undefined" when the given kind is null.
 */
using LorreNor.SecurityAudit;

namespace UniversalPlatform.LogFormatter
{
    internal class AuditRecord : ProfilingAbstractRecord, ISecurityRecord
    {
        private readonly string kind;

        public AuditRecord(string kind) : base(ProfilingLogDestination.Secure, "AE")
        {
            this.kind = kind ?? "undefined";
            Add("kind", this.kind);
        }

        public string Kind => kind;
    }
}
