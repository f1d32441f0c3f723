/*
 * Hooks the event pub/sub service into application host startup and shutdown. Before host
 * initialization it creates one service per service collection, pushes a recovery entry that stops
 * the service's threads onto the context's recovery stack, and then registers the service. After
 * host deinitialization it stops the registered service's threads, if one is found.
 */
using LorreNor.Shared;
using LorreNor.EventPubSub.Utils;

namespace LorreNor.EventPubSub
{
    public sealed class EventPubSubServiceActivationStrategy
    {
        private class RecoveryEventPubSubServiceContext : IRequiresRecovery
        {
            private EventPubSubService service;

            public void Recover()
            {
                if(service != null)
                    service.StopAllThreads();
            }

            public RecoveryEventPubSubServiceContext(EventPubSubService service)
            {
                this.service = service;
            }
        }

        [PostHandler("ApplicationHost.Deinitialize")]
        public void ExecutePostHandler(IStrategyContext context)
        {
            EventPubSubService eventPubSubService;
            if(StrategyHelper.TryGetEventPubSubService(context, out eventPubSubService))
                eventPubSubService.StopAllThreads();
        }

        [PreHandler("ApplicationHost.Initialize")]
        public void ExecutePreHandler(IStrategyContext context)
        {
            IServiceCollection serviceCollection = StrategyHelper.GetServiceCollection(context);
            // Returning here keeps a repeated initialization from creating a second service over
            // the same collection.
            if (serviceCollection.Contains<IEventPubSubService>()) return;

            EventPubSubService service = new EventPubSubService(serviceCollection);

            RecoveryEventPubSubServiceContext recoveryContext = new RecoveryEventPubSubServiceContext(service);
            // The recovery entry goes on the stack before the service is added to the collection.
            context.RecoveryStack.Add(recoveryContext);
            
            serviceCollection.Add<IEventPubSubService>(service);
        }

        public string InstanceType
        {
            get { return GetType().ToString(); }
        }
    }
}
