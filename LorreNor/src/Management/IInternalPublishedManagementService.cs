/*
 * A published service that also reports whether it is enabled.
 */
using LorreNor.GenericHost;

namespace LorreNor.Management
{
	public interface IInternalPublishedManagementService : IPublishedService
	{
		bool IsEnabled { get; }
	}
}
