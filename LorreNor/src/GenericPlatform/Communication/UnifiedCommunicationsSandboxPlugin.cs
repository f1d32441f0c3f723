using System.Diagnostics;
using LorreNor.GenericHost;

namespace LorreNor.GenericPlatform.Communication
{
	/// <summary>
	/// Unified communications sandbox plugin
	/// </summary>
	[SandboxPluginServiceContract(typeof(IUnifiedCommunicationsSandboxPluginService))]
	internal class UnifiedCommunicationsSandboxPlugin : SandboxPlugin, IUnifiedCommunicationsSandboxPluginService
	{
		private readonly UnifiedCommunicationsService unifiedCommunicationsService;
		/// <summary>
		/// Constructor of UnifiedCommunicationsSandboxPlugin
		/// </summary>
		/// <param name="key"></param>
		/// <param name="parameters"></param>
		/// <param name="unifiedCommunicationsService"></param>
		public UnifiedCommunicationsSandboxPlugin(string key, CreateSandboxPluginParameters parameters, UnifiedCommunicationsService unifiedCommunicationsService) : base(key, parameters) {
			this.unifiedCommunicationsService = unifiedCommunicationsService;
		}
		/// <summary>
		/// Internal method
		/// </summary>
		/// <param name="scenario"></param>
		/// <param name="temporaryEnvironment"></param>
		protected internal override void OnPrepareTemporaryEnvironment(ScenarioContext scenario, SandboxTemporaryEnvironment temporaryEnvironment) {
			// Both services are registered in PrivateServices of this temporary environment, so
			// each environment gets its own pair bound to the given scenario and the sandbox
			// domain address.
			LocalInternalCommunicationService localInternalCommunicationService = new LocalInternalCommunicationService(scenario, unifiedCommunicationsService, SandboxDomainConfig.DomainAddress);
			var interceptedCommunicationService = new InterceptedInternalCommunicationService(scenario, this, unifiedCommunicationsService, SandboxDomainConfig.DomainAddress);
			temporaryEnvironment.PrivateServices.Add(localInternalCommunicationService);
			temporaryEnvironment.PrivateServices.Add(interceptedCommunicationService);
			// Called only after both services are added, so the shared service sees the
			// environment with its local and intercepted services already in place.
			unifiedCommunicationsService.OnPrepareTemporaryEnvironment(temporaryEnvironment);
		}
		/// <summary>
		/// Create a new service.
		/// </summary>
		/// <param name="scenario">Scenario</param>
		/// <param name="serviceConstructInfo">Service construct information</param>
		/// <param name="invokeContext">Invoke context</param>
		/// <returns>Returns the service proxy information</returns>
		ServiceProxyInfo IUnifiedCommunicationsSandboxPluginService.CreateService(ScenarioContext scenario, ServiceConstructInfo serviceConstructInfo, InvokeContext invokeContext) {
			Stopwatch stopWatch = Stopwatch.StartNew();
			try {
				// The caller address from the invoke context becomes the call stack item, so the
				// proxy is created in an environment tied to the calling sandbox.
				SandboxCallStackItem callStackItem = new SandboxCallStackItem(MediatorInvokeContext.GetCallerAddress(invokeContext));
				// A new temporary environment is built for every call, and none is reused between
				// CreateService and InvokeService.
				var temporaryEnvironment = CreateTemporaryEnvironment(scenario, callStackItem);
				return unifiedCommunicationsService.CreateProxyFromPlugin(temporaryEnvironment, serviceConstructInfo, invokeContext);
			}
			finally {
				// The elapsed time is never read or logged; the stopwatch is stopped whether the
				// call returns or throws.
				stopWatch.Stop();
			}
		}
		/// <summary>
		/// Invoke the service
		/// </summary>
		/// <param name="scenario"></param>
		/// <param name="serviceProxyInfo"></param>
		/// <param name="serviceMethodInvokeInfo"></param>
		/// <param name="invokeContext"></param>
		/// <returns></returns>
		ServiceMethodInvokeResultInfo IUnifiedCommunicationsSandboxPluginService.InvokeService(ScenarioContext scenario, ServiceProxyInfo serviceProxyInfo, ServiceMethodInvokeInfo serviceMethodInvokeInfo, InvokeContext invokeContext) {
			Stopwatch stopWatch = Stopwatch.StartNew();
			try {
				// As in CreateService, the invoke runs in a fresh environment keyed to the
				// caller's address.
				SandboxCallStackItem callStackItem = new SandboxCallStackItem(MediatorInvokeContext.GetCallerAddress(invokeContext));
				var temporaryEnvironment = CreateTemporaryEnvironment(scenario, callStackItem);
				return unifiedCommunicationsService.InvokeFromPlugin(temporaryEnvironment, serviceProxyInfo, serviceMethodInvokeInfo, invokeContext);
			}
			finally {
				stopWatch.Stop();
			}
		}
		/// <summary>
		/// Ping the sandbox
		/// </summary>
		/// <param name="request">Request</param>
		/// <returns>Returns the result of the request</returns>
		InvokePingResult IUnifiedCommunicationsSandboxPluginService.Ping(InvokePingRequest request) {
			// Returns an empty result without checking the request, so a reply only shows that the
			// plugin answered the call.
			return new InvokePingResult();
		}
	}
}
