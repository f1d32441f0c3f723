/*
 * Dispatches calls to generic-platform services through the communication layer, acting on both
 * the calling and the serving side. On the calling side, the nested
 * InfrastructureCommunicationService is registered into each temporary environment. It creates an
 * InvokeContext and passes it to CreateClientProxy, which writes the caller address, environment
 * choice, creation mode, catalog, domain, contract name and descriptor id as headers, then picks a
 * remote, intercepted or sandboxed proxy. On the serving side, calls from local or published
 * callers reach ServiceHandler or CreateServiceHandler, which find the contract descriptor from
 * those headers and forward to the sandbox plugin at the caller's address. Calls from the plugin
 * reach MethodHandler or ConstructHandler, which resolve the implementation from the chosen
 * service collection. When LookupDescriptor(InvokeContext) has to search by name, it writes the
 * found descriptor id back into the context.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using LorreNor.Catalog;
using LorreNor.GenericHost;
using LorreNor.GenericPlatform.Catalog;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform.Communication
{
    /// <summary>Сервис транспортной подсистемы, отвечающий за диспетчеризацию вызовов сервисов обобщенной платформы</summary>
    [CommunicationServiceController(ContextName)]
    public sealed class InfrastructureCommunicationServiceController : ICommunicationServiceController
    {
        #region Константы

        /// <summary>Используемый контекст при диспетчеризации вызовов сервисов обобщенной платформы</summary>
        public const string ContextName = "InfrastructureCommunicationServiceController";

        /// <summary>Статическое имя заголовка вызова для передачи идентификатора каталога контракта</summary>
        private const string ContractCatalogNameHeader = "cn";

        /// <summary>Статическое имя заголовка вызова для передачи идентификатора домена в каталоге контракта</summary>
        private const string ContractDomainNameHeader = "dn";

        /// <summary>Статическое имя заголовка вызова для передачи статического адреса вызывающего домена</summary>
        private const string CallerDomainAddressHeader = "da";

        /// <summary>Статическое имя заголовка вызова для передачи имени элемента каталога контракта</summary>
        private const string ContractNameHeader = "nm";

        /// <summary>Статическое имя заголовка вызова для передачи идентификатора элемента каталога контракта</summary>
        private const string ContractDescriptorIdHeader = "di";

        /// <summary>Статическое имя заголовка вызова для передачи используемого окружения</summary>
        private const string UsedEnvironmentHeader = "ue";

        /// <summary>Статическое имя заголовка вызова для передачи режима создания сервиса</summary>
        private const string ServiceCreationModeHeader = "cm";

        #endregion

        #region Поля

        /// <summary>
        /// Catalog item type of contract descriptors, resolved once by name in the constructor.
        /// Both the search by type namespace and name and the fetch by descriptor id use it.
        /// </summary>
        private readonly IItemTypeFactory contractItemType;

        /// <summary>
        /// Catalog group searched by contract name in LookupDescriptor(InvokeContext) when the
        /// context carries a descriptor id of 0.
        /// </summary>
        private readonly IGroupItemFactory contractGroup;

        /// <summary>
        /// Serves both catalog searches and the fetch of an item factory by descriptor id; its
        /// Metadata is cached in catalogMetadata.
        /// </summary>
        private readonly IInternalCatalogService internalCatalogService;

        private readonly ICatalogMetadataService catalogMetadata;

        /// <summary>
        /// Used to write error profiling entries from ServiceHandler and CreateServiceHandler, and
        /// passed to ServiceInvoker when MethodHandler invokes a contract method.
        /// </summary>
        private readonly IInstrumentationService instrumentationService;

        #endregion

        /// <summary>Конструктор сервиса</summary>
        /// <param name="privateServiceCollection">Коллекция host-сервисов</param>
        public InfrastructureCommunicationServiceController(IReadOnlyServiceCollection privateServiceCollection)
        {
            instrumentationService = privateServiceCollection.Get<IInstrumentationService>();

            internalCatalogService = privateServiceCollection.Get<IInternalCatalogService>();
            catalogMetadata = internalCatalogService.Metadata;

            // The item type and group are looked up once here, so every later lookup reuses the
            // same metadata objects instead of resolving them per call.
            contractItemType = catalogMetadata.GetItemType("InfrastructureContract");
            contractGroup = catalogMetadata.GetGroup("InfrastructureContracts");
        }

        #region Вспомогательные методы

        /// <summary>
        /// Every setter and getter below scopes its header under ContextName. The serving side
        /// therefore reads exactly what CreateClientProxy wrote, provided both use this
        /// controller's context name.
        /// </summary>
        private static void SetContractCatalogName(InvokeContext context, string value)
        {
            context.SetStringValue(ContextName, ContractCatalogNameHeader, value);
        }

        private static void SetContractDomainName(InvokeContext context, string value)
        {
            context.SetStringValue(ContextName, ContractDomainNameHeader, value);
        }

        private static void SetCallerDomainAddress(InvokeContext context, string value)
        {
            context.SetStringValue(ContextName, CallerDomainAddressHeader, value);
        }

        /// <summary>
        /// Enum headers are stored as Int32 values; GetUsedEnvironment and GetServiceCreationMode
        /// convert them back and tolerate unknown numbers.
        /// </summary>
        private static void SetUsedEnvironment(InvokeContext context, InfrastructureCommunicationUsedEnvironment value)
        {
            context.SetInt32Value(ContextName, UsedEnvironmentHeader, (int)value);
        }

        private static void SetServiceCreationMode(InvokeContext context,
            InfrastructureCommunicationServiceCreationMode value)
        {
            context.SetInt32Value(ContextName, ServiceCreationModeHeader, (int)value);
        }

        private static void SetContractName(InvokeContext context, string value)
        {
            context.SetStringValue(ContextName, ContractNameHeader, value);
        }

        private static void SetContractDescriptorId(InvokeContext context, int value)
        {
            context.SetInt32Value(ContextName, ContractDescriptorIdHeader, value);
        }

        private static string GetContractCatalogName(InvokeContext context)
        {
            return context.GetValue<string>(ContextName, ContractCatalogNameHeader);
        }

        private static string GetContractDomainName(InvokeContext context)
        {
            return context.GetValue<string>(ContextName, ContractDomainNameHeader);
        }

        private static string GetContractName(InvokeContext context)
        {
            return context.GetValue<string>(ContextName, ContractNameHeader);
        }

        private static string GetCallerDomainAddress(InvokeContext context)
        {
            return context.GetValue<string>(ContextName, CallerDomainAddressHeader);
        }

        /// <summary>
        /// Maps the stored integer back to the enum by comparing it with each member's value. Any
        /// integer equal to neither member falls back to UsePrivateServices, so a bad header never
        /// fails the call here.
        /// </summary>
        private static InfrastructureCommunicationUsedEnvironment GetUsedEnvironment(InvokeContext context)
        {
            var value = context.GetValue<int>(ContextName, UsedEnvironmentHeader);

            switch (value)
            {
                case (int)InfrastructureCommunicationUsedEnvironment.UsePrivateServices:
                    return InfrastructureCommunicationUsedEnvironment.UsePrivateServices;
                case (int)InfrastructureCommunicationUsedEnvironment.UsePublicServices:
                    return InfrastructureCommunicationUsedEnvironment.UsePublicServices;
            }

            return InfrastructureCommunicationUsedEnvironment.UsePrivateServices;
        }

        /// <summary>
        /// Same mapping for the creation mode: an integer equal to neither PerCall nor Singleton
        /// yields PerCall.
        /// </summary>
        private static InfrastructureCommunicationServiceCreationMode
            GetServiceCreationMode(InvokeContext context)
        {
            var value = context.GetValue<int>(ContextName, ServiceCreationModeHeader);

            switch (value)
            {
                case (int)InfrastructureCommunicationServiceCreationMode.PerCall:
                    return InfrastructureCommunicationServiceCreationMode.PerCall;
                case (int)InfrastructureCommunicationServiceCreationMode.Singleton:
                    return InfrastructureCommunicationServiceCreationMode.Singleton;
            }

            return InfrastructureCommunicationServiceCreationMode.PerCall;
        }

        /// <summary>
        /// A value of 0 means "no descriptor id", which makes LookupDescriptor(InvokeContext)
        /// search the catalog by catalog, domain and contract name instead.
        /// </summary>
        private static int GetContractDescriptorId(InvokeContext context)
        {
            return context.GetValue<int>(ContextName, ContractDescriptorIdHeader);
        }

        /// <summary>
        /// A call counts as infrastructure only if its controller name equals ContextName exactly
        /// (ordinal, case-sensitive). A null context throws instead of returning false.
        /// </summary>
        private static bool IsInfrastructureServiceCall(InvokeContext invokeContext)
        {
            if (invokeContext == null) throw new ArgumentNullException("invokeContext");

            return ContextName.Equals(invokeContext.ControllerName, StringComparison.Ordinal);
        }

        /// <summary>
        /// Fills the invoke context for a contract and chooses the proxy kind. With Auto, if the
        /// catalog names an implementation whose domain matches this environment's domain, the
        /// result is an intercepted proxy carrying the real descriptor id. A different
        /// implementation domain gives a sandboxed proxy, and no implementation at all gives a
        /// remote proxy with id 0. Local behaves like Auto but throws when no implementation is
        /// found. Any other mode skips the implementation check.
        /// </summary>
        private object CreateClientProxy(SandboxTemporaryEnvironment temporaryEnvironment,
            InfrastructureCommunicationDistributionMode communicationDistributionMode,
            Type contractType,
            InfrastructureCommunicationUsedEnvironment usedEnvironment,
            InfrastructureCommunicationServiceCreationMode creationMode,
            InvokeContext invokeContext,
            KeyValuePair<string, string>[] markers)
        {
            // The lookup throws when the contract type is missing from the catalog or resolves to
            // another type, so no header is written in that case.
            var descriptor = LookupDescriptor(contractType);
            var contractName = descriptor.Name;

            string contractCatalogName, contractDomainName;
            descriptor.GetCatalogDomainNames(out contractCatalogName, out contractDomainName);

            // The caller address is this environment's domain address. The serving side parses it
            // with CatalogAddress.Parse to choose the sandbox plugin, so it must be a parsable
            // catalog address.
            SetCallerDomainAddress(invokeContext, temporaryEnvironment.DomainConfig.DomainAddress);
            SetUsedEnvironment(invokeContext, usedEnvironment);
            SetServiceCreationMode(invokeContext, creationMode);
            SetContractCatalogName(invokeContext, contractCatalogName);
            SetContractDomainName(invokeContext, contractDomainName);
            SetContractName(invokeContext, contractName);

            // One construct info, with an empty parameter set, is shared by all three proxy kinds
            // below.
            var proxyCreateInfo = new ServiceConstructInfo(false, contractType, ServiceParameters.Empty);

            // Any mode other than Auto or Local goes straight to a remote proxy. A descriptor
            // id of 0 tells the serving side to find the contract again by catalog, domain and
            // name.
            if (!(communicationDistributionMode == InfrastructureCommunicationDistributionMode.Auto ||
                  communicationDistributionMode == InfrastructureCommunicationDistributionMode.Local))
            {
                SetContractDescriptorId(invokeContext, 0);
                return ServiceProxyFactory.CreateRemoteProxy(temporaryEnvironment, proxyCreateInfo, invokeContext, markers);
            }

            string implementationDomainName, implementationCatalogName;
            if (descriptor.TryGetImplementationCatalogDomainNames(out implementationCatalogName,
                    out implementationDomainName))
            {
                // Sending the real ContractId lets the serving side fetch the descriptor directly
                // and check that the names agree, instead of searching by name.
                SetContractDescriptorId(invokeContext, descriptor.ContractId);

                // The comparison ignores case, so implementation domain "Core" and environment
                // domain "core" count as the same domain and yield an intercepted proxy.
                var sameDomain = implementationDomainName.Equals(temporaryEnvironment.DomainConfig.DomainSettings.DomainName,
                    StringComparison.OrdinalIgnoreCase);

                return sameDomain
                    ? ServiceProxyFactory.CreateInterceptedProxy(temporaryEnvironment, proxyCreateInfo, invokeContext, markers)
                    : ServiceProxyFactory.CreateSandboxedProxy(temporaryEnvironment, proxyCreateInfo, invokeContext, markers);
            }

            // Local requires an implementation to be found in the catalog. Auto instead falls
            // back to a remote proxy with descriptor id 0.
            if (communicationDistributionMode == InfrastructureCommunicationDistributionMode.Local)
                throw new InfrastructureCommunicationException(
                    "Не найден локальный инфраструктурный сервис, реализующий контракт " + contractType.FullName);

            SetContractDescriptorId(invokeContext, 0);
            return ServiceProxyFactory.CreateRemoteProxy(temporaryEnvironment, proxyCreateInfo, invokeContext, markers);
        }

        /// <summary>
        /// Searches the contract item type with two filters, the type's namespace and its short
        /// name, and takes the first factory found; any further matches are ignored. The descriptor
        /// it creates must rebuild exactly the requested Type. A match on namespace and short name
        /// alone could still be a different type, for example one from another assembly, and that
        /// is rejected below.
        /// </summary>
        private IInfrastructureContractDescriptor LookupDescriptor(Type contractType)
        {
            var catalogRequest = new CatalogRequest
            {
                ItemType = contractItemType,
                Filters = new[]
                {
                    new KeyValuePair<string, string>("TNS",
                        contractType.Namespace),
                    new KeyValuePair<string, string>("TN",
                        contractType.Name)
                }
            };

            var catalogSearchResult = internalCatalogService.Search(catalogRequest);

            // A missing result and an unsuccessful result are reported separately, each naming the
            // requested contract type.
            if (catalogSearchResult == null)
            {
                throw new InfrastructureCommunicationException(
                    "Ошибка при поиске контракта сервиса обобщенной платформы в логическом каталоге: не возвращен результат поиска (искомый контракт: [" +
                    contractType + "]).");
            }

            if (!catalogSearchResult.Success)
            {
                throw new InfrastructureCommunicationException(
                    "Ошибка при поиске контракта сервиса обобщенной платформы в логическом каталоге: " +
                    catalogSearchResult.GetErrorMessage() + " (искомый контракт: [" + contractType + "]).");
            }

            IItemFactory factory;
            // Only the first found factory is read; the using block disposes the enumerator even
            // when the empty-result exception is thrown.
            using (var enumerator = catalogSearchResult.FoundFactories.GetEnumerator())
            {
                if (!enumerator.MoveNext())
                {
                    throw new InfrastructureCommunicationException(
                        "Ошибка при поиске контракта сервиса обобщенной платформы в логическом каталоге: в результате поиска не было найдено ни одного элемента (искомый контракт: [" +
                        contractType + "]).");
                }

                factory = enumerator.Current;
            }

            var descriptor = factory.Create<IInfrastructureContractDescriptor>();
            var contractTypeFromDescription = descriptor.CreateCorrespondingType();

            // Type objects are compared by reference, so any differing identity, including a
            // different assembly, raises the mismatch error.
            if (contractTypeFromDescription != contractType)
            {
                throw new InfrastructureCommunicationException(
                    "Ошибка при поиске контракта сервиса обобщенной подсистемы в логическом каталоге: в результате поиска найден контракт отличный от контракта сервиса обобщенной платформы (искомый контракт: [" +
                    contractType.AssemblyQualifiedName + "], найденный контракт: [" +
                    contractTypeFromDescription.AssemblyQualifiedName + "]).");
            }

            return descriptor;
        }

        /// <summary>
        /// Rebuilds the descriptor on the serving side from the headers. Catalog, domain and
        /// contract name must be non-empty even when an id is present. With a non-zero id, the
        /// descriptor is fetched directly and its catalog, domain and name must equal the headers,
        /// ignoring case. With id 0, the catalog is searched by name and the found id is stored
        /// back into the context, so later lookups on the same context take the by-id path.
        /// </summary>
        private IInfrastructureContractDescriptor LookupDescriptor(InvokeContext invokeContext)
        {
            var contractDescriptorId = GetContractDescriptorId(invokeContext);
            var contractCatalogName = GetContractCatalogName(invokeContext);
            var contractDomainName = GetContractDomainName(invokeContext);
            var contractName = GetContractName(invokeContext);

            if (string.IsNullOrEmpty(contractCatalogName) || string.IsNullOrEmpty(contractDomainName) ||
                string.IsNullOrEmpty(contractName))
                throw new InfrastructureCommunicationException(
                    "Ошибка при обработке вызова. Передан контекст не содержащий один из обязательных параметров (контекст вызова: " +
                    invokeContext + ").");

            IInfrastructureContractDescriptor descriptor;
            if (contractDescriptorId != 0) // NOTE есть идентификатор корректора
            {
                var factory = internalCatalogService.GetItemFactory(contractItemType, contractDescriptorId);
                descriptor = factory.Create<IInfrastructureContractDescriptor>();

                var descriptorName = descriptor.Name;
                string descriptorCatalogName, descriptorDomainName;
                descriptor.GetCatalogDomainNames(out descriptorCatalogName, out descriptorDomainName);

                // Throws if the catalog or the domain differs, or if the name differs. For
                // example, header name "orders" matches descriptor name "Orders", but any other
                // catalog throws.
                if (!(string.Equals(descriptorCatalogName, contractCatalogName, StringComparison.OrdinalIgnoreCase) &&
                      string.Equals(descriptorDomainName, contractDomainName, StringComparison.OrdinalIgnoreCase)) ||
                    !string.Equals(descriptorName, contractName, StringComparison.OrdinalIgnoreCase))
                {
                    throw new InfrastructureCommunicationException(
                        "Ошибка при обработке вызова. Передан контекст противоречащий локальной информации о сервисе(контекст вызова: " +
                        invokeContext + ").");
                }
            }
            else // NOTE отсутствует идентификатор корректора, ищем его в каталоге по имени элемента каталога, контекста и домена
            {
                // Catalog and domain metadata are resolved from the header names before building a
                // request scoped to them and to the contract group.
                var contractCatalog = catalogMetadata.GetCatalog(contractCatalogName);
                var contractDomain = catalogMetadata.GetDomain(contractCatalog, contractDomainName);

                // Searches the contract group within that catalog and domain for the header's
                // contract name, with an empty extra filter list.
                var catalogRequest = new CatalogRequest(contractCatalog, contractDomain, contractGroup, contractName, null, new KeyValuePair<string, string>[0], true);
                var catalogSearchResult = internalCatalogService.Search(catalogRequest);

                if (catalogSearchResult == null)
                {
                    throw new InfrastructureCommunicationException(
                        "Ошибка при поиске контракта сервиса обобщенной платформы в логическом каталоге: не возвращен результат поиска (контекст вызова: " +
                        invokeContext + ").");
                }

                if (!catalogSearchResult.Success)
                {
                    throw new InfrastructureCommunicationException(
                        "Ошибка при поиске контракта сервиса обобщенной платформы в логическом каталоге: " +
                        catalogSearchResult.GetErrorMessage() + " (контекст вызова: " + invokeContext + ").");
                }

                IItemFactory factory;
                using (var enumerator = catalogSearchResult.FoundFactories.GetEnumerator())
                {
                    if (!enumerator.MoveNext())
                    {
                        throw new InfrastructureCommunicationException(
                            "Ошибка при поиске контракта сервиса обобщенной платформы в логическом каталоге: в результате поиска не было найдено ни одного элемента (контекст вызова: " +
                            invokeContext + ").");
                    }

                    factory = enumerator.Current;
                }

                descriptor = factory.Create<IInfrastructureContractDescriptor>();
                // Writing the id back means a context reused for a later call skips this search
                // and gets the by-id consistency check instead.
                SetContractDescriptorId(invokeContext, descriptor.ContractId);
            }

            return descriptor;
        }

        /// <summary>
        /// Handles method calls from local and published callers. Non-infrastructure contexts are
        /// rejected before the try block, so they are not logged. The descriptor must name an
        /// implementation; the call itself is passed to the unified-communications plugin at the
        /// caller's domain address and executed there.
        /// </summary>
        private ServiceMethodInvokeResultInfo ServiceHandler(ScenarioContext scenario,
            ISandboxService sandboxService,
            ServiceProxyInfo serviceProxyInfo,
            ServiceMethodInvokeInfo serviceMethodInvokeInfo,
            InvokeContext invokeContext)
        {
            // NOTE метод предназначен для обработки только инфраструктурных вызовов
            if (!IsInfrastructureServiceCall(invokeContext)) throw new NotSupportedException();

            try
            {
                var descriptor = LookupDescriptor(invokeContext);

                string implementationCatalogName, implementationDomainName;
                if (!descriptor.TryGetImplementationCatalogDomainNames(out implementationCatalogName,
                        out implementationDomainName))
                {
                    throw new InfrastructureCommunicationException(
                        "Диагностировано отсутствие реализации сервиса обобщенной платформы в логическом каталоге (контекст вызова: " +
                        invokeContext + ").");
                }

                var callerDomainAddress = GetCallerDomainAddress(invokeContext);
                // The address comes from the header set by CreateClientProxy; if it is missing or
                // malformed, the parse step fails inside the try block and is logged.
                var callerDomainCatalogAddress = CatalogAddress.Parse(callerDomainAddress);

                var plugin =
                    sandboxService.GetSandboxPlugin<IUnifiedCommunicationsSandboxPluginService>(
                        callerDomainCatalogAddress);

                return plugin.InvokeService(scenario, serviceProxyInfo, serviceMethodInvokeInfo, invokeContext);
            }
            catch (Exception exception)
            {
                // Every failure in the try block, whether lookup, parse, plugin lookup or the
                // invocation itself, is recorded as an error profiling entry together with the
                // invoke context and the exception.
                var failed = instrumentationService.CreateProfilingEntry(TraceEventType.Error, 2,
                    Profiling.MadeMessageType("Core-GenericPlatform", ContextName, "Failed"), 100);

                failed.AssignGlobalUId()
                    .AddMonitoringItem("ContractInvokeContext", invokeContext)
                    .AddMonitoringItem("Exception", exception)
                    .SetMessage("Сбой удалённого прикладного вызова в контексте обобщенной платформы");

                instrumentationService.Write(failed);

                // A bare rethrow keeps the original exception and its stack trace for the caller
                // after logging.
                throw;
            }
        }

        /// <summary>
        /// Same flow as ServiceHandler, but for proxy construction: the checks and the logging are
        /// identical, and the plugin's CreateService builds the service.
        /// </summary>
        private ServiceProxyInfo CreateServiceHandler(ScenarioContext scenario,
            ISandboxService sandboxService,
            ServiceConstructInfo serviceConstructInfo,
            InvokeContext invokeContext)
        {
            // NOTE метод предназначен для обработки только инфраструктурных вызовов
            if (!IsInfrastructureServiceCall(invokeContext)) throw new NotSupportedException();

            try
            {
                var descriptor = LookupDescriptor(invokeContext);

                string implementationCatalogName, implementationDomainName;
                if (!descriptor.TryGetImplementationCatalogDomainNames(out implementationCatalogName,
                        out implementationDomainName))
                {
                    throw
                        new InfrastructureCommunicationException(
                            "Диагностировано отсутствие реализации сервиса обобщенной платформы в логическом каталоге (контекст вызова: " +
                            invokeContext + ").");
                }

                var callerDomainAddress = GetCallerDomainAddress(invokeContext);
                var callerDomainAddressCatalogAddress = CatalogAddress.Parse(callerDomainAddress);

                var plugin =
                    sandboxService.GetSandboxPlugin<IUnifiedCommunicationsSandboxPluginService>(
                        callerDomainAddressCatalogAddress);

                return plugin.CreateService(scenario, serviceConstructInfo, invokeContext);
            }
            catch (Exception exception)
            {
                var failed = instrumentationService.CreateProfilingEntry(TraceEventType.Error, 2,
                    Profiling.MadeMessageType("Core-GenericPlatform", ContextName, "Failed"), 100);

                failed.AssignGlobalUId()
                    .AddMonitoringItem("ContractInvokeContext", invokeContext)
                    .AddMonitoringItem("Exception", exception)
                    .SetMessage("Сбой удалённого прикладного вызова в контексте обобщенной платформы");

                instrumentationService.Write(failed);

                throw;
            }
        }

        /// <summary>
        /// Executes a contract method inside the plugin. It uses the instance carried by the proxy
        /// info when one is present. Otherwise it resolves one from the headers: it finds the
        /// descriptor, creates the implementation type, checks that the type fits the contract,
        /// then picks the private or public services and the creation mode. The call is rebuilt and
        /// run through ServiceInvoker, and the caller's EarlySerialize flag is kept in the result.
        /// </summary>
        private ServiceMethodInvokeResultInfo MethodHandler(SandboxTemporaryEnvironment environment,
            ServiceProxyInfo serviceProxyInfo,
            ServiceMethodInvokeInfo serviceMethodInvokeInfo,
            InvokeContext invokeContext)
        {
            var contractType = serviceMethodInvokeInfo.GetContractType();

            object service = serviceProxyInfo.GetServiceInstance();

            if (service == null)
            {
                var descriptor = LookupDescriptor(invokeContext);

                Type serviceType;
                // Without a loadable implementation type, nothing can be resolved, so the call
                // fails here.
                if (!descriptor.TryCreateImplementationType(out serviceType))
                {
                    throw
                        new InfrastructureCommunicationException(
                            "Диагностировано отсутствие реализации сервиса обобщенной платформы в логическом каталоге (контекст вызова: " +
                            invokeContext + ").");
                }

                // The implementation must be assignable to the contract the caller asked for;
                // otherwise the cast error names both types.
                if (!contractType.IsAssignableFrom(serviceType))
                {
                    throw
                        new InvalidCastException(
                            "Диагностировано несоответствие реализации сервиса контракту запрошенному при вызове: вероятная причина индекс каталога устарел или клиентский и серверный дистрибутивы не соответствуют друг другу (контекст вызова: " +
                            invokeContext + ", реализация сервиса: [" + serviceType.AssemblyQualifiedName +
                            "], запрошенный контракт: [" + contractType.AssemblyQualifiedName + "])");
                }

                // NOTE максимально сложный случай построения сервиса обобщенной платформы из окружения
                var infrastructureCommunicationUsedEnvironment = GetUsedEnvironment(invokeContext);

                // UsePrivateServices selects the environment's private collection; any other
                // environment value selects the read-only public one.
                var usedServices
                    = infrastructureCommunicationUsedEnvironment == InfrastructureCommunicationUsedEnvironment
                        .UsePrivateServices
                        ? environment.PrivateServices
                        : environment.GetReadOnlyPublicServices();

                var serviceCreationMode = GetServiceCreationMode(invokeContext);
                // PerCall and unknown modes resolve the implementation type. Singleton instead
                // gets whatever is registered under the contract type, so its instance need not be
                // of serviceType.
                switch (serviceCreationMode)
                {
                    case InfrastructureCommunicationServiceCreationMode.PerCall:
                        service = usedServices.Resolve(serviceType);
                        break;
                    case InfrastructureCommunicationServiceCreationMode.Singleton:
                        service = usedServices.Get(contractType);
                        break;
                    default: // NOTE пойти по самому простому пути в случае ошибки у клиента
                        service = usedServices.Resolve(serviceType);
                        break;
                }
            }

            var methodInfo = serviceMethodInvokeInfo.GetContractMethod();
            var arguments = serviceMethodInvokeInfo.GetMethodParams();

            // The call is rebuilt from the contract type, method and arguments before invocation.
            var call = new ServiceMethodInvokeInfo(false, contractType, methodInfo, arguments);

            var returnResult = ServiceInvoker.SafeInvokeContractMethod(call,
                service, instrumentationService);

            // The result carries the caller's EarlySerialize flag, the return value and the out
            // arguments from the invocation.
            return new ServiceMethodInvokeResultInfo(serviceMethodInvokeInfo.EarlySerialize,
                returnResult.GetReturnValue(), returnResult.GetOutArgumentList());
        }

        /// <summary>
        /// Builds the service during proxy construction inside the plugin, resolving
        /// unconditionally with the same rules as MethodHandler's fallback. It returns the instance
        /// together with the original service parameters.
        /// </summary>
        private ServiceProxyInfo ConstructHandler(SandboxTemporaryEnvironment environment,
            ServiceConstructInfo serviceConstructInfo,
            InvokeContext invokeContext)
        {
            var contractType = serviceConstructInfo.GetContractType();
            var descriptor = LookupDescriptor(invokeContext);

            Type serviceType;
            if (!descriptor.TryCreateImplementationType(out serviceType))
            {
                throw
                    new InfrastructureCommunicationException("Диагностировано отсутствие реализации сервиса обобщенной платформы в логическом каталоге (контекст вызова: " +
                        invokeContext + ").");
            }

            if (!contractType.IsAssignableFrom(serviceType))
            {
                throw
                    new InvalidCastException("Диагностировано несоответствие реализации сервиса контракту запрошенному при вызове: вероятная причина индекс каталога устарел или клиентский и серверный дистрибутивы не соответствуют друг другу (контекст вызова: " +
                        invokeContext + ", реализация сервиса: [" + serviceType.AssemblyQualifiedName +
                        "], запрошенный контракт: [" + contractType.AssemblyQualifiedName + "])");
            }

            // NOTE максимально сложный случай построения сервиса обобщенной платформы из окружения
            var infrastructureCommunicationUsedEnvironment = GetUsedEnvironment(invokeContext);

            var usedServices
                = infrastructureCommunicationUsedEnvironment == InfrastructureCommunicationUsedEnvironment
                    .UsePrivateServices
                    ? environment.PrivateServices
                    : environment.GetReadOnlyPublicServices();

            object service;

            var infrastructureCommunicationServiceCreationMode = GetServiceCreationMode(invokeContext);
            switch (infrastructureCommunicationServiceCreationMode)
            {
                case InfrastructureCommunicationServiceCreationMode.PerCall:
                    service = usedServices.Resolve(serviceType);
                    break;
                case InfrastructureCommunicationServiceCreationMode.Singleton:
                    service = usedServices.Get(contractType);
                    break;
                default: // NOTE пойти по самому простому пути в случае ошибки у клиента
                    service = usedServices.Resolve(serviceType);
                    break;
            }

            return new ServiceProxyInfo(false, service, serviceConstructInfo.GetServiceParameters());
        }

        #endregion

        #region ICommunicationServiceController

        /// <summary>
        /// Exposes the same name that IsInfrastructureServiceCall compares against and that each
        /// client context is created with.
        /// </summary>
        string ICommunicationServiceController.ContextName => ContextName;

        /// <summary>
        /// Local and published method calls share ServiceHandler; only plugin calls go to
        /// MethodHandler.
        /// </summary>
        ServiceMethodInvokeResultInfo ICommunicationServiceController.InvokeFromLocal(ScenarioContext scenario,
            ISandboxService sandboxService,
            ServiceProxyInfo serviceProxyInfo,
            ServiceMethodInvokeInfo serviceMethodInvokeInfo,
            InvokeContext invokeContext)
        {
            return ServiceHandler(scenario, sandboxService, serviceProxyInfo, serviceMethodInvokeInfo, invokeContext);
        }

        ServiceMethodInvokeResultInfo ICommunicationServiceController.InvokeFromPublished(ScenarioContext scenario,
            ISandboxService sandboxService,
            ServiceProxyInfo serviceProxyInfo,
            ServiceMethodInvokeInfo serviceMethodInvokeInfo,
            InvokeContext invokeContext)
        {
            return ServiceHandler(scenario, sandboxService, serviceProxyInfo, serviceMethodInvokeInfo, invokeContext);
        }

        ServiceMethodInvokeResultInfo ICommunicationServiceController.InvokeFromPlugin(
            SandboxTemporaryEnvironment environment,
            ServiceProxyInfo serviceProxyInfo,
            ServiceMethodInvokeInfo serviceMethodInvokeInfo,
            InvokeContext invokeContext)
        {
            return MethodHandler(environment, serviceProxyInfo, serviceMethodInvokeInfo, invokeContext);
        }

        /// <summary>
        /// Each temporary environment gets its own InfrastructureCommunicationService bound to this
        /// controller. The same instance is added to both the private and the public services, so
        /// callers get this controller's proxy creation whichever collection they resolve from.
        /// </summary>
        void ICommunicationServiceController.OnPrepareTemporaryEnvironment(SandboxTemporaryEnvironment temporaryEnvironment)
        {
            var service = new InfrastructureCommunicationService(temporaryEnvironment, this);

            // NOTE проблема с сервисом узла и всеми остальными сервисами обобщенной платформы в том, чтобы его
            // разрешить (resolve) требуются данный API, при этом у него не должно быть конструктора по умолчанию (или этот
            // конструктор не сможет содержать введёных инъекций).
            temporaryEnvironment.PrivateServices.Add<IInfrastructureCommunicationService>(service);
            temporaryEnvironment.AddPublicService<IInfrastructureCommunicationService>(service);
        }

        #endregion

        #region ICommunicationServiceController

        /// <summary>
        /// Local and published proxy creation share CreateServiceHandler; plugin creation goes to
        /// ConstructHandler.
        /// </summary>
        ServiceProxyInfo ICommunicationServiceController.CreateProxyFromLocal(ScenarioContext scenario,
            ISandboxService sandboxService,
            ServiceConstructInfo serviceConstructInfo,
            InvokeContext invokeContext)
        {
            return CreateServiceHandler(scenario, sandboxService, serviceConstructInfo, invokeContext);
        }

        ServiceProxyInfo ICommunicationServiceController.CreateProxyFromPublished(ScenarioContext scenario,
            ISandboxService sandboxService,
            ServiceConstructInfo serviceConstructInfo,
            InvokeContext invokeContext)
        {
            return CreateServiceHandler(scenario, sandboxService, serviceConstructInfo, invokeContext);
        }

        ServiceProxyInfo ICommunicationServiceController.CreateProxyFromPlugin(SandboxTemporaryEnvironment environment,
            ServiceConstructInfo serviceConstructInfo,
            InvokeContext invokeContext)
        {
            return ConstructHandler(environment, serviceConstructInfo, invokeContext);
        }

        #endregion

        #region Вложенные типы

        /// <summary>Сервис инфраструктурного канала связи</summary>
        internal sealed class InfrastructureCommunicationService : IInfrastructureCommunicationService
        {
            #region Поля

            /// <summary>
            /// Source of the domain configuration and call-stack caller address written into each
            /// new invoke context.
            /// </summary>
            private readonly SandboxTemporaryEnvironment temporaryEnvironment;
            private readonly InfrastructureCommunicationServiceController communicationServiceServiceController;

            #endregion

            #region Конструкторы

            /// <summary>Конструктор сервиса</summary>
            /// <param name="temporaryEnvironment">Окружение</param>
            /// <param name="communicationServiceServiceController">Контроллер инфраструктурного канала связи</param>
            public InfrastructureCommunicationService(SandboxTemporaryEnvironment temporaryEnvironment, InfrastructureCommunicationServiceController communicationServiceServiceController)
            {
                // Both arguments are required, because each proxy creation reads the environment
                // and calls back into the controller.
                if (temporaryEnvironment == null) throw new ArgumentNullException("temporaryEnvironment");

                if (communicationServiceServiceController == null)
                    throw new ArgumentNullException("communicationServiceServiceController");

                this.temporaryEnvironment = temporaryEnvironment;
                this.communicationServiceServiceController = communicationServiceServiceController;
            }

            #endregion

            #region Методы

            /// <summary>
            /// Creates a context named ContextName, so the serving side's
            /// IsInfrastructureServiceCall accepts it. The context also records the current caller
            /// address under the mediator context's own header scope. Markers are taken from the
            /// contract type and passed along with the proxy.
            /// </summary>
            private object CreateServiceProxy(
                InfrastructureCommunicationDistributionMode communicationDistributionMode,
                Type contractType,
                InfrastructureCommunicationUsedEnvironment usedEnvironment,
                InfrastructureCommunicationServiceCreationMode creationMode)
            {
                var invokeContext = new InvokeContext(ContextName);
                MediatorInvokeContext.SetCallerAddress(invokeContext, temporaryEnvironment.CallStackItem.CallerAddress);

                var proxy = communicationServiceServiceController.CreateClientProxy(temporaryEnvironment, communicationDistributionMode,
                    contractType, usedEnvironment, creationMode, invokeContext,
                    CommunicationMarkers.GetMarkers(contractType));

                return proxy;
            }

            /// <summary>
            /// The proxy is cast to TService; a proxy that does not implement it fails with
            /// InvalidCastException.
            /// </summary>
            TService IInfrastructureCommunicationService.Create<TService>(InfrastructureCommunicationDistributionMode communicationDistributionMode,
                InfrastructureCommunicationUsedEnvironment usedEnvironment,
                InfrastructureCommunicationServiceCreationMode creationMode)
            {
                var contractType = typeof(TService);

                return (TService)CreateServiceProxy(communicationDistributionMode, contractType, usedEnvironment,
                    creationMode);
            }

            /// <summary>
            /// Unlike the generic overload, the contract type may be null here, so it is rejected
            /// before any catalog lookup.
            /// </summary>
            object IInfrastructureCommunicationService.Create(Type contractType,
                InfrastructureCommunicationDistributionMode communicationDistributionMode,
                InfrastructureCommunicationUsedEnvironment usedEnvironment,
                InfrastructureCommunicationServiceCreationMode creationMode)
            {
                if (contractType == null) throw new ArgumentNullException("contractType");

                return CreateServiceProxy(communicationDistributionMode, contractType, usedEnvironment,
                    creationMode);
            }

            #endregion
        }

        #endregion
    }
}
