/*
 * Registers an AttributeFilterService in the host's service collection when the
 * ApplicationHost.Initialize pre-handler runs. If an IAttributeFilterService is already
 * registered, that registration is left in place. The Deinitialize post-handler is empty, so the
 * registered instance is not removed when the host shuts down.
 */
using System;
using System.Linq;
using LorreNor.EventPubSub.Utils;
using LorreNor.Shared;


namespace LorreNor.AttributeFilter
{
    /// <summary>
    /// Activates AttributeFilterService during the ApplicationHost.Initialize pre-handler.
    /// </summary>
    public sealed class AttributeFilterServiceActivationStrategy
    {
        [PostHandler("ApplicationHost.Deinitialize")]
        public void ExecutePostHandler(IStrategyContext context)
        {}

        [PreHandler("ApplicationHost.Initialize")]
        public void ExecutePreHandler(IStrategyContext context)
        {
            // get service collection
            IServiceCollection serviceCollection = StrategyHelper.GetServiceCollection(context);

            // check if AttributeFilterService is already activated
            if(serviceCollection.Contains<IAttributeFilterService>() ) {
                return;
            }

            // activate AttributeFilterService instance
            AttributeFilterService af = new AttributeFilterService();
            serviceCollection.Add<IAttributeFilterService>(af);
        }

        /// <summary>
        /// Reports the full type name of this strategy class.
        /// </summary>
        public string InstanceType
        {
            get { return typeof(AttributeFilterServiceActivationStrategy).FullName; }
        }
    }
}
