using LorreNor.GenericHost;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform
{
	/// <summary>Типы обобщенной платформы, загруженные из каталога: подготавливает ими окружение песочницы домена.</summary>
	internal interface IGenericPlatformTypeInfrastructureService
	{
		void InitializeSandbox(string domainAddress, IServiceCollection domainServiceCollection, ISandboxService sandboxService);
	}
}
