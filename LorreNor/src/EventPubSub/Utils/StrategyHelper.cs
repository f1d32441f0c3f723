using System;
using LorreNor.EventPubSub.Utils;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.EventPubSub.Utils
{
    /// <summary>
    /// Provides the extended  methods for <see cref="IStrategyContext"/>.
    /// </summary>
    internal static class StrategyHelper
    {
        /// <summary>
        /// Returns the service collection into the strategy context.
        /// </summary>
        /// <param name="context">An instance of <see cref="IStrategyContext"/>.</param>
        /// <returns>An instance of <see cref="IServiceCollection"/>.</returns>
        /// <exception cref="ArgumentNullException">If <paramref name="context"/> is null.</exception>
        /// <exception cref="InvalidOperationException">If the service collection does not exist into the strategy context.</exception>
        public static IServiceCollection GetServiceCollection(this IStrategyContext context)
        {
            if (context == null) throw new ArgumentNullException("context");
            // Acquire returns the ILifetimePolicy list of the context, keyed by the type the
            // policy was registered under.
            var list = context.Policies.Acquire<ILifetimePolicy>();
            ILifetimePolicy policy;
            // A context without a registered service collection is a usage error here; use
            // TryGetServiceCollection where that case is expected.
            if (!list.TryGet(typeof(IServiceCollection), out policy))
                throw new InvalidOperationException();
            return policy.GetValue<IServiceCollection>();
        }

        /// <summary>
        /// Trues to get the service collection from the strategy context.
        /// </summary>
        /// <param name="context">An instance of <see cref="IStrategyContext"/>.</param>
        /// <param name="collection">An instance of <see cref="IServiceCollection"/>, whichever exists in <paramref name="context"/>.</param>
        /// <returns> True if the service collection exists in the <paramref name="context"/>;false otherwise.</returns>
        /// <exception cref="ArgumentNullException">If <paramref name="context"/> is null.</exception>
        public static bool TryGetServiceCollection(this IStrategyContext context, out IServiceCollection collection)
        {
            if (context == null) throw new ArgumentNullException("context");
            collection = null;
            // Any failure while reading the policies is reported as false, not thrown; only a null
            // context throws.
            try
            {
                var list = context.Policies.Acquire<ILifetimePolicy>();
                ILifetimePolicy policy;
                if (!list.TryGet(typeof(IServiceCollection), out policy))
                    return false;
                collection = policy.GetValue<IServiceCollection>();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Adds the envelope into the policies collection.
        /// </summary>
        /// <param name="context">An instance of <see cref="IStrategyContext"/> that contains an envelope.</param>
        /// <param name="envelope">An instance of <see cref="EventMessageEnvelope"/>.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="context"/> is null.</exception>
        public static void AddEnvelopeToPolicyList(this IStrategyContext context, EventMessageEnvelope envelope)
        {
            if (context == null) throw new ArgumentNullException("context");
            var list = context.Policies.Acquire<ILifetimePolicy>();
            // The envelope is held as a singleton policy, so every later lookup in this context
            // returns the same instance.
            ILifetimePolicy policy = new SingletonLifetimePolicy(envelope);
            // Registered under typeof(EventMessageEnvelope), the key TryGetEnvelopeFromPolicyList
            // looks up.
            list.Add(typeof(EventMessageEnvelope), policy);
        }

        /// <summary>
        /// Trues to get an instance of <see cref="EventMessageEnvelope"/> from the policies collection.
        /// </summary>
        /// <param name="context">An instance of <see cref="IStrategyContext"/>.</param>
        /// <param name="envelope">An instance of <see cref="EventMessageEnvelope"/> that exists in <paramref name="context"/>.</param>
        /// <returns>True, if the envelope exists in the <paramref name="context"/> ; false otherwise</returns>
        /// <exception cref="ArgumentNullException">If <paramref name="context"/> is null.</exception>
        public static bool TryGetEnvelopeFromPolicyList(this IStrategyContext context, out EventMessageEnvelope envelope)
        {
            if (context == null) throw new ArgumentNullException("context");
            envelope = null;
            // As with the service collection, lookup failures turn into false and a null envelope.
            try
            {
                var list = context.Policies.Acquire<ILifetimePolicy>();
                ILifetimePolicy policy;
                if (!list.TryGet(typeof(EventMessageEnvelope), out policy))
                    return false;
                envelope = policy.GetValue<EventMessageEnvelope>();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns an instance of <see cref="EventPubSubService"/> from the strategy context.
        /// </summary>
        /// <param name="context">An instance of <see cref="IStrategyContext"/>.</param>
        /// <returns>An instance of <see cref="EventPubSubService"/>.</returns>
        public static EventPubSubService GetEventPubSubService(this IStrategyContext context)
        {
            var serviceCollection = GetServiceCollection(context);
            // Returns null when the registered IEventPubSubService is some other implementation,
            // and throws when no service collection is present.
            return serviceCollection.Get<IEventPubSubService>() as EventPubSubService;
        }

        /// <summary>
        /// Returns true, if an instance of <see cref="EventPubSubService"/> exists in the collection.
        /// </summary>
        /// <param name="context">An instance of <see cref="IStrategyContext"/>.</param>
        /// <returns>True if an instance of <see cref="EventPubSubService"/> is built into service collection. false otherwise.</returns>
        public static bool EventPubSubServiceExists(this IStrategyContext context)
        {
            var serviceCollection = GetServiceCollection(context);
            return serviceCollection.Contains<IEventPubSubService>();
        }

        /// <summary>
        /// Trues to get an instance <see cref="EventPubSubService"/>  from the strategy context.
        /// </summary>
        /// <param name="context">An instance of <see cref="IStrategyContext"/>.</param>
        /// <param name="eventPubSubService">An instance of <see cref="EventPubSubService"/>, if it exists in the service collection; null otherwise.</param>
        /// <returns>True if an instance of <see cref="EventPubSubService"/> is built into service collection and the out '<paramref name="eventPubSubService"/>' hasnt null; false otherwise.</returns>
        /// <exception cref="ArgumentNullException">If <paramref name="context"/> is null.</exception>
        public static bool TryGetEventPubSubService(this IStrategyContext context, out EventPubSubService eventPubSubService)
        {
            if (context == null) throw new ArgumentNullException("context");
            eventPubSubService = null;
            IServiceCollection serviceCollection;
            if (!TryGetServiceCollection(context, out serviceCollection))
                return false;
            IEventPubSubService service;
            if (!serviceCollection.TryGet(out service))
                return false;
            // Another IEventPubSubService implementation counts as absent, so callers can rely on
            // a non-null result when true is returned.
            if (!(service is EventPubSubService))
                return false;
            eventPubSubService = service as EventPubSubService;
            return true;
        }

        /// <summary>
        /// Returns an instance of garbage collecting context.
        /// </summary>
        /// <param name="context">An instance of <see cref="IStrategyContext"/>.</param>
        /// <returns>An instance of <see cref="GarbageCollectingContext"/>.</returns>
        public static GarbageCollectingContext GetGarbageCollectingContext(this IStrategyContext context)
        {
            // The cast only holds for contexts made by CreateContextForGcStrategies, which pass
            // the GarbageCollectingContext as the existing object; any other context throws
            // InvalidCastException.
            return (GarbageCollectingContext)context.Existing;
        }

        /// <summary>
        /// Creates a strategy context for the garbage collecting.
        /// </summary>
        /// <param name="instrumentationEntry">An instance of the <see cref="IProfilingEntry"/>.</param>
        /// <param name="serviceCollection">An instance of the <see cref="IReadOnlyServiceCollection"/>.</param>
        /// <param name="gcContext">An instance of the <see cref="GarbageCollectingContext"/>.</param>
        /// <returns>An instance of the <see cref="IStrategyContext"/>.</returns>
        public static IStrategyContext CreateContextForGcStrategies(IProfilingEntry instrumentationEntry, 
                                              IReadOnlyServiceCollection serviceCollection,
                                              GarbageCollectingContext gcContext)
        {
            var container = new PolicyContainer();
            // The service collection is registered as a policy so GetServiceCollection and
            // TryGetServiceCollection can find it in this context.
            container.Acquire<ILifetimePolicy>()
                .Add(typeof(IServiceCollection), new SingletonLifetimePolicy(serviceCollection));

            // The chain name must match the PreHandler names of the garbage collecting strategies
            // for them to run.
            return new StrategyContext(instrumentationEntry, serviceCollection, container, gcContext, "EventPubSub.GarbageCollecting");
        }

        /// <summary>
        /// Returns an instance of logger service. 
        /// </summary>
        /// <param name="context">An instance of <see cref="IStrategyContext"/>.</param>
        /// <returns>An instance of the <see cref="ILoggerService"/>.</returns>
        public static ILoggerService GetLoggingService(this IStrategyContext context)
        {
            return GetServiceCollection(context).Get<ILoggerService>();
        }

        /// <summary>
        /// Trues to get an instance of logger service.
        /// </summary>
        /// <param name="context">An instance of <see cref="IStrategyContext"/>.</param>
        /// <param name="loggerService">An instance of the <see cref="ILoggerService"/>.</param>
        /// <returns>True, if the logger service exists; false otherwise</returns>
        /// <exception cref="ArgumentNullException">If <paramref name="context"/> is null.</exception>
        public static bool TryGetLoggingService(this IStrategyContext context, out ILoggerService loggerService)
        {
            IServiceCollection serviceCollection;
            loggerService = null;

            // Missing services give false rather than an exception, since this is used while
            // logging other failures.
            if (!TryGetServiceCollection(context, out serviceCollection))
                return false;

            return serviceCollection.TryGet(out loggerService);
        }

        /// <summary>
        /// Writes the exception to the log.
        /// </summary>
        /// <param name="context">An instance of <see cref="IStrategyContext"/>.</param>
        /// <param name="exceptionToWrite">An exception that should be written to the log.</param>
        public static void WriteActivationStrategyExceptionToLog(this IStrategyContext context, Exception exceptionToWrite)
        {
            // Null input is ignored so that logging can never raise a new error from inside an
            // error path.
            if (context == null || exceptionToWrite == null)
                return;
            try
            {
                ILoggerService logService;
                if (!TryGetLoggingService(context, out logService))
                    return;
                var excInfo = logService.Format(exceptionToWrite, null, true);
                var logEntry = new LogEntry(EventPubSubLoggingEvents.ActivationStrategyError) { ExceptionInfo = excInfo, TimeStamp = DateTime.Now };

                // ShouldLog lets the logger filter the entry before writing.
                if (logService.ShouldLog(logEntry))
                {
                    logService.Write(logEntry);
                }
            }
            catch (Exception)
            {
                // impossible to log
            }
        }
    }
}
