/*
 * Extension methods that reduce IExceptionHandlingService use to one call. Each builds a handling
 * context for the exception with a fresh handling history, may set a user-friendly message, passes
 * the context to the service's HandleException and returns it so the caller can inspect the
 * outcome. HandleException runs the given policy names, while both LogException overloads pass
 * null instead.
 */
using System;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.ExceptionHandling
{
    public static class ExcecptionHandlingHelper
    {
        public static IExceptionHandlingContext HandleException(this IExceptionHandlingService handlingService, Exception exception, string policyNames, IReadOnlyServiceCollection serviceCollection = null, string eventName = null, string userFriendlyMessage = null, IProfilingEntry pEntry = null)
        {
            if (handlingService == null)
                throw new ArgumentNullException("handlingService");
            if (exception == null)
                throw new ArgumentNullException("exception");

            // A new history is created on every call, so separate calls never share handling
            // history.
            IExceptionHandlingContext handlingContext = handlingService.CreateHandlingContext(exception, serviceCollection, handlingService.CreateHandlingHistory(), eventName, pEntry);
            // A null message is stored as an empty string, so the context set here never holds
            // null.
            handlingContext.UserFriendlyMessage = userFriendlyMessage ?? String.Empty;
            handlingService.HandleException(handlingContext, policyNames);

            return handlingContext;
        }
        public static IExceptionHandlingContext LogException(this IExceptionHandlingService handlingService, Exception exception, IReadOnlyServiceCollection serviceCollection = null, string eventName = null, IProfilingEntry pEntry = null)
        {
            if (handlingService == null)
                throw new ArgumentNullException("handlingService");
            if (exception == null)
                throw new ArgumentNullException("exception");
            IExceptionHandlingContext handlingContext = handlingService.CreateHandlingContext(exception, serviceCollection, handlingService.CreateHandlingHistory(), eventName, pEntry);
            // Null in place of policy names is the only difference from HandleException's own
            // call.
            handlingService.HandleException(handlingContext, null);

            return handlingContext;
        }
        /// <summary>
        /// This overload differs only by setting UserFriendlyMessage; a call with a string as
        /// second argument binds here rather than to the overload taking serviceCollection.
        /// </summary>
        public static IExceptionHandlingContext LogException(this IExceptionHandlingService handlingService, Exception exception, string userFriendlyMessage, IReadOnlyServiceCollection serviceCollection = null, string eventName = null, IProfilingEntry pEntry = null)
        {
            if (handlingService == null)
                throw new ArgumentNullException("handlingService");
            if (exception == null)
                throw new ArgumentNullException("exception");

            IExceptionHandlingContext handlingContext = handlingService.CreateHandlingContext(exception, serviceCollection, handlingService.CreateHandlingHistory(), eventName, pEntry);
            handlingContext.UserFriendlyMessage = userFriendlyMessage ?? String.Empty;
            handlingService.HandleException(handlingContext, null);

            return handlingContext;
        }


    }
}
