/*
 * Exposes profiling switches to scripts. TraceCalls and TraceArgs set the matching flags on the
 * MScriptHost, which MScriptMethodInvoker reads on each call to choose entry severity and whether
 * arguments and results are recorded. The constructor also captures the engine's cancellation
 * token and services hub.
 */
using System;
using LorreNor.Instrumentation;
using MScript;
using MScript.Runtime.ObjectModel;
using System.Threading;
using LorreNor.GenericPlatform;

namespace LorreNor.GenericPlatform.Automation
{
    internal sealed class MScriptProfiling: IMScriptProfiling
    {
        private readonly MScriptHost mScriptHost;
        private readonly IScriptEngineSanboxService engineSanboxService;
        private GenericServicesHub servicesHub;
        private CancellationToken cancellationToken;

        public MScriptProfiling(MScriptHost mScriptHost, MScriptLanguage language, IScriptEngineSanboxService engineSanboxService, InternalScriptExecutionParameters executionParameters)
        {
            if (engineSanboxService == null)
                throw new ArgumentNullException("engineSanboxService");
            this.mScriptHost = mScriptHost;
            this.engineSanboxService = engineSanboxService;
            this.cancellationToken = language.Engine.CancellationToken;
            this.servicesHub = language.Engine.ServicesHub;
        }

        /// <summary>
        /// Takes effect for calls made after it through invokers bound to this host.
        /// </summary>
        public void TraceCalls(bool enabled)
        {
            mScriptHost.TraceCalls = enabled;
        }

        public void TraceArgs(bool enabled)
        {
            mScriptHost.TraceArgs = enabled;
        }
    }
}
