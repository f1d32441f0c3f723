/*
 * Single entry point for pings, proxy creation and method invocation, split by where the call
 * comes from: local, published or plugin. Local and published callers pass a ScenarioContext, and
 * plugin callers pass a SandboxTemporaryEnvironment instead. Unlike the controller interface, no
 * ISandboxService is passed, and only local and published callers have a ping.
 */
using LorreNor.GenericHost;

namespace LorreNor.GenericPlatform.Communication
{
	internal interface IUnifiedCommunicationsService
	{
		ServiceMethodInvokeResultInfo InvokeFromLocal(ScenarioContext scenario, ServiceProxyInfo serviceProxyInfo, ServiceMethodInvokeInfo serviceMethodInvokeInfo, InvokeContext invokeContext);
		ServiceMethodInvokeResultInfo InvokeFromPublished(ScenarioContext scenario, ServiceProxyInfo serviceProxyInfo, ServiceMethodInvokeInfo serviceMethodInvokeInfo, InvokeContext invokeContext);
		/// <summary>
		/// Plugin calls carry no scenario; the temporary environment takes its place.
		/// </summary>
		ServiceMethodInvokeResultInfo InvokeFromPlugin(SandboxTemporaryEnvironment temporaryEnvironment, ServiceProxyInfo serviceProxyInfo, ServiceMethodInvokeInfo serviceMethodInvokeInfo, InvokeContext invokeContext);
		InvokePingResult PingFromLocal(InvokePingRequest request);
		InvokePingResult PingFromPublished(InvokePingRequest request);
		ServiceProxyInfo CreateProxyFromLocal(ScenarioContext scenario, ServiceConstructInfo serviceConstructInfo, InvokeContext invokeContext);
		ServiceProxyInfo CreateProxyFromPublished(ScenarioContext scenario, ServiceConstructInfo serviceConstructInfo, InvokeContext invokeContext);
		ServiceProxyInfo CreateProxyFromPlugin(SandboxTemporaryEnvironment temporaryEnvironment, ServiceConstructInfo serviceConstructInfo, InvokeContext invokeContext);
	}
}
