using System;
using System.Diagnostics;

using LorreNor.Communication;
using LorreNor.GenericHost;

namespace LorreNor.GenericPlatform.Communication
{
	/// <summary>
	/// Routes every call through the sandbox plugin service, passing the scenario captured at
	/// construction; the communications field is stored but never read by the members below.
	/// </summary>
	[DebuggerDisplay("InterceptedCommunication  Domain:{contextName}")]
	internal sealed class InterceptedInternalCommunicationService : IInternalCommunicationService
	{
		readonly ScenarioContext scenario;
		readonly IUnifiedCommunicationsSandboxPluginService pluginService;
		readonly IUnifiedCommunicationsService communications;
		readonly string contextName;

		public InterceptedInternalCommunicationService(
			ScenarioContext scenario,
			IUnifiedCommunicationsSandboxPluginService pluginService,
			IUnifiedCommunicationsService communications,
			string contextName
		)
		{
			this.scenario = scenario;
			this.pluginService = pluginService;
			this.communications = communications;
			this.contextName = contextName;
		}

		#region IInternalCommunicationService members
		public InvokePingResult Ping(InvokePingRequest request)
		{
			return pluginService.Ping(request);
		}

		/// <summary>
		/// The scenario passed on is always the one given to the constructor, not one tied to the
		/// caller.
		/// </summary>
		public ServiceMethodInvokeResultInfo Invoke(ServiceProxyInfo serviceProxyInfo, ServiceMethodInvokeInfo serviceMethodInvokeInfo, InvokeContext invokeContext)
		{
			return pluginService.InvokeService(scenario, serviceProxyInfo, serviceMethodInvokeInfo, invokeContext);
		}

		public ServiceProxyInfo CreateProxy(ServiceConstructInfo serviceConstructInfo, InvokeContext invokeContext)
		{
			return pluginService.CreateService(scenario, serviceConstructInfo, invokeContext);
		}
		#endregion IInternalCommunicationService members

		#region IDisposable members
		/// <summary>
		/// Intentionally empty: the scenario is not owned here, so disposing must not release it.
		/// </summary>
		public void Dispose()
		{
			// Methods Ping, Invoke and CreateProxy are not scenario dependent. 
			// They are intended to be used within either scenario context. 
			// Scenario can only be attrached or detached depending on who is calling.
			// Therefore this object cannot be disposed.
		}
		#endregion IDisposable members
	}
}
