/*
 * Builds a child services hub for generic web services on top of a parent hub. The host container
 * is published to the parent both as the host container and as the client dispatcher factory. The
 * request handler stays in this hub only. Each worker service is registered here under its own
 * type and in the parent as an engine worker. The two discovery catalog workers are added only
 * when a discovery configuration is supplied, while the general worker is always added.
 */
using LorreNor.GenericHost;
using LorreNor.GenericPlatform.Communication;
using System.Diagnostics;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	internal sealed class GenericWebServicesServicesHub : GenericServicesHub
	{
		private readonly GenericServicesHub genericServicesHub;
		private IUnifiedCommunicationsService unifiedCommunicationsService;

		public GenericWebServicesServicesHub(GenericServicesHub genericServicesHub, DiscoveryCatalogConfiguration discoveryCatalogConfiguration)
			: base(genericServicesHub.ServiceCollection.CreateChildServiceCollection())
		{
			this.genericServicesHub = genericServicesHub;
			// Resolved from the child collection, which was created from the parent's collection
			// in the base constructor call.
			var logicalHostService = ServiceCollection.Get<ILogicalHostService>();
			SandboxService = ServiceCollection.Get<ISandboxService>();
			HostContainer = new GenericWebServiceHostContainer(this);
			this.genericServicesHub.RegisterExternalService<IGenericWebServiceHostContainer>(HostContainer);
			this.genericServicesHub.RegisterExternalService<IGenericWebServiceClientDispatcherFactory>(HostContainer);
			// The catalog's [GenericWebService] services, served through the unified communications server provider.
			RegisterService<IGenericWebRequestHandlerService>(new GenericWebRequestHandlerService(this));

			if (discoveryCatalogConfiguration != null)
			{
				RegisterWorkerService<GenericWebServiceDiscoveryCatalogWorkerService>
					(new GenericWebServiceDiscoveryCatalogWorkerService
					(genericServicesHub, HostContainer, logicalHostService, discoveryCatalogConfiguration));

				RegisterWorkerService<GenericWebServiceDiscoveryCatalogHostCacheWorkerService>
					(new GenericWebServiceDiscoveryCatalogHostCacheWorkerService(genericServicesHub));
			}

			RegisterWorkerService<GenericWebServiceWorkerService>
				(new GenericWebServiceWorkerService(genericServicesHub, HostContainer, logicalHostService));
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ISandboxService SandboxService { get; }

		public GenericWebServiceHostContainer HostContainer { get; }

		/// <summary>
		/// Looked up on first access and cached; if the lookup yields null, the next access retries
		/// it.
		/// </summary>
		public IUnifiedCommunicationsService UnifiedCommunicationsService =>
			unifiedCommunicationsService ?? (unifiedCommunicationsService = Get<IUnifiedCommunicationsService>());

		/// <summary>
		/// The cast throws InvalidCastException when the service does not implement IEngineWorker,
		/// before anything is registered. Otherwise the same instance ends up in this hub under
		/// TService and in the parent as IEngineWorker.
		/// </summary>
		private TService RegisterWorkerService<TService>(TService service)
		{
			var workerService = (IEngineWorker)service;
			RegisterService<TService>(service);
			genericServicesHub.RegisterExternalWorkerService<IEngineWorker>(workerService);
			return service;
		}
	}
}
