/*
 * Runs an exception through an IExceptionHandlingService in one call. Each method rejects a null
 * service or exception and builds a context from the exception, the optional service collection, a
 * new handling history, the event name and the profiling entry. It then passes that context to the
 * service's HandleException and returns the same context, so the caller can read what handling
 * left in it. HandleException forwards the given policy names; both LogException overloads pass
 * null instead.
 */
namespace LorreNor.ExceptionHandling
{
    using LorreNor.Instrumentation;
    using LorreNor.Shared;
    using System;

    public static class ExceptionHandlingHelper
    {
        public static IExceptionHandlingContext HandleException(
            this IExceptionHandlingService handlingService,
            Exception exception, string policyNames,
            IReadOnlyServiceCollection serviceCollection = null,
            string eventName = null, string userFriendlyMessage = null,
            IProfilingEntry pEntry = null)
        {
            if (handlingService == null) throw new ArgumentNullException("handlingService");
            if (exception == null) throw new ArgumentNullException("exception");

            // A fresh history is created for every call, so no handling history is shared between
            // contexts built by these helpers.
            IExceptionHandlingContext ctx = handlingService.CreateHandlingContext(exception, serviceCollection, handlingService.CreateHandlingHistory(), eventName, pEntry);
            // Set before handling runs so handlers can see it; a null message is stored as an
            // empty string.
            ctx.UserFriendlyMessage = userFriendlyMessage ?? string.Empty;

            handlingService.HandleException(ctx, policyNames);

            return ctx;
        }

        public static IExceptionHandlingContext LogException(
            this IExceptionHandlingService handlingService,
            Exception exception,
            IReadOnlyServiceCollection serviceCollection = null,
            string eventName = null,
            IProfilingEntry pEntry = null)
        {
            if (handlingService == null) throw new ArgumentNullException("handlingService");
            if (exception == null) throw new ArgumentNullException("exception");

            IExceptionHandlingContext ctx = handlingService.CreateHandlingContext(exception, serviceCollection, handlingService.CreateHandlingHistory(), eventName, pEntry);

            handlingService.HandleException(ctx, null);

            return ctx;
        }

        /// <summary>
        /// A string second argument selects this overload. It otherwise matches the one above,
        /// except that it also records the user-friendly message.
        /// </summary>
        public static IExceptionHandlingContext LogException(
            this IExceptionHandlingService handlingService,
            Exception exception, string userFriendlyMessage,
            IReadOnlyServiceCollection serviceCollection = null,
            string eventName = null,
            IProfilingEntry pEntry = null)
        {
            if (handlingService == null) throw new ArgumentNullException("handlingService");
            if (exception == null) throw new ArgumentNullException("exception");

            IExceptionHandlingContext ctx = handlingService.CreateHandlingContext(exception, serviceCollection, handlingService.CreateHandlingHistory(), eventName, pEntry);
            ctx.UserFriendlyMessage = userFriendlyMessage ?? string.Empty;

            handlingService.HandleException(ctx, null);

            return ctx;
        }
    }
}
