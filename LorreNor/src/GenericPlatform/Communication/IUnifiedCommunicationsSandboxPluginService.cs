/*
 * Sandbox plugin side of unified communications: it pings, creates a service proxy within a
 * scenario, and invokes a method through that proxy info within a scenario.
 */
using LorreNor.GenericHost;

namespace LorreNor.GenericPlatform.Communication
{
	internal interface IUnifiedCommunicationsSandboxPluginService
	{
		InvokePingResult Ping(InvokePingRequest request);
		ServiceProxyInfo CreateService(ScenarioContext scenario, ServiceConstructInfo serviceConstructInfo, InvokeContext invokeContext);
		ServiceMethodInvokeResultInfo InvokeService(ScenarioContext scenario, ServiceProxyInfo serviceProxyInfo, ServiceMethodInvokeInfo serviceMethodInvokeInfo, InvokeContext invokeContext);
	}
}
