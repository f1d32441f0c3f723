/*
 * Routes service creation and method calls for one named context. There is a CreateProxy/Invoke
 * pair for each of three sources: local and published callers pass a scenario and a sandbox
 * service, while plugin callers pass only a sandbox temporary environment. Each Invoke method
 * takes, together with the method call info and invoke context, the same ServiceProxyInfo type
 * that the CreateProxy methods return. OnPrepareTemporaryEnvironment receives an environment so
 * the controller can act on it.
 */
using LorreNor.GenericHost;

namespace LorreNor.GenericPlatform.Communication
{
	internal interface ICommunicationServiceController
	{
		string ContextName { get; }
		ServiceMethodInvokeResultInfo InvokeFromLocal(ScenarioContext scenario, ISandboxService sandboxService, ServiceProxyInfo serviceProxyInfo, ServiceMethodInvokeInfo serviceMethodInvokeInfo, InvokeContext invokeContext);
		ServiceMethodInvokeResultInfo InvokeFromPublished(ScenarioContext scenario, ISandboxService sandboxService, ServiceProxyInfo serviceProxyInfo, ServiceMethodInvokeInfo serviceMethodInvokeInfo, InvokeContext invokeContext);
		ServiceMethodInvokeResultInfo InvokeFromPlugin(SandboxTemporaryEnvironment environment, ServiceProxyInfo serviceProxyInfo, ServiceMethodInvokeInfo serviceMethodInvokeInfo, InvokeContext invokeContext);
		void OnPrepareTemporaryEnvironment(SandboxTemporaryEnvironment temporaryEnvironment);
		ServiceProxyInfo CreateProxyFromLocal(ScenarioContext scenario, ISandboxService sandboxService, ServiceConstructInfo serviceConstructInfo, InvokeContext invokeContext);
		ServiceProxyInfo CreateProxyFromPublished(ScenarioContext scenario, ISandboxService sandboxService, ServiceConstructInfo serviceConstructInfo, InvokeContext invokeContext);
		ServiceProxyInfo CreateProxyFromPlugin(SandboxTemporaryEnvironment environment, ServiceConstructInfo serviceConstructInfo, InvokeContext invokeContext);
	}
}
