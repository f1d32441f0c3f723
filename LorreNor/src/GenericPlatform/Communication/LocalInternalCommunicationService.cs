using System;
using System.Diagnostics;

using LorreNor.Communication;
using LorreNor.GenericHost;

namespace LorreNor.GenericPlatform.Communication
{
	/// <summary>
	/// Sends calls to the unified communications service through its local entry points, using the
	/// scenario captured at construction.
	/// </summary>
	[DebuggerDisplay("LocalInternalCommunication  Domain:{contextName}")]
	internal sealed class LocalInternalCommunicationService : IInternalCommunicationService
	{
		readonly ScenarioContext scenario;
		volatile IUnifiedCommunicationsService communications;
		readonly string contextName;

		public LocalInternalCommunicationService(ScenarioContext scenario, IUnifiedCommunicationsService communications, string contextName)
		{
			// Only communications is required; scenario and contextName may be null.
			if (communications == null) throw new ArgumentNullException(nameof(communications));

			this.scenario = scenario;
			this.communications = communications;
			this.contextName = contextName;
		}

		#region IInternalCommunicationService members
		public InvokePingResult Ping(InvokePingRequest request)
		{
			return communications.PingFromLocal(request);
		}

		public ServiceMethodInvokeResultInfo Invoke(ServiceProxyInfo serviceProxyInfo, ServiceMethodInvokeInfo serviceMethodInvokeInfo, InvokeContext invokeContext)
		{
			return communications.InvokeFromLocal(scenario, serviceProxyInfo, serviceMethodInvokeInfo, invokeContext);
		}

		public ServiceProxyInfo CreateProxy(ServiceConstructInfo serviceConstructInfo, InvokeContext invokeContext)
		{
			return communications.CreateProxyFromLocal(scenario, serviceConstructInfo, invokeContext);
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
