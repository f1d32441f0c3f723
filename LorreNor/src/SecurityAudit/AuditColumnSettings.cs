/*
 * Pairs a source column with an audit attribute, both lowercased invariantly; null arguments throw
 * NullReferenceException at construction.
 */
namespace LorreNor.SecurityAudit
{
	public class AuditColumnSettings
	{
		public AuditColumnSettings(string sourceColumn, string auditAttribute)
		{
			SourceColumn = sourceColumn.ToLowerInvariant();
			AuditAttribute = auditAttribute.ToLowerInvariant();
		}

		public string SourceColumn { get; }

		public string AuditAttribute { get; }
	}
}
