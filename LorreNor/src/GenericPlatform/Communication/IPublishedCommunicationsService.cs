/*
 * Published counterpart of the internal communication contract, with the same three operations:
 * ping, proxy creation and method invocation.
 */
namespace LorreNor.GenericPlatform.Communication
{
	internal interface IPublishedCommunicationsService
	{
		ServiceMethodInvokeResultInfo Invoke(ServiceProxyInfo serviceProxyInfo, ServiceMethodInvokeInfo serviceMethodInvokeInfo, InvokeContext invokeContext);
		InvokePingResult Ping(InvokePingRequest request);
		ServiceProxyInfo CreateProxy(ServiceConstructInfo serviceConstructInfo, InvokeContext invokeContext);
	}
}
