/*
 * Registers the client task service during host initialization. The handler takes the service
 * collection from the lifetime policy, builds the client service with that collection as its root
 * provider, and adds the one instance to the collection as both the task service and the
 * configuration service.
 */
using LorreNor.Catalog;
using LorreNor.Instrumentation;
using LorreNor.Security;
using LorreNor.Shared;

namespace LorreNor.DistributedTasks
{
    public sealed class DistributedTaskClientServiceStrategy
    {
        /// <summary>
        /// Returns the full name of the runtime type.
        /// </summary>
        public string InstanceType
        {
            get { return GetType().FullName; }
        }

        [PreHandler("ApplicationHost.Initialize")]
        public void InitializePreHandler(IStrategyContext context)
        {
            // The collection itself is passed to the constructor as the root provider, so it must
            // already contain IInstrumentationService when this pre-handler runs; otherwise the
            // constructor throws ServiceNotFoundException.
            IServiceCollection serviceCollection = 
                (IServiceCollection)context.Policies.Get<ILifetimePolicy>().Get(typeof(IServiceCollection)).GetValue();

            var clientService = new DistributedTaskClientService(serviceCollection);

            // Both interfaces are the same object, so channels added through the configuration
            // service are the channels that task operations use.
            var service = (IDistributedTaskService)clientService;
            var configService = (IDistributedTaskConfigurationService) clientService;

            serviceCollection.Add(service);
            serviceCollection.Add(configService);
            context.ProfilingEntry.CreateCheckpoint("CreateDistributedTaskService", "В коллекцию сервисов добавлен клиентский сервис работы с задачами в распределенной среде.");
        }

        [PreHandler("ApplicationHost.Deinitialize")]
        public void DeinitializePreHandler(IStrategyContext context)
        {
            IServiceCollection serviceCollection =
                (IServiceCollection)context.Policies.Get<ILifetimePolicy>().Get(typeof(IServiceCollection)).GetValue();
        }
    }
}
