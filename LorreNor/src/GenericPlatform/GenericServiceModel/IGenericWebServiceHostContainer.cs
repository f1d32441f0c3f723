/*
 * Holds a services hub and registers server endpoints, which can then be looked up by name. It
 * updates client endpoints for a host and domain, and it looks up client hosts and client provider
 * metadata by name.
 */
namespace LorreNor.GenericPlatform.GenericServiceModel
{
	interface IGenericWebServiceHostContainer
	{
		GenericWebServicesServicesHub ServicesHub { get; }
		void RegisterServerHost(params GenericWebServiceServerEndpointConfig[] endpoints);
		bool TryGetEndpoint(string name, out GenericWebServiceServerEndpointConfig endpoint);
		void UpdateClientEndpoints(string hostName, string domainName, params GenericWebServiceClientEndpointConfig[] endpoints);
		bool TryGetClientHost(string hostName, out IGenericWebServiceClientHost hostInstance);
		bool TryGetClientProviderMetadata(string providerName, out GenericWebServiceClientProviderMetadata providerMetadata);
	}
}
