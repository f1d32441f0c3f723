/*
 * Two strategies for exception-handling chains, both reading the exception-handling context from
 * the strategy context. HandleExceptionStrategy marks the exception handled in its pre-handler and
 * sets Complete on the strategy context. LogExceptionInfoStrategy, in its post-handler, writes the
 * exception, its handled state and user-friendly message through the instrumentation service taken
 * from the context's service provider.
 */
using LorreNor.Shared;
using System.Runtime.CompilerServices;

namespace LorreNor.ExceptionHandling
{
    using LorreNor.Instrumentation;
    using LorreNor.Shared;

    /// <summary>
    /// Стратегия обработки исключений по умолчанию.
    /// </summary>
    public class HandleExceptionStrategy : IStrategy
    {
        #region Implementation of IStrategy

        public string InstanceType { get { return GetType().FullName; } }

        public void ExecutePreHandler(IStrategyContext context)
        {
            // MarkHandled refuses on an aborted context and its result is ignored here; Complete
            // is set in either case.
            context.GetExceptionHandlingContext().MarkHandled();
            context.Complete = true;
        }

        public void ExecutePostHandler(IStrategyContext context)
        {
        }

        #endregion
    }

    /// <summary>
    /// Стратегия записи информации об исключении в журнал приложения.
    /// </summary>
    public sealed class LogExceptionInfoStrategy : IStrategy
    {
        #region Implementation of IStrategy

        public string InstanceType { get { return GetType().FullName; } }

        public void ExecutePreHandler(IStrategyContext context)
        {
        }

        /// <summary>
        /// Logs IsHandled as it stands when the post-handler runs. Nothing is written when the
        /// service provider has no instrumentation service.
        /// </summary>
        public void ExecutePostHandler(IStrategyContext context)
        {
            IExceptionHandlingContext exceptionHandlingContext = context.GetExceptionHandlingContext();
            var instrumentationService =
                (IInstrumentationService)exceptionHandlingContext.ServiceProvider.GetService(typeof(IInstrumentationService));
            if (instrumentationService != null)
                instrumentationService.Write
                    (
                        ExceptionHandlingLoggingEvents.LogException,
                        e => e.AddExceptionInfo
                            (
                                exceptionHandlingContext.ExceptionInstance,
                                exceptionHandlingContext.IsHandled,
                                "PrimaryException",
                                exceptionHandlingContext.UserFriendlyMessage
                            )
                    );
        }

        #endregion
    }


}
