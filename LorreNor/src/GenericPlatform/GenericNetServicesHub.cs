/*
 * Gives the GenericNet package its own hub over a child of the parent hub's service collection.
 * The constructor reads the sandbox service, creates the host with this hub, and registers the
 * host as an external service of the parent hub.
 */
using LorreNor.GenericHost;
using LorreNor.GenericPlatform.Communication;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Центр сервисов для сетевого пакета
    /// </summary>
    internal sealed class GenericNetServicesHub : GenericServicesHub
    {
        private readonly GenericServicesHub genericServicesHub;
        /// <summary>
        /// Filled on first access to UnifiedCommunicationsService; a null lookup is not cached and
        /// is retried on the next access.
        /// </summary>
        private IUnifiedCommunicationsService unifiedCommunicationsService;

        public GenericNetServicesHub(GenericServicesHub genericServicesHub)
            : base(genericServicesHub.ServiceCollection.CreateChildServiceCollection())
        {
            this.genericServicesHub = genericServicesHub;

            // Set before the host is created, because the host's environments read SandboxService
            // through this hub.
            SandboxService = ServiceCollection.Get<ISandboxService>();

            HostContainer = new GenericNetHost(this);
            this.genericServicesHub.RegisterExternalService(HostContainer);
        }

        public ISandboxService SandboxService { get; }

        /// <summary>
        /// Hosting for the network services to communicate between domains via IPC, networking or HTTP requests
        /// </summary>
        public GenericNetHost HostContainer { get; }


        /// <summary>
        /// Unified communications service
        /// </summary>
        public IUnifiedCommunicationsService UnifiedCommunicationsService => unifiedCommunicationsService ?? (unifiedCommunicationsService = this.Get<IUnifiedCommunicationsService>());


        /// <summary>
        /// The cast runs first, so a service without IEngineWorker throws InvalidCastException
        /// before either hub registers it.
        /// </summary>
        private TService RegisterWorkerService<TService>(TService service)
        {
            var workService = (IEngineWorker)service;

            RegisterService(service);
            genericServicesHub.RegisterExternalWorkerService(workService);
            return service;
        }
    }
}
