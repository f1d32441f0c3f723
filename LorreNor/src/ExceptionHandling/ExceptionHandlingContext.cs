/*
 * Holds one exception being handled, with its service provider, history, environment, time stamp
 * and the results that strategies register on it. Results are kept at most one per exact runtime
 * type, and each ExceptionHandlingResult is tied to its context by a weak reference so that it
 * cannot join another context. IsHandled and IsAborted are derived from the registered results:
 * MarkHandled adds or sets a HandledExceptionHandlingResult, and MarkAborted clears it and adds an
 * AbortExceptionHandlingResult. Results exposes a read-only view over the same list, so callers
 * see later additions but cannot change the list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace LorreNor.ExceptionHandling
{
    using LorreNor.Instrumentation;

    [Serializable]
    internal sealed class ExceptionHandlingContext : IExceptionHandlingContext
    {
        private readonly ICollection<IExceptionHandlingResult> readonlyResults;
        private readonly List<IExceptionHandlingResult> results = new List<IExceptionHandlingResult>();

        public ExceptionHandlingContext(
            Exception ex,
            System.IServiceProvider serviceProvider,
            IExceptionHandlingHistory history,
            Shared.IDataContext environment,
            DateTime timeStamp,
            string eventName)
        {
            // Only the exception and the service provider are required; history, environment and
            // event name may be null.
            if (serviceProvider == null) throw new ArgumentNullException("serviceProvider");
            if (ex == null) throw new ArgumentNullException("ex");

            ExceptionInstance = ex;
            ServiceProvider = serviceProvider;
            Environment = environment;
            History = history;
            TimeStamp = timeStamp;
            EventName = eventName;
            readonlyResults = new ReadOnlyCollection<IExceptionHandlingResult>(results);
        }

        #region Members of IExceptionHandlingContext01

        /// <summary>
        /// Returns true when the given instance is, or becomes, the context's result for its type.
        /// An ExceptionHandlingResult that already has an owner is accepted only if that owner is
        /// this context, and it is not added again. Otherwise a second, different instance of a
        /// type already present is refused: registering a new DiagnosticResult when one exists
        /// returns false and keeps the first. A new ExceptionHandlingResult is bound to this
        /// context before it is appended.
        /// </summary>
        public bool TryRegisterResult(IExceptionHandlingResult result)
        {
            if (result == null) throw new ArgumentNullException("result");

            var handlingResult = result as ExceptionHandlingResult;
            if (handlingResult != null && handlingResult.OwnerReference != null)
                return ReferenceEquals(handlingResult.OwnerReference.Target, this);

            IExceptionHandlingResult currentResult =
                results.FirstOrDefault(r => r.GetType() == result.GetType());
            if (currentResult == null)
            {
                if (handlingResult != null)
                    handlingResult.OwnerReference = new WeakReference(this);

                results.Add(result);
                return true;
            }
            return ReferenceEquals(currentResult, result);
        }

        /// <summary>
        /// Matches the exact runtime type only, so a result of a derived type is not found; when
        /// nothing matches, result is left at its default.
        /// </summary>
        public bool TryGetResult<TResult>(out TResult result) where TResult : IExceptionHandlingResult
        {
            result = (TResult)results.FirstOrDefault(r => r.GetType() == typeof(TResult));
            return result != null;
        }

        public bool TryGetResult(Type resultType, out IExceptionHandlingResult result)
        {
            result = results.FirstOrDefault(r => r.GetType() == resultType);
            return result != null;
        }

        /// <summary>
        /// True also when no result of TResult is registered, because All over an empty sequence is
        /// true.
        /// </summary>
        public bool ValidateResult<TResult>(Func<TResult, bool> condition)
            where TResult : IExceptionHandlingResult
        {
            bool result = results.
                Where(r => r.GetType() == typeof(TResult)).
                All(r => condition((TResult)r));
            return result;
        }

        public bool ValidateResult<TResult>()
            where TResult : IExceptionHandlingResult
        {
            bool result = results.
                Where(r => r.GetType() == typeof(TResult)).
                All(r => r.IsHandled);
            return result;
        }

        public bool Contains<TResult>()
        {
            bool result = results.Any(r => r.GetType() == typeof(TResult));
            return result;
        }

        public Exception ExceptionInstance { get; private set; }

        public DateTime TimeStamp { get; private set; }

        public string EventName { get; set; }

        public string UserFriendlyMessage { get; set; }

        public Exception WrapExceptionInstance { get; set; }

        public ICollection<IExceptionHandlingResult> Results { get { return readonlyResults; } }

        [RealtimeMonitoringIgnore]
        public System.IServiceProvider ServiceProvider { get; private set; }

        [RealtimeMonitoringIgnore]
        public LorreNor.Shared.IDataContext Environment { get; private set; }

        /// <summary>
        /// MarkAborted always leaves the abort result unhandled, so after it this stays true unless
        /// something later sets that result's IsHandled.
        /// </summary>
        public bool IsAborted
        {
            get
            {
                AbortExceptionHandlingResult abortResult;
                return TryGetResult(out abortResult) && !abortResult.IsHandled;
            }
        }

        public bool IsHandled
        {
            get
            {
                // Any registered result with IsHandled set counts, not only
                // HandledExceptionHandlingResult; a DiagnosticResult marked handled makes the
                // whole context handled.
                return results.Any(i => i.IsHandled) && results.Count > 0;
            }
        }

        public bool IsWrapped { get { return WrapExceptionInstance != null; } }

        public IExceptionHandlingHistory History { get; private set; }

        [RealtimeMonitoringIgnore]
        public IProfilingEntry ProfilingEntry { get; internal set; }

        /// <summary>
        /// Refused once the context is aborted. Otherwise registers a new handled result, returning
        /// whether registration succeeded, or sets the flag on the one already present.
        /// </summary>
        public bool MarkHandled()
        {
            if (IsAborted) return false; // Если флаг выставлен - игнорируем запрос.

            HandledExceptionHandlingResult handlingResult;
            if (!TryGetResult(out handlingResult))
            {
                handlingResult = new HandledExceptionHandlingResult { IsHandled = true };
                return TryRegisterResult(handlingResult);
            }

            handlingResult.IsHandled = true;
            return handlingResult.IsHandled;
        }

        /// <summary>
        /// The handled result, if any, is cleared first, so IsHandled stays true afterwards only if
        /// some other result is marked handled. The return value of TryRegisterResult is not
        /// checked here.
        /// </summary>
        public void MarkAborted(Exception inducedException = null)
        {
            HandledExceptionHandlingResult handlingResult;
            if (TryGetResult(out handlingResult)) handlingResult.IsHandled = false;

            AbortExceptionHandlingResult abortResult;
            if (!TryGetResult(out abortResult))
            {
                abortResult = new AbortExceptionHandlingResult();
                TryRegisterResult(abortResult);
            }
            abortResult.IsHandled = false;
            abortResult.InducedException = inducedException;
        }

        #endregion
    }
}
