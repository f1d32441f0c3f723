/*
 * Routes every communication request to a controller chosen by name. The constructor builds one
 * controller per unit descriptor and keys it by its ContextName. Each invoke or proxy request
 * reads InvokeContext.ControllerName, finds the matching controller and hands the call to it:
 * local and published calls also get the sandbox service, and plugin calls get the sandbox
 * temporary environment. Pings skip the controllers and go to the unified-communications plugin of
 * the sandbox found from the caller's address. The controller dictionary is filled only in the
 * constructor and only read afterwards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Remoting.Lifetime;
using LorreNor.Catalog;
using LorreNor.Catalog.Units;
using LorreNor.GenericPlatform;
using LorreNor.GenericHost;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using LorreNor.GenericPlatform.Communication;

namespace LorreNor.GenericPlatform.Communication {
	/// <summary>
	/// Deriving from MarshalByRefObject lets code in other application domains call this single
	/// instance through a remoting proxy, which is how the sandbox plugin factory passes it across.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	sealed class UnifiedCommunicationsService : MarshalByRefObject, IUnifiedCommunicationsService {
		private const string StrInstrumentation = "GenericPlatformCommunication";
		private readonly ISandboxService sandboxService;
        private readonly GenericServicesHub servicesHub;
        private readonly IInstrumentationService instrumentationService;
		/// <summary>
		/// Keys are compared with the default ordinal, case-sensitive string comparer, so
		/// ControllerName must match a controller's ContextName exactly. A null ControllerName
		/// makes TryGetValue throw ArgumentNullException, which is not logged, before any lookup
		/// happens.
		/// </summary>
		private readonly Dictionary<string, ICommunicationServiceController> controllers;
		public UnifiedCommunicationsService(GenericServicesHub servicesHub, ISandboxService sandboxService, IList<IUnitDescriptor> descriptors) {
			if (descriptors == null) throw new ArgumentNullException("descriptors");
			// servicesHub is null-checked before its InstrumentationService is read on the next
			// lines; reversing the order would turn a null argument into a NullReferenceException.
			this.servicesHub = servicesHub ?? throw new ArgumentNullException(nameof(servicesHub));
            this.sandboxService = sandboxService ?? throw new ArgumentNullException(nameof(sandboxService));
			instrumentationService = servicesHub.InstrumentationService;
			//
			controllers = new Dictionary<string, ICommunicationServiceController>();
			// Controller context names must be unique: Dictionary.Add throws on a duplicate, so
			// two descriptors with the same ContextName abort construction.
			foreach (IUnitDescriptor unitDescriptor in descriptors) {
				// Controllers are built through the hub's service collection, so their
				// dependencies are resolved there. An exception from any one of them aborts the
				// whole constructor.
				ICommunicationServiceController controller = CommunicationServiceControllerAttribute.CreateControllerInstance(unitDescriptor, servicesHub.ServiceCollection);
				controllers.Add(controller.ContextName, controller);
			}
		}
		/// <summary>
		/// A zero initial lease time means an infinite lease in .NET Remoting, so this remoted
		/// object is never collected by the lease manager while the process lives.
		/// </summary>
		public override object InitializeLifetimeService() {
			// The null check allows for a base implementation that returns no lease; in that case
			// null is returned unchanged.
			var lease = (ILease) base.InitializeLifetimeService();
			// The lease can only be changed while it is still in the Initial state; later calls
			// leave it as it is.
			if (lease != null && lease.CurrentState == LeaseState.Initial) lease.InitialLeaseTime = TimeSpan.Zero;
			return lease;
		}
		/// <summary>
		/// Ping is passed to the sandbox plugin found from the caller's address; any failure,
		/// including a bad address, is logged and rethrown unchanged.
		/// </summary>
		private InvokePingResult PingInternal(InvokePingRequest request) {
			if (request == null) throw new ArgumentNullException("request");
			try {
				// Parsing happens inside the try, so a malformed caller address is logged under
				// the Ping-Failed event along with the request.
				CatalogAddress callerAddress = CatalogAddress.Parse(request.CallerAddress, false);
				//
				IUnifiedCommunicationsSandboxPluginService unifiedCommunicationsPlugin = sandboxService.GetSandboxPlugin<IUnifiedCommunicationsSandboxPluginService>(callerAddress);
				var result = unifiedCommunicationsPlugin.Ping(request);
				return result;
			} catch (Exception exception) {
			    GenericServicesHubHelpers.WriteEntry(servicesHub, "GenericPlatformCommunication-Ping-Failed", 2, 100, TraceEventType.Error, 
					"Сбой удалённого технологического вызова в контексте "
					+ " обобщенной платформы",
					null, m => m
						.AssignGlobalUId()
						.AddMonitoringItem("InvokePingRequest", request)
						.AddMonitoringItem("Exception", exception));
				// A bare throw keeps the original stack trace for the remote caller.
				throw;
			}
		}
		#region Implementation of IUnifiedCommunicationsService
		/// <summary>
		/// An unknown ControllerName is logged and then reported as a GenericCommunicationException
		/// rather than a KeyNotFoundException, so the caller sees the whole invoke context.
		/// </summary>
		ServiceMethodInvokeResultInfo IUnifiedCommunicationsService.InvokeFromLocal(
            ScenarioContext scenario, ServiceProxyInfo serviceProxyInfo, ServiceMethodInvokeInfo serviceMethodInvokeInfo, InvokeContext invokeContext) {
	        // invokeContext is read without a null check, so a null context fails here with a
	        // NullReferenceException.
	        string finalContextName = invokeContext.ControllerName;
	        // A miss is logged with the invoke context and then thrown; a hit passes the call
	        // straight on with no logging here.
	        if (!controllers.TryGetValue(finalContextName, out var icontroller))
	        {
	            GenericServicesHubHelpers.WriteEntry(servicesHub, "GenericPlatformCommunication-Invoke-Failed", 2, 100, TraceEventType.Error,
	                "Ошибка вызова распределенной инфраструктуры обобщенной платформы: не соблюдена сигнатура вызова, параметры контекста противоречат соглашению.",
	                null, m => m
	                    .AssignGlobalUId()
	                    .AddMonitoringItem("invokeContext", invokeContext)
	                    .AddMonitoringItem("finalContextName", finalContextName));
	            throw new GenericCommunicationException("Ошибка вызова распределенной инфраструктуры обобщенной платформы"
	                + ": диагностировано отсутствие обработчика вызова для контекста с именем [" + finalContextName +
	                "], параметры контекста противоречат соглашению (контекст вызова: " + invokeContext + ").");
	        }
	        // The controller also receives the sandbox service so it can reach sandbox plugins
	        // itself; its result or exception passes through unchanged.
	        return icontroller.InvokeFromLocal(scenario, sandboxService, serviceProxyInfo, serviceMethodInvokeInfo, invokeContext);
		}
		/// <summary>
		/// Same lookup and failure handling as InvokeFromLocal; the only difference is which
		/// controller method is called at the end.
		/// </summary>
		ServiceMethodInvokeResultInfo IUnifiedCommunicationsService.InvokeFromPublished(
            ScenarioContext scenario, ServiceProxyInfo serviceProxyInfo, ServiceMethodInvokeInfo serviceMethodInvokeInfo, InvokeContext invokeContext) {
	        // As on the local path, a null invokeContext fails here with a NullReferenceException.
	        string finalContextName = invokeContext.ControllerName;
	        if (!controllers.TryGetValue(finalContextName, out var icontroller))
	        {
	            GenericServicesHubHelpers.WriteEntry(servicesHub, "GenericPlatformCommunication-Invoke-Failed", 2, 100, TraceEventType.Error,
	                "Ошибка вызова распределенной инфраструктуры обобщенной платформы: не соблюдена сигнатура вызова, параметры контекста противоречат соглашению.",
	                null, m => m
	                    .AssignGlobalUId()
	                    .AddMonitoringItem("invokeContext", invokeContext)
	                    .AddMonitoringItem("finalContextName", finalContextName));
	            throw new GenericCommunicationException("Ошибка вызова распределенной инфраструктуры обобщенной платформы"
	                + ": диагностировано отсутствие обработчика вызова для контекста с именем [" + finalContextName +
	                "], параметры контекста противоречат соглашению (контекст вызова: " + invokeContext + ").");
	        }
	        return icontroller.InvokeFromPublished(scenario, sandboxService, serviceProxyInfo, serviceMethodInvokeInfo, invokeContext);
		}
		/// <summary>
		/// Local and published pings share one path; the origin of the call makes no difference to
		/// routing.
		/// </summary>
		InvokePingResult IUnifiedCommunicationsService.PingFromLocal(InvokePingRequest request) {
			// Both ping entry points share one path, so a change to PingInternal affects local and
			// published callers alike.
			return PingInternal(request);
		}
		InvokePingResult IUnifiedCommunicationsService.PingFromPublished(InvokePingRequest request) {
			return PingInternal(request);
		}
		ServiceProxyInfo IUnifiedCommunicationsService.CreateProxyFromLocal(
            ScenarioContext scenario, ServiceConstructInfo serviceConstructInfo, InvokeContext invokeContext) {
	        // The proxy path uses the same name lookup as the invoke paths, so a single controller
	        // serves both creating proxies and invoking methods for its context.
	        string controllerName = invokeContext.ControllerName;
	        if (!controllers.TryGetValue(controllerName, out var icontroller))
	        {
	            // The event name is the same Invoke-Failed used for method calls; only the message
	            // text shows that proxy creation failed.
	            GenericServicesHubHelpers.WriteEntry(servicesHub, "GenericPlatformCommunication-Invoke-Failed", 2, 100, TraceEventType.Error,
	                "Ошибка создания прокси-контракта распределенной инфраструктуры обобщенной платформы: не соблюдена сигнатура вызова, параметры контекста противоречат соглашению.",
	                null, m => m
	                    .AssignGlobalUId()
	                    .AddMonitoringItem("invokeContext", invokeContext)
	                    .AddMonitoringItem("controllerName", controllerName));
	            throw new GenericCommunicationException("Ошибка создания прокси-контракта распределенной инфраструктуры обобщенной платформы"
	                + ": диагностировано отсутствие обработчика вызова для контекста с именем [" + controllerName +
	                "], параметры контекста противоречат соглашению (контекст вызова: " + invokeContext + ").");
	        }
            return icontroller.CreateProxyFromLocal(scenario, sandboxService, serviceConstructInfo, invokeContext);
		}
        #endregion

        #region Public methods
		/// <summary>
		/// Declared public rather than as an explicit interface member, so it can be called on the
		/// class type directly.
		/// </summary>
		public ServiceProxyInfo CreateProxyFromPublished(ScenarioContext scenario, ServiceConstructInfo serviceConstructInfo, InvokeContext invokeContext) {
	        string controllerName = invokeContext.ControllerName;
	        if (!controllers.TryGetValue(controllerName, out var icontroller))
	        {
	            // In this entry the controller name is recorded under the key finalContextName,
	            // while CreateProxyFromLocal uses controllerName.
	            GenericServicesHubHelpers.WriteEntry(servicesHub, "GenericPlatformCommunication-Invoke-Failed", 2, 100, TraceEventType.Error,
	                "Ошибка создания прокси-контракта распределенной инфраструктуры обобщенной платформы: не соблюдена сигнатура вызова, параметры контекста противоречат соглашению.",
	                null, m => m
	                    .AssignGlobalUId()
	                    .AddMonitoringItem("invokeContext", invokeContext)
	                    .AddMonitoringItem("finalContextName", controllerName));
	            throw new GenericCommunicationException("Ошибка создания прокси-контракта распределенной инфраструктуры обобщенной платформы"
	                + ": диагностировано отсутствие обработчика вызова для контекста с именем [" + controllerName +
	                "], параметры контекста противоречат соглашению (контекст вызова: " + invokeContext + ").");
	        }
            return icontroller.CreateProxyFromPublished(scenario, sandboxService, serviceConstructInfo, invokeContext);
		}
		/// <summary>
		/// The plugin paths throw for an unknown controller without writing a log entry, unlike the
		/// local and published paths.
		/// </summary>
		public ServiceProxyInfo CreateProxyFromPlugin(SandboxTemporaryEnvironment temporaryEnvironment, ServiceConstructInfo serviceConstructInfo,
			InvokeContext invokeContext) {
			// The stopwatch is stopped in finally but its reading is never used.
			var sp = Stopwatch.StartNew();
			try {
				string controllerName = invokeContext.ControllerName;
				ICommunicationServiceController controller;
				// An unknown name is thrown as GenericCommunicationException straight to the
				// plugin caller; the message contains both the name and the whole invoke context.
				if (!controllers.TryGetValue(controllerName, out controller))
					throw new GenericCommunicationException("Диагностировано отсутствие фабрики коммуникационного взаимодействия с именем"
						+ ": ["+ invokeContext.ControllerName
						+ "] (контекст вызова: "+ invokeContext
						+ ").");
				// Plugin calls pass the temporary environment instead of the sandbox service, so
				// the controller works inside that environment.
				return controller.CreateProxyFromPlugin(temporaryEnvironment, serviceConstructInfo, invokeContext);
			}
			finally {
				sp.Stop();
			}
		}
		public ServiceMethodInvokeResultInfo InvokeFromPlugin(SandboxTemporaryEnvironment temporaryEnvironment, 
            ServiceProxyInfo serviceProxyInfo, ServiceMethodInvokeInfo serviceMethodInvokeInfo, InvokeContext invokeContext) {
			var sp = Stopwatch.StartNew();
			try {
				string controllerName = invokeContext.ControllerName;
				ICommunicationServiceController controller;
				// A null invokeContext or ControllerName fails here before the lookup, just as on
				// the proxy plugin path.
				if (!controllers.TryGetValue(controllerName, out controller))
					throw new GenericCommunicationException("Диагностировано отсутствие фабрики коммуникационного взаимодействия с именем"
						+ ": ["+ invokeContext.ControllerName
						+ "] (контекст вызова: "+ invokeContext
						+ ").");
				// Whatever the controller throws passes through the finally block unchanged.
				return controller.InvokeFromPlugin(temporaryEnvironment, serviceProxyInfo, serviceMethodInvokeInfo, invokeContext);
			}
			finally {
				sp.Stop();
			}
		}
		/// <summary>
		/// Every registered controller gets to prepare the temporary environment, in the
		/// dictionary's enumeration order.
		/// </summary>
		public void OnPrepareTemporaryEnvironment(SandboxTemporaryEnvironment temporaryEnvironment) {
			// The argument is checked before the loop, so a null environment throws even when
			// there are no controllers. An exception from one controller stops the loop, and the
			// controllers after it are not called.
			if (temporaryEnvironment == null) throw new ArgumentNullException("temporaryEnvironment");
			foreach (ICommunicationServiceController controller in controllers.Values) {
				controller.OnPrepareTemporaryEnvironment(temporaryEnvironment);
			}
		}
		#endregion
	}
}
