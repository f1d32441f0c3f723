using System;
using LorreNor.EventPubSub.Utils;
using LorreNor.Shared;

namespace LorreNor.EventPubSub.Utils
{
    /// <summary>
    /// Provides extension methods for the event manager configuration.
    /// </summary>
    internal static class ConfigurationHelper
    {
        /// <summary>
        /// Returns the strategy chain for the garbage collecting process.
        /// </summary>
        /// <param name="configuration">Any <see cref="EventPubSubConfiguration"/>.</param>
        /// <param name="strategyChainService">Custom strategy chain service.</param>
        /// <returns>
        /// A corresponding strategy chain which has been defined by
        /// <see cref="EventPubSubConfiguration.GarbageCollectingStrategyChainName"/> in the given configuration 
        /// and can be taken from the strategy chain service. 
        /// If <see cref="EventPubSubConfiguration.GarbageCollectingStrategyChainName"/> is either empty or null 
        /// or a strategy chain with such name does not exist, a default strategy chain is returned.
        /// </returns>
        public static IStrategyChain GetGarbageCollectingStrategyChain(this EventPubSubConfiguration configuration, 
            IStrategyChainService strategyChainService)
        {
            IStrategyChain result;
            // The name is checked first so TryGet never sees a null or empty name. A name that is
            // not registered falls back to the default chain instead of throwing.
            if (String.IsNullOrEmpty(configuration.GarbageCollectingStrategyChainName)
                || !strategyChainService.TryGet(configuration.GarbageCollectingStrategyChainName, out result))
                return new StrategyChain(typeof(GarbageCollectingOverdueStrategy).FullName, 
                    new IStrategy[] { new GarbageCollectingOverdueStrategy(), new GarbageCollectingHalfQueueStrategy() });
            else
                return result;
        }

        /// <summary>
        /// Returns the strategy chain for the exceptions hadling.
        /// </summary>
        /// <param name="configuration">Any <see cref="EventPubSubConfiguration"/>.</param>
        /// <param name="strategyChainService">Custom strategy chain service.</param>
        /// <returns>
        /// A corresponding strategy chain which has been defined by
        /// <see cref="EventPubSubConfiguration.ErrorHandlingStrategyChainName"/> in the given configuration 
        /// and can be taken from the strategy chain service. 
        /// If <see cref="EventPubSubConfiguration.ErrorHandlingStrategyChainName"/> is either empty or null 
        /// or a strategy chain with such name does not exist, a default strategy chain is returned.
        /// </returns>
        public static IStrategyChain GetExceptionHandlingStrategyChain(this EventPubSubConfiguration configuration, 
                                                                       IStrategyChainService strategyChainService)
        {
            IStrategyChain result;
            // Same fallback rule as the garbage collecting chain: an empty or unregistered name
            // yields a fresh chain holding only ExceptionLoggingStrategy.
            if (String.IsNullOrEmpty(configuration.ErrorHandlingStrategyChainName) || !strategyChainService.TryGet(
                configuration.ErrorHandlingStrategyChainName, out result))
                return new StrategyChain(typeof(ExceptionLoggingStrategy).FullName, new IStrategy[] { new ExceptionLoggingStrategy() });
            else
                return result;
        }
    }
}
