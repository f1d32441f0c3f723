/*
 * Builds client proxies that look like the service contract but send calls through a communication
 * service taken from the domain's private services. Each public method picks one of three
 * communication service types. It then creates the service proxy for the construct info and invoke
 * context, and wraps it in a CommunicationServiceContractSupplier along with the markers. The
 * supplier is finally turned into a transparent proxy.
 */
using System.Collections.Generic;
using LorreNor.GenericHost;

namespace LorreNor.GenericPlatform.Communication
{
	/// <summary>
	/// Клиентские прокси сервисов по контракту: перехватываемый (реализация в этом домене), из песочницы другого домена
	/// и удаленный (через удаленный хост). Коммуникационные сервисы берутся из частных сервисов временной среды домена.
	/// </summary>
	internal static class ServiceProxyFactory
	{
		public static object CreateInterceptedProxy(SandboxTemporaryEnvironment temporaryEnvironment, ServiceConstructInfo serviceConstructInfo, InvokeContext invokeContext, KeyValuePair<string, string>[] markers)
		{
			var service = GetService<InterceptedInternalCommunicationService>(temporaryEnvironment);
			var serviceProxy = service.CreateProxy(serviceConstructInfo, invokeContext);
			var contractType = serviceConstructInfo.GetContractType();
			// Methods marked LocalMethodAttribute run on the instance itself.
			var intercepted = new InterceptedServiceContractSupplier(service, contractType, invokeContext, markers, serviceProxy.GetServiceInstance());
			// Only the intercepted kind passes an extra supplier that is bound to the live service
			// instance; the useInRemote flag stays false.
			return CreateProxy(new CommunicationServiceContractSupplier(service, false, contractType, invokeContext, markers, intercepted, serviceProxy));
		}

		public static object CreateSandboxedProxy(SandboxTemporaryEnvironment temporaryEnvironment, ServiceConstructInfo serviceConstructInfo, InvokeContext invokeContext, KeyValuePair<string, string>[] markers)
		{
			// A sandboxed proxy uses the local communication service, with useInRemote false.
			return CreateProxy(GetService<LocalInternalCommunicationService>(temporaryEnvironment), false, serviceConstructInfo, invokeContext, markers);
		}

		public static object CreateRemoteProxy(SandboxTemporaryEnvironment temporaryEnvironment, ServiceConstructInfo serviceConstructInfo, InvokeContext invokeContext, KeyValuePair<string, string>[] markers)
		{
			// Only the remote kind sets useInRemote to true.
			return CreateProxy(GetService<RemoteInternalCommunicationService>(temporaryEnvironment), true, serviceConstructInfo, invokeContext, markers);
		}

		private static object CreateProxy(IInternalCommunicationService service, bool useInRemote, ServiceConstructInfo serviceConstructInfo, InvokeContext invokeContext, KeyValuePair<string, string>[] markers)
		{
			var serviceProxy = service.CreateProxy(serviceConstructInfo, invokeContext);
			return CreateProxy(new CommunicationServiceContractSupplier(service, useInRemote, serviceConstructInfo.GetContractType(), invokeContext, markers, null, serviceProxy));
		}

		private static object CreateProxy(CommunicationServiceContractSupplier supplier)
		{
			return new ServiceContractProxy(supplier).GetTransparentProxy();
		}

		private static TService GetService<TService>(SandboxTemporaryEnvironment temporaryEnvironment) where TService : IInternalCommunicationService
		{
			// A domain that lacks the requested service type fails when the proxy is created, not
			// when a method is called.
			if (temporaryEnvironment.PrivateServices.TryGet(out TService service))
				return service;
			throw new GenericCommunicationException("В среде домена [" + temporaryEnvironment.DomainName + "] нет коммуникационного сервиса [" + typeof(TService).Name + "].");
		}
	}
}
