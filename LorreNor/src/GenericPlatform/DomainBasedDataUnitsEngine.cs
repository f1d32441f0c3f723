/*
 * Builds one container per DataUnitsMetadata by closing TypedContainer over the metadata's unit
 * type, and each container scans that type for methods marked with DataUnitsProviderAttribute,
 * wrapping each as a bound provider or an error provider. The constructor registers every
 * error-free provider with the shared DataUnitsEngine, turns a registration conflict into a
 * DataUnitProviderConflictException, and hands all failed providers back through the out list.
 * Containers are grouped by domain address text, ignoring case, and InitializeSandbox must run for
 * a domain before GetDataUnit, because it supplies the sandbox service the container uses to find
 * its performer. GetDataUnit asks that performer to build an environment through
 * PerformCreateEnvironmentFactory. DataUnit.InvokeProvider later creates a new TDataUnits, calls
 * the bound method and writes one profiling entry per call.
 */
using LorreNor.Catalog;
using LorreNor.GenericHost;
using LorreNor.GenericPlatform.Entities;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Инфраструктура элементов данных, ручного исполнения. Реализует интерфейс IDataUnitsEngine.
    /// Дополнительно определяет свойство DataUnitsEngine, позволяющее получить движок исполнения
    /// элементов данных в типизированной форме. Свойство Key, возвращает фиксированное значение
    /// "GenericPlatformDataUnitsEngine"
    /// </summary>
    internal class DomainBasedDataUnitsEngine : IDataUnitsEngine
    {
        /// <summary>
        /// Maps domain address text to the containers built for that domain; the comparer ignores
        /// case, so "A.B" and "a.b" share one list. It is filled only by the constructor and read
        /// only by InitializeSandbox.
        /// </summary>
        private readonly Dictionary<string, List<DataUnitsContainer>> providerContainers;

        #region IDataUnitsEngine

        /// <summary>
        /// Processes metadata entries in list order. errorProviderMetadatas receives each provider
        /// that already carried an error or lost a registration conflict; providers that register
        /// successfully are left out. An empty metadata list gives an engine with no containers and
        /// an empty error list.
        /// </summary>
        public DomainBasedDataUnitsEngine(
            DataUnitsEngine dataUnitsEngine,
            GenericServicesHub servicesHub,
            IList<DataUnitsMetadata> dataUnitsMetadatas,
            out IList<IDataUnitProviderInstance> errorProviderMetadatas)
        {
            // Must be set before any container is created, because TypedContainer's constructor
            // calls engine.DataUnitsEngine.RegiterDataUnitToken on this instance while scanning
            // methods.
            this.DataUnitsEngine = dataUnitsEngine;

            this.providerContainers = new Dictionary<string, List<DataUnitsContainer>>(StringComparer.OrdinalIgnoreCase);
            errorProviderMetadatas = new List<IDataUnitProviderInstance>();

            // Создадим контейнеры для этих элементов данных
            foreach (DataUnitsMetadata unitsMetadata in dataUnitsMetadatas)
            {
                // Создаем контейнер
                DataUnitsContainer dataUnitsContainer = CreateUnitsContainer(this, servicesHub, unitsMetadata);

                // Зарегистрируем все провайдеры из этого контейнера
                foreach (var dataUnitProviderInstance in dataUnitsContainer.Providers)
                {
                    // A provider whose Error is already set, from a failed signature check or a
                    // failed delegate binding, is never offered for registration and goes straight
                    // to the error list.
                    if (dataUnitProviderInstance.Error == null)
                    {
                        // On false, the out value describes the registration that blocks this one
                        // and becomes part of the conflict exception.
                        if (dataUnitsEngine.RegisterProviderInstance(dataUnitProviderInstance, out DataUnitProviderInstanceContext conflictInstance))
                        {
                            continue;
                        }

                        // After this the provider looks like any other failed provider: it is
                        // reported through the error list but still stays in its container's
                        // Providers.
                        dataUnitProviderInstance.Error = new DataUnitProviderConflictException(conflictInstance);
                    }

                    errorProviderMetadatas.Add(dataUnitProviderInstance);
                }

                // Зарегистрируем контейнер в нашей локальной структуре компонента домена
                string dataUnitDomain = dataUnitsContainer.UnitsMetadata.DataUnitsDomainAddress.ToString();
                // The key is built with the same address text form (CatalogAddress.ToString) that
                // InitializeSandbox callers must pass, otherwise lookups miss.
                if (!this.providerContainers.TryGetValue(dataUnitDomain, out List<DataUnitsContainer> dataUnitDomainContainers))
                {
                    dataUnitDomainContainers = new List<DataUnitsContainer>();
                    this.providerContainers.Add(dataUnitDomain, dataUnitDomainContainers);
                }

                // Metadata entries sharing a domain address append to one list, so one
                // InitializeSandbox call initializes all of them.
                dataUnitDomainContainers.Add(dataUnitsContainer);
            }
        }

        /// <summary>
        /// The unit type is known only from metadata, so TypedContainer&lt;&gt; is closed at run
        /// time and Activator matches the (engine, IServiceProvider, metadata) constructor. If the
        /// type breaks the DataUnits/new() constraint, MakeGenericType throws, and nothing here
        /// catches it, so the engine constructor fails.
        /// </summary>
        public static DataUnitsContainer CreateUnitsContainer(DomainBasedDataUnitsEngine engine, IReadOnlyServiceCollection serviceCollection, DataUnitsMetadata unitsMetadata)
        {
            Type unitType = unitsMetadata.GetUnitType();
            Type infrastructureType = typeof(TypedContainer<>).MakeGenericType(unitType);

            DataUnitsContainer dataUnitsContainer = (DataUnitsContainer)Activator.CreateInstance(infrastructureType, engine, serviceCollection, unitsMetadata);

            return dataUnitsContainer;
        }

        public DataUnitsEngine DataUnitsEngine { get; }

        /// <summary>
        /// An unknown domain address is ignored without error. The address must have the same text
        /// as the key built in the constructor, apart from case. Calling this again for a domain
        /// replaces the sandbox and services held by each of its containers.
        /// </summary>
        public void InitializeSandbox(string domainAddress, IServiceCollection domainServiceCollection, ISandboxService sandboxService)
        {
            if (this.providerContainers.TryGetValue(domainAddress, out List<DataUnitsContainer> dataUnitContainers))
            {
                foreach (DataUnitsContainer container in dataUnitContainers)
                {
                    container.Initialize(sandboxService, domainServiceCollection);
                }
            }
        }

        #endregion

        #region IEnginePlugin

        public string Key => "GenericPlatformDataUnitsEngine";

        #endregion

        /// <summary>
        /// The runnable unit returned by GetDataUnit; it pairs a provider instance with the
        /// environment built for that request.
        /// </summary>
        private sealed class DataUnit<TDataUnits, TParameter, TResult> : Entities.DataUnit<TParameter, TResult>
            where TDataUnits : Entities.DataUnits, new()
        {
            private readonly DataUnitProviderInstance<TDataUnits, TParameter, TResult> dataUnitProviderInstance;
            private readonly DataUnitsEnvironment environment;

            public DataUnit(DataUnitProviderInstance<TDataUnits, TParameter, TResult> dataUnitProviderInstance,
                DataUnitProviderMetadata<TParameter, TResult> metadata,
                DataUnitsEnvironment environment,
                DataUnitParameter<TParameter> parameter)
                : base(metadata, parameter)
            {
                this.dataUnitProviderInstance = dataUnitProviderInstance;
                this.environment = environment;
            }

            /// <summary>
            /// The parameter is read first; if that throws, the provider is never called and the
            /// result is a failed one with default parameter and result, logged at Error level.
            /// Exceptions from the provider itself are caught inside
            /// DataUnitProviderInstance.InvokeProvider and come back as failed results, so a
            /// profiling entry is written on both paths.
            /// </summary>
            protected override DataUnitResult<TParameter, TResult> InvokeProvider(DataUnitParameter<TParameter> parameter, int version)
            {
                // Level 4 with the message type part "Invoke"; without an instrumentation service
                // WriteProfilingEntry skips the write.
                IProfilingEntry profilingLog = this.environment.CreateProfilingEntry(4, "Invoke");

                TParameter parameterValue;
                try
                {
                    parameterValue = parameter.GetParameter();
                }
                catch (Exception parameterException)
                {
                    DataUnitProviderExecuteException unitProcessingException = new DataUnitProviderExecuteException(
                        $"При получении параметра для исполнения провайдера [{this.DataUnitToken.Key}] возникло исключение.", parameterException);

                    DataUnitResult<TParameter, TResult> exceptionResult = new DataUnitResult<TParameter, TResult>(
                        succeededExecution: false,
                        exception: unitProcessingException,
                        version: version,
                        result: default(TResult),
                        parameter: default(TParameter));

                    profilingLog.AddMonitoringItem("Result", exceptionResult);
                    profilingLog.AddMonitoringItem("Exception", unitProcessingException);
                    profilingLog.SetMessage("Ошибка получения параметра для исполнения провайдера", TraceEventType.Error);
                    this.environment.WriteProfilingEntry(profilingLog);

                    return exceptionResult;
                }

                // Allow to throw possible exception
                DataUnitResult<TParameter, TResult> result = this.dataUnitProviderInstance.InvokeProvider(this.environment, profilingLog, parameterValue, version);

                // The same entry has already received the message set inside the provider call, so
                // each invocation writes a single entry.
                profilingLog.AddMonitoringItem("Result", result);
                this.environment.WriteProfilingEntry(profilingLog);

                return result;
            }
        }

        /// <summary>
        /// One provider method bound to TDataUnits with its concrete parameter and result types,
        /// created by reflection in TryCreateProviderInstance. It creates DataUnits objects on
        /// demand and builds a DataUnit for each request.
        /// </summary>
        private class DataUnitProviderInstance<TDataUnits, TParameter, TResult> : IDataUnitProviderInstance<TParameter, TResult>
            where TDataUnits : Entities.DataUnits, new()
        {
            private readonly TypedContainer<TDataUnits> container;
            private readonly CallProviderAction callProviderAction;

            internal DataUnitProviderInstance(DataUnitToken dataUnitToken, MethodInfo methodInfo, TypedContainer<TDataUnits> container)
            {
                this.DataUnitToken = dataUnitToken;
                this.container = container;

                // Binds an open instance delegate whose first argument is the DataUnits instance.
                // This only succeeds when the method belongs to TDataUnits or a base of it and its
                // parameter types match the generic arguments exactly, and TryCreateProviderInstance
                // catches that failure.
                this.callProviderAction = (CallProviderAction)methodInfo.CreateDelegate(typeof(CallProviderAction));
                this.ProviderDescription = methodInfo.ToString();
            }

            /// <summary>
            /// Open-instance delegate shape: the DataUnits object comes first, then the method's
            /// four parameters in order, with result and exception as out parameters.
            /// </summary>
            private delegate bool CallProviderAction(TDataUnits instance, DataUnitsEnvironment environment, TParameter parameter, out TResult result, out Exception exception);

            /// <summary>
            /// A new TDataUnits is created for every call, so instance fields of the DataUnits
            /// class do not persist between invocations. The method's bool and out exception pass
            /// into the result unchanged. Only a thrown exception is turned into succeededExecution
            /// false, and here the parameter is kept, unlike the parameter-read failure in
            /// DataUnit.
            /// </summary>
            public DataUnitResult<TParameter, TResult> InvokeProvider(DataUnitsEnvironment environment, IProfilingEntry profilingEntry, TParameter parameter, int version)
            {
                try
                {
                    TDataUnits dataUnits = new TDataUnits();
                    bool executeResult = this.callProviderAction(dataUnits, environment, parameter, out TResult result, out Exception exception);

                    // Set whenever the call returns, even if the method itself returned false.
                    profilingEntry.SetMessage("Провайдер вызван успешно");

                    return new DataUnitResult<TParameter, TResult>(executeResult, exception, version, result, parameter);
                }
                catch (Exception exception)
                {
                    profilingEntry.AddMonitoringItem("Exception", exception);
                    profilingEntry.SetMessage("Возникло исключение при исполнении провайдера", TraceEventType.Error);

                    return new DataUnitResult<TParameter, TResult>(
                        succeededExecution: false, exception: exception, version: version, result: default(TResult), parameter: parameter);
                }
            }

            public DataUnitToken DataUnitToken { get; }

            public Type ParameterType => typeof(TParameter);

            public Type ResultType => typeof(TResult);

            public string ProviderDescription { get; }

            /// <summary>
            /// Null after construction. The engine constructor sets it when registration conflicts.
            /// </summary>
            public Exception Error { get; set; }

            /// <summary>
            /// Each call creates a new scenario, a new task key and a new environment through the
            /// performer at the container's address. PerformTaskKeyGenerator must be resolvable
            /// from the container's service provider, and InitializeSandbox must have run for the
            /// domain. If the performer refuses the request, InfrastructureException is thrown.
            /// </summary>
            public DataUnit<TParameter, TResult> GetDataUnit(DataUnitProviderMetadata<TParameter, TResult> metadata, DataUnitParameter<TParameter> parameter)
            {
                // Создаем сценарий для исполнения элемента данных
                ScenarioContext scenario = new ScenarioContext("ControlUiUnitService-ControlUiUnit[" + typeof(TDataUnits).FullName + "]" + "-" + this.DataUnitToken.Key, new object[] { this });

                // Регистрируем задание на исполнение как рабочую область для получения окружения исполнения
                PerformTaskKeyGenerator taskKeyGenerator = (PerformTaskKeyGenerator)this.container.ServiceProvider.GetService(typeof(PerformTaskKeyGenerator));
                long performTaskKey = taskKeyGenerator.CreateKey();

                PerformCreateEnvironmentFactory request = new PerformCreateEnvironmentFactory(scenario, performTaskKey, this);

                IGenericPlatformEnviHolderSandboxPluginService performerService = this.container.GetPerformerService();
                if (!performerService.TryCreateEnviHolder(request, out GenericPlatformPerformResult performResult))
                    throw new InfrastructureException("Ошибка регистрации задания на исполнение");

                // RunTask below returns a PerformResult holding the environment, and this cast
                // expects that object back from the performer.
                PerformCreateEnvironmentFactory.PerformResult environmentResult = (PerformCreateEnvironmentFactory.PerformResult)performResult;
                DataUnitsEnvironment environment = environmentResult.Environment;

                return new DataUnit<TDataUnits, TParameter, TResult>(this, metadata, environment, parameter);
            }

            /// <summary>
            /// The environment passed to provider methods. It exposes the task's child service
            /// collection and writes profiling through the IInstrumentationService looked up once
            /// at construction. If that service is absent, CreateProfilingEntry returns the null
            /// entry and WriteProfilingEntry does nothing.
            /// </summary>
            private class DataUnitsEnvironmentImplementation : DataUnitsEnvironment
            {
                private const string ProfilingMessageType = "DataUnit";

                private readonly DataUnitProviderInstance<TDataUnits, TParameter, TResult> dataUnitProviderInstance;
                private readonly IReadOnlyServiceCollection serviceCollectionAdapter;
                private readonly IInstrumentationService instrumentationService;

                public DataUnitsEnvironmentImplementation(
                    DataUnitProviderInstance<TDataUnits, TParameter, TResult> dataUnitProviderInstance, IReadOnlyServiceCollection serviceCollectionAdapter)
                {
                    this.dataUnitProviderInstance = dataUnitProviderInstance;
                    this.serviceCollectionAdapter = serviceCollectionAdapter;
                    this.instrumentationService = (IInstrumentationService)serviceCollectionAdapter.GetService(typeof(IInstrumentationService));
                }

                public override DataUnitToken DataUnitToken => this.dataUnitProviderInstance.DataUnitToken;

                internal override IReadOnlyServiceCollection GetServiceCollectionInternal() => this.serviceCollectionAdapter;

                internal override IProfilingEntry CreateProfilingEntry(int level, string messageTypePart)
                {
                    IInstrumentationService instrumentationService = this.instrumentationService;
                    if (instrumentationService == null)
                        return NullProfilingEntry.NullEntry;

                    // The unit key is the last part of the message type, so profiling entries are
                    // separated per data unit.
                    string messageType = Profiling.MadeMessageType(
                        "Core", ProfilingMessageType, messageTypePart, this.dataUnitProviderInstance.DataUnitToken.Key);
                    // Created at Information level; DataUnit.InvokeProvider and the provider call
                    // raise it to Error through SetMessage on failure.
                    IProfilingEntry profilingEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Information, level, messageType, 0);

                    // Дополняем необходимым объемом информацией
                    profilingEntry.AddMonitoringItem("UnitToken", this.dataUnitProviderInstance.DataUnitToken);
                    profilingEntry.AddMonitoringItem("ParameterType", typeof(TParameter));
                    profilingEntry.AddMonitoringItem("ResultType", typeof(TResult));

                    return profilingEntry;
                }

                internal override void WriteProfilingEntry(IProfilingEntry profilingEntry)
                {
                    IInstrumentationService instrumentationService = this.instrumentationService;
                    if (instrumentationService != null)
                        instrumentationService.Write(profilingEntry);
                }
            }

            /// <summary>
            /// The request handed to the performer; the base receives the scenario, the task key
            /// and the container address as text. CreateTask builds a task from the temporary
            /// sandbox environment, and RunTask turns that task into the environment returned in
            /// PerformResult.
            /// </summary>
            [Serializable]
            private class PerformCreateEnvironmentFactory : GenericPlatformEnviHolderFactory
            {
                private readonly DataUnitProviderInstance<TDataUnits, TParameter, TResult> dataUnitProviderInstance;

                public PerformCreateEnvironmentFactory(ScenarioContext scenario, long taskKey, DataUnitProviderInstance<TDataUnits, TParameter, TResult> dataUnitProviderInstance)
                    : base(scenario, taskKey, (string)dataUnitProviderInstance.container.UnitsMetadata.DataUnitsContainerAddress)
                {
                    this.dataUnitProviderInstance = dataUnitProviderInstance;
                }

                public override GenericPlatformPerformingTask CreateTask(SandboxTemporaryEnvironment temporaryEnvironment)
                {
                    return new PerformingTask(this.TaskKey, this.dataUnitProviderInstance, temporaryEnvironment);
                }

                public override GenericPlatformPerformResult RunTask(GenericPlatformPerformingTask task)
                {
                    DataUnitsEnvironment environment = ((PerformingTask)task).CreateEnvironment();
                    return new PerformResult(environment);
                }

                /// <summary>
                /// Commands are accepted without any action and answered with Unspecified.
                /// </summary>
                public override bool TryPerformCommand(GenericPlatformPerformingTask task, GenericPlatformPerformCommand command, out GenericPlatformPerformResult result)
                {
                    result = GenericPlatformPerformResult.Unspecified;
                    return true;
                }

                /// <summary>
                /// A null task is accepted. Any other task must be a PerformingTask from
                /// CreateTask, otherwise the cast throws InvalidCastException.
                /// </summary>
                public override bool TryDisposeEnviHolder(GenericPlatformPerformingTask task, out GenericPlatformPerformResult result)
                {
                    if (task == null)
                    {
                        result = GenericPlatformPerformResult.Unspecified;
                        return true;
                    }

                    PerformingTask performingTask = (PerformingTask)task;
                    performingTask.DisposeControl();

                    result = GenericPlatformPerformResult.Unspecified;
                    return true;
                }

                /// <summary>
                /// Holds the task key and a child service collection of the temporary environment,
                /// named from the unit key and task key; key "Price" with task 42 gives "Price:
                /// 42".
                /// </summary>
                private class PerformingTask : GenericPlatformPerformingTask
                {
                    private readonly long key;
                    private readonly DataUnitProviderInstance<TDataUnits, TParameter, TResult> dataUnitProviderInstance;
                    private readonly IReadOnlyServiceCollection taskEnvironment;

                    public PerformingTask(long key, DataUnitProviderInstance<TDataUnits, TParameter, TResult> dataUnitProviderInstance, SandboxTemporaryEnvironment temporaryEnvironment)
                    {
                        this.key = key;
                        this.dataUnitProviderInstance = dataUnitProviderInstance;

                        this.taskEnvironment = temporaryEnvironment.CreateChildPublicServiceCollection(dataUnitProviderInstance.DataUnitToken.Key + ": " + this.key);
                    }

                    /// <summary>
                    /// Every call creates a new environment over the same child collection.
                    /// </summary>
                    public DataUnitsEnvironment CreateEnvironment()
                    {
                        DataUnitsEnvironmentImplementation environment = new DataUnitsEnvironmentImplementation(this.dataUnitProviderInstance, this.taskEnvironment);
                        return environment;
                    }

                    public void DisposeControl()
                    {
                    }
                }

                /// <summary>
                /// Carries the environment created by RunTask back to GetDataUnit.
                /// </summary>
                [Serializable]
                public sealed class PerformResult : GenericPlatformPerformResult
                {
                    private readonly DataUnitsEnvironment environment;

                    public PerformResult(DataUnitsEnvironment environment)
                    {
                        this.environment = environment;
                    }

                    public DataUnitsEnvironment Environment => this.environment;
                }
            }
        }

        /// <summary>
        /// A non-generic base, so the engine can keep containers of different TDataUnits in one
        /// list.
        /// </summary>
        internal abstract class DataUnitsContainer
        {
            public abstract ReadOnlyCollection<IDataUnitProviderInstance> Providers { get; }

            internal abstract DataUnitsMetadata UnitsMetadata { get; }

            public abstract void Initialize(ISandboxService serviceCollection, IReadOnlyServiceCollection domainServiceCollection);
        }

        /// <summary>
        /// Holds every provider method of one DataUnits type for one metadata entry, plus the
        /// sandbox and domain services supplied later by Initialize.
        /// </summary>
        [DebuggerDisplay("TypedInfrastructure<{typeof(TDataUnits).FullName}> ({this.UnitsMetadata.DataUnitsDomainAddress})")]
        private sealed class TypedContainer<TDataUnits> : DataUnitsContainer
            where TDataUnits : Entities.DataUnits, new()
        {
            /// <summary>
            /// Providers wraps the list before it is filled, so the read-only view sees everything
            /// added in the loop. A method carrying several attributes yields one provider per
            /// attribute, each with its own key token.
            /// </summary>
            public TypedContainer(DomainBasedDataUnitsEngine engine, IServiceProvider serviceProvider, DataUnitsMetadata unitsMetadata)
            {
                this.Engine = engine;
                this.ServiceProvider = serviceProvider;
                this.UnitsMetadata = unitsMetadata;

                List<IDataUnitProviderInstance> providerInstanceList = new List<IDataUnitProviderInstance>();
                this.Providers = new ReadOnlyCollection<IDataUnitProviderInstance>(providerInstanceList);

                Type dataUnitsType = typeof(TDataUnits);

                // Найдем и инициализируем необходимые методы для доступа к провайдерам элементов данных
                MethodInfo[] methodInfos = dataUnitsType.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy);
                foreach (MethodInfo methodInfo in methodInfos)
                {
                    IEnumerable<Attribute> dataUnitAttributes = methodInfo.GetCustomAttributes(typeof(DataUnitsProviderAttribute));
                    foreach (DataUnitsProviderAttribute dataUnitAttribute in dataUnitAttributes.OfType<DataUnitsProviderAttribute>())
                    {
                        string unitKey = dataUnitAttribute.DataUnitKey;

                        // The token is registered for every attributed method, even one that then
                        // fails its signature check, so the engine knows the key either way.
                        DataUnitToken dataUnitToken = engine.DataUnitsEngine.RegiterDataUnitToken(unitKey);
                        // A failed check gives a provider carrying its error: it stays in the container and is reported.
                        this.TryCreateProviderInstance(dataUnitToken, methodInfo, out IDataUnitProviderInstance providerInstance);
                        providerInstanceList.Add(providerInstance);
                    }
                }
            }

            public override ReadOnlyCollection<IDataUnitProviderInstance> Providers { get; }

            public DomainBasedDataUnitsEngine Engine { get; }

            public IServiceProvider ServiceProvider { get; }

            public IReadOnlyServiceCollection DomainServiceCollection { get; private set; }

            internal override DataUnitsMetadata UnitsMetadata { get; }

            private ISandboxService SandboxService { get; set; }

            /// <summary>
            /// Replaces any earlier values, with no null check.
            /// </summary>
            public override void Initialize(ISandboxService sandboxService, IReadOnlyServiceCollection actualDomainServiceCollection)
            {
                this.SandboxService = sandboxService;
                this.DomainServiceCollection = actualDomainServiceCollection;
            }

            /// <summary>
            /// SandboxService stays null until Initialize runs, so this lookup needs
            /// InitializeSandbox to have run for this container's domain.
            /// </summary>
            public IGenericPlatformEnviHolderSandboxPluginService GetPerformerService()
            {
                CatalogAddress performerAddress = this.UnitsMetadata.DataUnitsContainerAddress;
                return this.SandboxService.GetSandboxPlugin<IGenericPlatformEnviHolderSandboxPluginService>(performerAddress);
            }

            /// <summary>
            /// The checks run in order, starting with the return type and the parameter count, and
            /// the first failing check decides the error. On any failure providerInstance is an
            /// ErrorDataUnitProviderInstance, so the out value is never null. Example: bool
            /// TryGetX(DataUnitsEnvironment e, int p, out string r, out Exception ex) passes and
            /// gives DataUnitProviderInstance&lt;TDataUnits, int, string&gt;; a void method fails
            /// on the return type alone.
            /// </summary>
            private bool TryCreateProviderInstance(DataUnitToken dataUnitToken, MethodInfo methodInfo, out IDataUnitProviderInstance providerInstance)
            {
                ParameterInfo[] parameters = methodInfo.GetParameters();

                if (methodInfo.ReturnType != typeof(bool))
                {
                    ArgumentException exception = new ArgumentException(
                        "Некорректная сигнатура метода провайдера элемента данных. Возвращаемый параметр должен быть типа: [bool] и сигнализировать об успешности получения основного результата. " +
                        "Метод должен иметь сигнатуру вида: '"
                            + "bool TryGet[UnitName](DataUnitsEnvironment environment, [ParameterType] parameter, out [ResultType] result, out Exception exception)"
                            + "'",
                        nameof(methodInfo));
                    providerInstance = new ErrorDataUnitProviderInstance(dataUnitToken, methodInfo.ToString(), exception);
                    return false;
                }

                if (parameters.Length != 4)
                {
                    ArgumentException exception = new ArgumentException(
                        "Некорректная сигнатура метода провайдера элемента данных. Метод должен иметь сигнатуру вида: '"
                            + "bool TryGet[UnitName](DataUnitsEnvironment environment, [ParameterType] parameter, out [ResultType] result, out Exception exception)"
                            + "'",
                        nameof(methodInfo));
                    providerInstance = new ErrorDataUnitProviderInstance(dataUnitToken, methodInfo.ToString(), exception);
                    return false;
                }

                if (parameters[0].ParameterType != typeof(DataUnitsEnvironment))
                {
                    ArgumentException exception = new ArgumentException(
                        "Первый параметр метода должен иметь тип: [DataUnitsEnvironment]. Метод должен иметь сигнатуру вида: '"
                            + "bool TryGet[UnitName](DataUnitsEnvironment environment, [ParameterType] parameter, out [ResultType] result, out Exception exception)"
                            + "'",
                        nameof(methodInfo));
                    providerInstance = new ErrorDataUnitProviderInstance(dataUnitToken, methodInfo.ToString(), exception);
                    return false;
                }

                if (parameters[1].IsOut)
                {
                    ArgumentException exception = new ArgumentException(
                        "Второй параметр метода провайдера должен быть исключительно входным параметром и не может быть out | ref. Метод должен иметь сигнатуру вида: '"
                            + "bool TryGet[UnitName](DataUnitsEnvironment environment, [ParameterType] parameter, out [ResultType] result, out Exception exception)"
                            + "'",
                        nameof(methodInfo));
                    providerInstance = new ErrorDataUnitProviderInstance(dataUnitToken, methodInfo.ToString(), exception);
                    return false;
                }

                if (!parameters[2].IsOut)
                {
                    ArgumentException exception = new ArgumentException(
                        "Третий параметр метода должен быть исключительно выходным параметром (должен быть out). Метод должен иметь сигнатуру вида: '"
                            + "bool TryGet[UnitName](DataUnitsEnvironment environment, [ParameterType] parameter, out [ResultType] result, out Exception exception)"
                            + "'",
                        nameof(methodInfo));
                    providerInstance = new ErrorDataUnitProviderInstance(dataUnitToken, methodInfo.ToString(), exception);
                    return false;
                }

                if (!parameters[3].IsOut && parameters[3].ParameterType.GetElementType() != typeof(Exception))
                {
                    ArgumentException exception = new ArgumentException(
                        "Четвертый параметр метода должен быть исключительно с типом Exception и являться выходным параметром (должен быть out). Метод должен иметь сигнатуру вида: '"
                            + "bool TryGet[UnitName](DataUnitsEnvironment environment, [ParameterType] parameter, out [ResultType] result, out Exception exception)"
                            + "'",
                        nameof(methodInfo));
                    providerInstance = new ErrorDataUnitProviderInstance(dataUnitToken, methodInfo.ToString(), exception);
                    return false;
                }

                Type parameterType = parameters[1].ParameterType;
                // Out parameters have by-ref types (string& for out string), so GetElementType
                // yields the result type. The parameter at index 1 is used as declared.
                Type resultType = parameters[2].ParameterType.GetElementType();

                try
                {
                    // The container's type is used as TDataUnits, so a method inherited from a base
                    // class is bound over the container type too.
                    Type providerInstanceType = typeof(DataUnitProviderInstance<,,>).MakeGenericType(typeof(TDataUnits), parameterType, resultType);
                    // The NonPublic flag lets Activator reach the internal constructor. If binding
                    // the delegate throws there, Activator wraps the exception in
                    // TargetInvocationException, which the catch below stores in an error
                    // provider.
                    providerInstance = (IDataUnitProviderInstance)Activator.CreateInstance(
                        providerInstanceType,
                        BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.CreateInstance,
                        null,
                        new object[] { dataUnitToken, methodInfo, this },
                        CultureInfo.InvariantCulture);

                    return true;
                }
                catch (Exception exception)
                {
                    providerInstance = new ErrorDataUnitProviderInstance(dataUnitToken, methodInfo.ToString(), exception);
                    return false;
                }
            }
        }
    }
}
