/*
 * Internal endpoint for ping, for creating a service proxy from construction info, and for
 * invoking a method through proxy info.
 */
namespace LorreNor.GenericPlatform.Communication
{
	internal interface IInternalCommunicationService
	{
		InvokePingResult Ping(InvokePingRequest request);
		ServiceMethodInvokeResultInfo Invoke(ServiceProxyInfo serviceProxyInfo, ServiceMethodInvokeInfo serviceMethodInvokeInfo, InvokeContext invokeContext);
		ServiceProxyInfo CreateProxy(ServiceConstructInfo serviceConstructInfo, InvokeContext invokeContext);
	}
}
