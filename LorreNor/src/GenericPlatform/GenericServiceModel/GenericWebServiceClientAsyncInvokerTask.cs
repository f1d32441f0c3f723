/*
 * Two internal abstract bases for a web service client. The first is an invoker task with a
 * response result, a ReadResponse step and a disposed flag. The second is a set of request
 * parameters that only subclasses can fill, plus a profiling hook.
 */
using System;
using System.Diagnostics;
using System.IO;
using LorreNor.Instrumentation;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    internal abstract class GenericWebServiceClientAsyncInvokerTask : IDisposable
    {
        /// <summary>
        /// Volatile, so a Dispose on one thread is seen by reads of the flag on other threads.
        /// </summary>
        protected volatile bool IsDisposed = false;

        public abstract GenericWebServiceClientInvokerResponseResult ResponseResult { get; }

        public abstract int ReadResponse(Stream stream, long count, out bool continueRead);

        /// <summary>
        /// Overrides must call this base method, because only it sets IsDisposed.
        /// </summary>
        public virtual void Dispose()
        {
            this.IsDisposed = true;
        }
    }


    internal abstract class GenericWebServiceClientInvokerRequestParameters
    {
        public IProfilingEntry TraceEntry { get; protected set; }

        public string RequestMethod { get; protected set; }

        public System.Collections.Specialized.NameValueCollection RequestHeaders { get; protected set; }

        public string RequestFlags { get; protected set; }

        public string ReferrerUrl { get; protected set; }

        public string ReferrerPolicy { get; protected set; }

        public string ResourceType { get; protected set; }

        public bool HasData { get; protected set; }

        public GenericWebServiceRequestTransitionType TransitionType { get; protected set; }

        public abstract void WriteProfilingEvent(string methodName, string actionName, TraceEventType eventType, string message, Exception exception = null);
    }
}
