/*
 * Writes a log entry for an exception raised while a subscriber processed an event, running as the
 * pre-handler of the pub/sub error-handling step; the post-handler does nothing.
 */
using System;
using LorreNor.ExceptionHandling;
using LorreNor.EventPubSub.Utils;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.EventPubSub
{
    public sealed class ExceptionLoggingStrategy : IStrategy
    {
        [PreHandler("EventPubSub.ErrorHandling")]
        public void ExecutePreHandler(IStrategyContext context)
        {
            IExceptionHandlingContext exceptionHandlingContext = context.GetExceptionHandlingContext();
            ILoggerService logger = null;
            // Without a logging service the exception is not logged at all.
            if (!StrategyHelper.TryGetLoggingService(context, out logger))
                return;

            LogExceptionInfo exceptionInfo = logger.Format(exceptionHandlingContext.ExceptionInstance, null, exceptionHandlingContext.IsHandled);
        
            LogEntry entry = new LogEntry(EventPubSubLoggingEvents.SubscriberEventProcessingError);
            entry.ExceptionInfo = exceptionInfo;
            // The entry takes the time recorded in the exception context, not the time of logging.
            entry.TimeStamp = exceptionHandlingContext.TimeStamp;
            if (logger.ShouldLog(entry)) logger.Write(entry);
        }

        public string InstanceType
        {
            get
            {
                return typeof(ExceptionLoggingStrategy).Name;
            }
        }

        public void ExecutePostHandler(IStrategyContext context)
        {
            //do nothing
        }
    }
}
