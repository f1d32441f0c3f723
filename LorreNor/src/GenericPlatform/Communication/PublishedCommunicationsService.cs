/*
 * Entry point for calls that arrive through the published channel. It forwards each call to the
 * unified communications service. Invoke and CreateProxy each run inside their own short-lived
 * ScenarioContext, while Ping needs none.
 */
using System;
using System.Threading;

using LorreNor.Communication;
using LorreNor.GenericHost;

namespace LorreNor.GenericPlatform.Communication
{
	internal sealed class PublishedCommunicationsService : IPublishedCommunicationsService
	{
		readonly IUnifiedCommunicationsService unifiedCommunicationsService;

		public PublishedCommunicationsService(IUnifiedCommunicationsService unifiedCommunicationsService)
		{
			this.unifiedCommunicationsService = unifiedCommunicationsService ?? throw new ArgumentNullException(nameof(unifiedCommunicationsService));
		}

		#region IPublishedCommunicationsService members
		public ServiceMethodInvokeResultInfo Invoke(ServiceProxyInfo serviceProxyInfo, ServiceMethodInvokeInfo serviceMethodInvokeInfo, InvokeContext invokeContext)
		{
			// The scenario name is made unique per call. Example: on managed thread 7 it reads
			// "PublishedCommunicationsService-Invoke-<new guid>-7". The scenario is disposed as
			// soon as the call returns or throws.
			using (ScenarioContext scenario = new ScenarioContext(GetType().Name + "-Invoke-" + Guid.NewGuid() + "-" + Thread.CurrentThread.ManagedThreadId, this))
			{
				return unifiedCommunicationsService.InvokeFromPublished(scenario, serviceProxyInfo, serviceMethodInvokeInfo, invokeContext);
			}
		}

		public InvokePingResult Ping(InvokePingRequest request)
		{
			// Ping is forwarded without creating a scenario.
			return unifiedCommunicationsService.PingFromPublished(request);
		}

		public ServiceProxyInfo CreateProxy(ServiceConstructInfo serviceConstructInfo, InvokeContext invokeContext)
		{
			// Same per-call scenario pattern as Invoke, with "-CreateProxy-" in the name.
			using (ScenarioContext scenario = new ScenarioContext(GetType().Name + "-CreateProxy-" + Guid.NewGuid() + "-" + Thread.CurrentThread.ManagedThreadId, this))
			{
				return unifiedCommunicationsService.CreateProxyFromPublished(scenario, serviceConstructInfo, invokeContext);
			}
		}
		#endregion IPublishedCommunicationsService members
	}
}
