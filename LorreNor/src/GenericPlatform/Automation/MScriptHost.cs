/*
 * Holds one compiled MScript code frame together with the modules it can reach, and runs its entry
 * function. The constructor registers a fixed set of local modules and instantiates the frame's
 * functions. Any other module key a script asks for goes through IHost.GetModule to ModuleFactory,
 * which wraps a container from the engine's command locator in MScriptGlobalModuleAdapter and
 * caches it in the same concurrent dictionary. TryCall picks the first non-external function,
 * fills its parameters by name from the execution parameters, calls it, unwraps the result to a
 * plain CLR object and writes a profiling entry describing success or failure.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using LorreNor.GenericPlatform.Script.MScript;
using LorreNor.Instrumentation;
using MScript;
using MScript.Runtime;
using MScript.Runtime.ObjectModel;
using System.Linq;
using System.Diagnostics;

namespace LorreNor.GenericPlatform.Automation
{
    /// <summary>
    /// Кэшируемый скомпилированный скрипт
    /// </summary>
    internal sealed class MScriptHost : IHost
    {
        private readonly CodeFrame compiled;
        private readonly ScriptEngineService engineService;
        private readonly InternalScriptExecutionParameters executionParameters;
        private readonly ScriptExecutionContext executionContext;
        private readonly ScriptCommandLocatorService globalCommandLocator;
        /// <summary>
        /// Keyed by module key. The local adapters are added up front and global adapters are added
        /// on demand, so a local key hides any global container with the same name.
        /// </summary>
        private readonly ConcurrentDictionary<string, MModule> modules;
        private readonly IInstrumentationService instrumentationService;
        /// <summary>
        /// Instantiated once per host and reused by every TryCall; the entry function is the first
        /// one here that is not external.
        /// </summary>
        private readonly MFunction[] functions;
        /// <summary>
        /// Counters used by WrapObject. Both are incremented atomically for every wrapped non-null
        /// object, so the first wrapper gets type id 1 and instance id 1, the next gets 2 and 2,
        /// and so on.
        /// </summary>
        private int instanceIndex;
        private int typeIndex;

        public MScriptHost(CodeFrame compiled, MScriptLanguage language, IScriptEngineSanboxService sandboxedEngine,
            InternalScriptExecutionParameters executionParameters, ScriptExecutionContext executionContext)
        {
            this.compiled = compiled;
            this.executionParameters = executionParameters;
            this.executionContext = executionContext;
            engineService = language.Engine;
            instrumentationService = engineService.ServicesHub.InstrumentationService;
            globalCommandLocator = engineService.CommandLocatorService;

            modules = new ConcurrentDictionary<string, MModule>();

            // The dictionary is new and every key is distinct, so each TryAdd succeeds. "test" and
            // "host" each get their own SampleCommandContainer instance.
            modules.TryAdd("Profiling", new MScriptLocalModuleAdapter<IMScriptProfiling>(this, "Profiling", new MScriptProfiling(this, language, sandboxedEngine, executionParameters)));
            modules.TryAdd("context", new MScriptLocalModuleAdapter<MScriptLibrary>(this, "context", new MScriptLibrary(language, sandboxedEngine, executionParameters)));
            modules.TryAdd("test", new MScriptLocalModuleAdapter<SampleCommandContainer>(this, "test", new SampleCommandContainer()));
            modules.TryAdd("host", new MScriptLocalModuleAdapter<SampleCommandContainer>(this, "host", new SampleCommandContainer()));
            modules.TryAdd("Trace", new MScriptLocalModuleAdapter<MScriptTracing>(this, "Trace", new MScriptTracing(instrumentationService)));
            modules.TryAdd("Debug", new MScriptLocalModuleAdapter<MScriptDebugging>(this, "Debug", new MScriptDebugging(instrumentationService)));
            modules.TryAdd("Console", new MScriptLocalModuleAdapter<MScriptConsole>(this, "Console", new MScriptConsole(instrumentationService)));

            functions = Exe.InstantiateFunctions(this, compiled).ToArray();
        }

        public ScriptEngineService EngineService
        {
            get { return engineService; }
        }

        /// <summary>
        /// Получает или задает флаг необходимости трассировки вызовов функций.
        /// </summary>
        public bool TraceCalls { get; set; }

        /// <summary>
        /// Получает или задает флаг необходимости трассировки аргументов функций.
        /// </summary>
        public bool TraceArgs { get; set; }

        public IInstrumentationService InstrumentationService
        {
            get { return instrumentationService; }
        }

        public ScriptExecutionContext ExecutionContext
        {
            get { return executionContext; }
        }

        public bool TryCall(out object result)
        {
            // Starts as an Information entry. Each failure path replaces it with an Error entry,
            // and the finally block writes whichever entry the variable holds last.
            var entry = instrumentationService.CreateProfilingEntry(TraceEventType.Information, 4, Profiling.MadeMessageType("Core-Automation", "Execute"), 100);
            try
            {
                // External functions are skipped; the choice depends only on the order
                // Exe.InstantiateFunctions returned.
                var mFunction = functions.FirstOrDefault(f => !f.IsExternal);
                // With no runnable function the call fails softly: it logs the code frame, returns
                // false and sets result to null. The finally block still writes this error entry.
                if (mFunction == null)
                {
                    entry = instrumentationService.CreateProfilingEntry(TraceEventType.Error, 2, Profiling.MadeMessageType("Core-Automation", "Execute"), 100);
                    entry.AddMonitoringItem("CodeFrame", compiled.ToString());
                    entry.SetMessage("Функций для исполнения в скрипте не найдено.");
                    result = null;
                    return false;
                }

                try
                {
                    // Arguments are bound by parameter name rather than position. The result of
                    // TryGetNamedParameter is ignored, so a missing name passes whatever value the
                    // lookup assigned through TypeHelper.Create.
                    var names = mFunction.GetParameterNames();
                    var parameters = new MObject[names.Length];
                    for (int i = 0; i < names.Length; ++i)
                    {
                        var name = names[i];
                        object parameter;
                        executionParameters.TryGetNamedParameter(name, out parameter);
                        parameters[i] = TypeHelper.Create(this, parameter);
                    }

                    result = mFunction.Call(parameters);

                    MObject mObject;
                    int nesting = 0;
                    // Unwraps nested script objects until a plain CLR value appears or an object
                    // returns itself from ToObject, as the module adapters do. For example, an
                    // MData wrapping a string yields the string after one pass. The counter is
                    // compared before it is incremented, so the exception fires on the 1002nd
                    // unwrap. That exception is caught by the general catch below.
                    while ((mObject = result as MObject) != null)
                    {
                        result = mObject.ToObject();
                        if (result == mObject)
                        {
                            break;
                        }

                        if (nesting++ > 1000)
                            throw new InvalidOperationException("Слишком большая вложенность объектов");
                    }

                    entry.AddMonitoringItem("Function", mFunction.FunctionName);
                    entry.AddMonitoringItem("MFunction", mFunction);
                    entry.AddMonitoringItem("CallResult", result);
                    entry.SetMessage("Скрипт исполнен.");
                    return true;
                }
                catch (MScriptException mex)
                {
                    entry = instrumentationService.CreateProfilingEntry(TraceEventType.Error, 2, Profiling.MadeMessageType("Core-Automation", "Execute"), 100);
                    entry.AddMonitoringItem("Function", mFunction.FunctionName);
                    entry.AddMonitoringItem("MFunction", mFunction);
                    entry.AddMonitoringItem("Exception", mex);
                    entry.SetMessage("Ошибка в скрипте.");
                }
                catch (MScriptRuntimeException mrex)
                {
                    entry = instrumentationService.CreateProfilingEntry(TraceEventType.Error, 2, Profiling.MadeMessageType("Core-Automation", "Execute"), 100);
                    entry.AddMonitoringItem("Function", mFunction.FunctionName);
                    entry.AddMonitoringItem("MFunction", mFunction);
                    entry.AddMonitoringItem("Exception", mrex);
                    entry.SetMessage("Ошибка в скрипте.");
                }
                catch (Exception ex)
                {
                    entry = instrumentationService.CreateProfilingEntry(TraceEventType.Error, 2, Profiling.MadeMessageType("Core-Automation", "Execute"), 100);
                    entry.AddMonitoringItem("Function", mFunction.FunctionName);
                    entry.AddMonitoringItem("MFunction", mFunction);
                    entry.AddMonitoringItem("Exception", ex);
                    entry.SetMessage("Ошибка в скрипте.");
                }
            }
            finally
            {
                // Runs on every path, including the early return when no function is found, so
                // each completed attempt leaves a profiling record.
                instrumentationService.Write(entry);
            }

            result = null;
            return false;
        }

        /// <summary>
        /// Reached only for keys not already in the modules dictionary. An unknown key throws
        /// KeyNotFoundException and nothing is cached. Under concurrent GetOrAdd calls this factory
        /// may run more than once, but only one adapter is stored.
        /// </summary>
        private MModule ModuleFactory(string moduleKey)
        {
            ScriptModuleContainer moduleContainer;
            if (globalCommandLocator.TryGetModuleContainer(moduleKey, out moduleContainer))
                return new MScriptGlobalModuleAdapter(this, moduleContainer);

            throw new System.Collections.Generic.KeyNotFoundException("Модуль с именем: [" + moduleKey + "] не найден");
        }

        /// <summary>
        /// The host itself exposes no methods. Method lookups are answered by the module adapters
        /// instead.
        /// </summary>
        public bool TryGetInvoker(MObject mObject, string methodName, out IMethodInvoker methodInvoker)
        {
            methodInvoker = null;
            return false;
        }

        MModule IHost.GetModule(string moduleKey)
        {
            return modules.GetOrAdd(moduleKey, ModuleFactory);
        }

        MObject IHost.GetObject(int dataTypeId, int instanceId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null maps to the shared MNil instance. Every other call creates a new wrapper with fresh
        /// ids, so wrapping the same object twice gives two distinct MData objects.
        /// </summary>
        MObject IHost.WrapObject(object instance)
        {
            if (instance == null)
                return MNil.Instance;

            return new MData(this, Interlocked.Increment(ref typeIndex), Interlocked.Increment(ref instanceIndex), instance);
        }

        /// <summary>
        /// Minimal script wrapper around a CLR object. ToObject returns the instance, which ends
        /// TryCall's unwrap loop. Field access and type queries throw NotSupportedException. The
        /// instance is never null here because WrapObject handles null first.
        /// </summary>
        private class MData: MScript.Runtime.ObjectModel.MData
        {
            private readonly object instance;

            public MData(IHost host, int dataTypeId, int instanceId, object instance) : base(host, dataTypeId, instanceId)
            {
                this.instance = instance;
            }

            public override object ToObject()
            {
                return instance;
            }

            protected override string GetTypeName()
            {
                return instance.GetType().FullName;
            }

            protected override MObject OpGetField(string name)
            {
                throw new NotSupportedException();
            }

            protected override MObject OpGetMType()
            {
                throw new NotSupportedException();
            }
        }
    }
}
