/*
 * Immutable value pair holding a domain name and description, stored as given, nulls included.
 */
namespace LorreNor.SecurityAudit
{
	internal readonly struct EventDomainInfo
	{
		public readonly string DomainName;
		public readonly string DomainDescription;

		public EventDomainInfo(string domainName, string domainDescription)
		{
			DomainName = domainName;
			DomainDescription = domainDescription;
		}
	}
}
