/*
 * Runs exception-handling strategy chains against a handling context and logs each run through the
 * instrumentation service. The public entry points either build an ExceptionHandlingContext or
 * accept one from the caller, then call one of two private HandleExceptionInternal overloads. One
 * resolves semicolon-separated chain names through the catalog and applies the chains in order
 * until one leaves the context handled; the other applies a single chain it is given. Both reuse
 * the context's profiling entry or create one, abort the context and write a separate fault entry
 * if applying a chain throws, and write the profiling entry only when they created it.
 */
using System;
using System.ComponentModel.Composition;
using LorreNor.Catalog;
using LorreNor.CompositeEnvironment;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using LorreNor.TimeService;
using System.Diagnostics;

namespace LorreNor.ExceptionHandling
{
    using Shared;

    /// <summary>
    /// Предоставляет доступ к функциональности обработки исключений.
    /// </summary>
    [ComposablePart(typeof(IExceptionPolicy))]
    [ComposablePart(typeof(IExceptionHandlingInternalService))]
    [ComposablePart(typeof(IExceptionHandlingService))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [PartVisibilityPolicy(PartVisibilityPolicy.Virtual)]
    public sealed class ExceptionHandlingService
        : IExceptionPolicy, IExceptionHandlingInternalService, IExceptionHandlingService
    {
        /// <summary>
        /// Used as the policy name when none is given, and resolved like any other short chain name
        /// under the default ExceptionHandling.Config path; if no such chain exists, the run only
        /// logs a SkipChain checkpoint.
        /// </summary>
        private const string NullPolicies = "null";

        private readonly IReadOnlyServiceCollection services;

        private readonly IInstrumentationService instrumentationService;
        private readonly IStrategyChainService strategyChainService;
        private readonly ICatalogService catalogFactoryService;

        private readonly ITimeService timeService;

        /// <summary>
        /// Instrumentation, strategy chain and catalog services are fetched with Get; the time
        /// service is optional and is replaced by a locally constructed TimeService when it is
        /// missing.
        /// </summary>
        [ImportingConstructor]
        public ExceptionHandlingService(IReadOnlyServiceCollection services)
        {
            if (services == null) throw new ArgumentNullException("services");

            this.services = services;
            instrumentationService = services.Get<IInstrumentationService>();
            strategyChainService = services.Get<IStrategyChainService>();
            catalogFactoryService = this.services.Get<ICatalogService>();

            if (!this.services.TryGet(out timeService))
                // Временное решение, т.к. ссылкаться на общий тип не возможно
                timeService = new TimeService.TimeService();
        }

        /// <summary>
        /// Applies the chains named in policyName in order, stopping after the first one that
        /// leaves the context handled.
        /// </summary>
        private void HandleExceptionInternal(IExceptionHandlingContext context, string policyName)
        {
            if (policyName == null) throw new ArgumentNullException("policyName");

            // Records whether this call supplies the profiling entry; only then does it write the
            // entry at the end, otherwise the entry belongs to the caller.
            var isOuterProfilingEntry = context.ProfilingEntry == null;
            var exceptionHandlingContext = context as ExceptionHandlingContext;
            if (exceptionHandlingContext != null)
            {
                // Only an ExceptionHandlingContext can receive a new entry here; any other context
                // implementation must already carry one or the call fails below.
                exceptionHandlingContext.ProfilingEntry = context.ProfilingEntry ??
                                                          instrumentationService.CreateProfilingEntry(TraceEventType.Warning,
                                                              2,
                                                              "Core-ExcepHandling-HandleException", 100);
            }

            var handlingEntry = context.ProfilingEntry;
            if (handlingEntry == null)
                throw new ArgumentException("ProfilingEntry is null.", "context");

            handlingEntry.AddMonitoringItem("PolicyName", policyName);
            handlingEntry.AddMonitoringItem("Exception", context.ExceptionInstance);

            string chainFullName = null;
            try
            {
                string[] chainNames = policyName.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string chainName in chainNames)
                {
                    if (string.IsNullOrEmpty(chainName)) continue;
                    CatalogAddress chainAddress = chainName.Contains("/")
                                                      ? CatalogAddress.Parse(chainName)
                                                      : CatalogAddress.Parse(
                                                          "logicalCatalog://SystemCatalog/CSC/StrategyChains/ExceptionHandling.Config/" +
                                                          chainName);
                    // Kept outside the try block so that the fault entry can name the chain being
                    // processed when an exception occurs.
                    chainFullName = chainAddress.ToString();

                    IStrategyChain chain;
                    // A chain that cannot be created from the catalog is logged and skipped; the
                    // remaining names are still tried.
                    if (!catalogFactoryService.TryCreateInstance(chainAddress, out chain))
                    {
                        handlingEntry.CreateCheckpoint("SkipChain", TraceEventType.Error, string.Format("Цепочка [{0}] пропущена, т.к. не была найдена.", chainFullName));
                        continue;
                    }
                    handlingEntry.CreateCheckpoint("ChainCreated", TraceEventType.Information, string.Format("Цепочка [{0}] загружена.", chainFullName));

                    // Each chain gets its own strategy context and a fresh PolicyContainer. The
                    // as-cast gives null when the context's service provider is not an
                    // IReadOnlyServiceCollection.
                    var strategyContext =
                        new StrategyContext(handlingEntry,
                                            context.ServiceProvider as IReadOnlyServiceCollection,
                                            new PolicyContainer(), context, "DefaultExceptionHandling") { ImmutabletExisting = true };
                    strategyChainService.ApplyStrategyChain(chain, ApplyDirection.Forward, strategyContext);
                    handlingEntry.CreateCheckpoint("ChainApplied", TraceEventType.Information, string.Format("Цепочка [{0}] применена.", chainFullName))
                        .Add(handlingEntry.CreateItemSnapshot
                                 ("IsHandled", context.IsHandled));
                    // Later chains are not applied once the context is handled.
                    if (context.IsHandled) break;
                }
            }
            catch (Exception exception)
            {
                // Any exception from resolving or applying a chain ends the loop and aborts the
                // context, which clears its handled result. The fault is written at once as its
                // own entry, and the handling entry is raised to Error.
                context.MarkAborted();
                IProfilingEntry exceptionFaultEntry =
                    instrumentationService.CreateProfilingEntry(TraceEventType.Error,
                                                                1,
                                                                "Core-ExcepHandling-HandleExceptionFault", 999);
                exceptionFaultEntry.MessageText = "Аварийный сбой при обработке исключения.";
                exceptionFaultEntry.AddMonitoringItem("ChainName", chainFullName);
                exceptionFaultEntry.AddMonitoringItem("Exception", context.ExceptionInstance);
                exceptionFaultEntry.AddMonitoringItem("AbortException", exception);
                instrumentationService.Write(exceptionFaultEntry);
                handlingEntry.CreateCheckpoint("ChainsApplyFaulted", TraceEventType.Error,
                                               "Аварийный сбой при применении цепочки обработки.");
                handlingEntry.ChangeEventType(TraceEventType.Error);
            }

            handlingEntry.AddMonitoringItem("EH-Context", context);
            handlingEntry.MessageText = context.UserFriendlyMessage;

            // Error and Critical are kept; any other level, even for a handled exception, ends as
            // Warning.
            if (handlingEntry.EventType != TraceEventType.Critical &&
                handlingEntry.EventType != TraceEventType.Error) handlingEntry.ChangeEventType(TraceEventType.Warning);
            if (isOuterProfilingEntry)
                instrumentationService.Write(handlingEntry);
        }

        /// <summary>
        /// Same flow as the policy-name overload, but for one chain given directly, with no catalog
        /// lookup and no early stop.
        /// </summary>
        private void HandleExceptionInternal(IExceptionHandlingContext context, IStrategyChain chain)
        {
            var isOuterProfilingEntry = context.ProfilingEntry == null;
            var exceptionHandlingContext = context as ExceptionHandlingContext;
            if (exceptionHandlingContext != null)
                exceptionHandlingContext.ProfilingEntry = context.ProfilingEntry ??
                                                          instrumentationService.CreateProfilingEntry(
                                                              TraceEventType.Warning,
                                                              2,
                                                              "Core-ExcepHandling-HandleException", 100);

            var handlingEntry = context.ProfilingEntry;
            if (handlingEntry == null)
                throw new ArgumentException("ProfilingEntry is null.", "context");

            handlingEntry.AddMonitoringItem("Chain", chain);
            handlingEntry.AddMonitoringItem("Exception", context.ExceptionInstance);

            try
            {
                var strategyContext =
                    new StrategyContext(handlingEntry, context.ServiceProvider as IReadOnlyServiceCollection,
                                        new PolicyContainer(), context, "DefaultExceptionHandling") { ImmutabletExisting = true };
                strategyChainService.ApplyStrategyChain(chain, ApplyDirection.Forward, strategyContext);
                handlingEntry.CreateCheckpoint("ChainApplied", TraceEventType.Information, "Цепочка применена.")
                    .Add(handlingEntry.CreateItemSnapshot("IsHandled", context.IsHandled));
            }
            catch (Exception exception)
            {
                context.MarkAborted();
                IProfilingEntry exceptionFaultEntry =
                    instrumentationService.CreateProfilingEntry(TraceEventType.Error,
                                                                1,
                                                                "Core-ExcepHandling-HandleExceptionFault", 999);
                exceptionFaultEntry.MessageText = "Аварийный сбой при обработке исключения.";
                exceptionFaultEntry.AddMonitoringItem("ChainName", chain.Name);
                exceptionFaultEntry.AddMonitoringItem("Exception", context.ExceptionInstance);
                exceptionFaultEntry.AddMonitoringItem("AbortException", exception);
                instrumentationService.Write(exceptionFaultEntry);
                handlingEntry.CreateCheckpoint("ChainsApplyFaulted", TraceEventType.Error,
                                               "Аварийный сбой при применении цепочки обработки.");
                handlingEntry.ChangeEventType(TraceEventType.Error);
            }

            handlingEntry.AddMonitoringItem("EH-Context", context);
            handlingEntry.MessageText = context.UserFriendlyMessage;
            // Unlike the policy-name overload, a handled context lowers the entry to Information,
            // even after a fault raised it to Error; an unhandled one keeps its current level.
            if (context.IsHandled) handlingEntry.ChangeEventType(TraceEventType.Information);
            if (isOuterProfilingEntry)
                instrumentationService.Write(handlingEntry);
        }



        #region Members of IExceptionPolicy

        /// <summary>
        /// Returns true when the exception was not handled and the caller should rethrow it. The
        /// context has no history, environment or event name.
        /// </summary>
        bool IExceptionPolicy.HandleException(Exception exceptionToHandle)
        {
            var context = new ExceptionHandlingContext(exceptionToHandle, services, null, null, timeService.GetSystemTime(), null);
            HandleExceptionInternal(context, NullPolicies);
            return !context.IsHandled;
        }

        bool IExceptionPolicy.HandleException(Exception exceptionToHandle, string policyName)
        {
            var context = new ExceptionHandlingContext(exceptionToHandle, services, null, null, timeService.GetSystemTime(), null);
            HandleExceptionInternal(context, policyName ?? NullPolicies);
            return !context.IsHandled;
        }

        /// <summary>
        /// When handled, returns false and leaves exceptionToThrow null. Otherwise it gives the
        /// wrapping exception a strategy set, or else the original exception.
        /// </summary>
        bool IExceptionPolicy.HandleException(Exception exceptionToHandle, string policyName, out Exception exceptionToThrow)
        {
            exceptionToThrow = null;

            var context = new ExceptionHandlingContext(exceptionToHandle, services, null, null, timeService.GetSystemTime(), null);
            HandleExceptionInternal(context, policyName ?? NullPolicies);
            if (context.IsHandled) return false;

            exceptionToThrow = context.IsWrapped ? context.WrapExceptionInstance : exceptionToHandle;
            return true;
        }

        #endregion

        #region Members of IExceptionHandlingService

        /// <summary>
        /// Each call returns a new, independent history; a caller must keep and pass the same
        /// instance to contexts for counts to accumulate.
        /// </summary>
        IExceptionHandlingHistory IExceptionHandlingService.CreateHandlingHistory()
        {
            return new ExceptionHandlingHistory();
        }

        /// <summary>
        /// A null service provider falls back to this service's own collection; the environment is
        /// always null.
        /// </summary>
        IExceptionHandlingContext IExceptionHandlingService.CreateHandlingContext(Exception exceptionToHandle,
                                                                                  IServiceProvider serviceProvider,
                                                                                  IExceptionHandlingHistory history,
                                                                                  string eventName)
        {
            if (exceptionToHandle == null) throw new ArgumentNullException("exceptionToHandle");
            return new ExceptionHandlingContext(exceptionToHandle, serviceProvider ?? services, history,
                                                null, timeService.GetSystemTime(), eventName);
        }

        IExceptionHandlingContext IExceptionHandlingService.CreateHandlingContext(Exception exceptionToHandle,
                                                                                  IServiceProvider serviceProvider,
                                                                                  IExceptionHandlingHistory history,
                                                                                  string eventName,
                                                                                  IProfilingEntry profilingEntry)
        {
            if (exceptionToHandle == null) throw new ArgumentNullException("exceptionToHandle");
            // A context created with a profiling entry makes HandleExceptionInternal treat the
            // entry as the caller's and not write it.
            return new ExceptionHandlingContext(exceptionToHandle, serviceProvider ?? services, history,
                                                null, timeService.GetSystemTime(), eventName) { ProfilingEntry = profilingEntry };
        }

        /// <summary>
        /// A null policyNames falls back to NullPolicies.
        /// </summary>
        void IExceptionHandlingService.HandleException(IExceptionHandlingContext context, string policyNames)
        {
            if (context == null) throw new ArgumentNullException("context");
            HandleExceptionInternal(context, policyNames ?? NullPolicies);
        }

        void IExceptionHandlingInternalService.HandleException(IExceptionHandlingContext context, IStrategyChain chain)
        {
            if (context == null) throw new ArgumentNullException("context");
            if (chain == null) throw new ArgumentNullException("chain");
            HandleExceptionInternal(context, chain);
        }

        #endregion
    }
}
