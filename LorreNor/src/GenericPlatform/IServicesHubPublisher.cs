/*
 * Returns the inherited services hub that this publisher exposes.
 */
namespace LorreNor.GenericPlatform
{
	internal interface IServicesHubPublisher
	{
		AbstractInheritedServicesHub GetInheritedServices();
	}
}
