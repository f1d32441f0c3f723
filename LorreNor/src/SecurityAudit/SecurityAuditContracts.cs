using LorreNor.Security;
using UniversalPlatform.LogFormatter;

namespace LorreNor.SecurityAudit
{
	/// <summary>Decides which audit events are written and writes security records into the secure log.</summary>
	internal interface ISecurityAuditService
	{
		AuditService.Entry CreateEntry<TSource>(string eventName, string callerMemberName);
		bool ShouldWrite(string sourceType, string eventType, string eventName);
		bool ShouldWrite(string sourceType, string eventType, string eventName, string domainName, string domainDescription, out AuditEventSettings settings);
		void Write(ISecurityRecord record);
	}

	internal sealed partial class SecurityAuditService
	{
		/// <summary>The single service of the domain, created by the static constructor.</summary>
		internal static SecurityAuditService Instance { get; private set; }
	}
}

