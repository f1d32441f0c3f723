/*
 * Hosts network services for sandboxed domains on top of a NetCommHost whose settings come from a
 * JSON profile in the active configuration, or from built-in defaults. Domains reach the host
 * through GenericNetEnvironment objects, which turn a contract type plus an optional domain, name
 * and version into a "domain/name/version" key and use it to publish, unpublish, subscribe or
 * resolve services. A published service is served by an invoker that resolves the implementation
 * from its own temporary sandbox environment. A resolved remote service becomes a transparent
 * proxy that stamps the caller's domain address on each request and blocks for the reply.
 * TryGetServiceInfos parses the same keys back into descriptors for discovery.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using LorreNor.Catalog;
using LorreNor.GenericHost;
using LorreNor.GenericPlatform.Communication;
using LorreNor.Shared;
using Newtonsoft.Json;

using Zenmeza.Net;

using SharedConfig;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Хост для IPC и организации вызовов сервиса в простом веб-приложении (сервис-каторе).
    /// </summary>
    internal class GenericNetHost
    {
        /// <summary>
        /// Supplies the sandbox service and the internal catalog that the environments use when
        /// they create invokers and resolve contract domains.
        /// </summary>
        private readonly GenericNetServicesHub servicesHub;
        private readonly NetCommHost netComm;

        public GenericNetHost(GenericNetServicesHub servicesHub)
        {
            this.servicesHub = servicesHub;
            // ReadConfig is passed as a method, not as its result, so the profile is read whenever
            // NetCommHost invokes it.
            netComm = new NetCommHost(ReadConfig);
        }


        /// <summary>
        /// Maps the reverse-proxy profile onto NetComm settings: the DMZ hosts and DMZ port become
        /// the proxied hosts and the reverse-proxy port, and the other values are copied unchanged.
        /// </summary>
        private static NetCommConfig ReadConfig()
        {
            var config = ReverseProxyConfig.Read();

            return new NetCommConfig
            {
                Port = config.Port,
                ConnectionLifeTime = config.ConnectionLifeTime,
                ProxiedHosts = config.DmzHosts,
                ReverseProxyPort = config.DmzPort,
                UsePortRange = config.UsePortRange,
                VerifyConnectionsInterval = config.VerifyConnectionsInterval,
            };
        }

        /// <summary>
        /// Reverses GetServiceKey. For example, "Sales/Orders/2" gives domain Sales, name Orders
        /// and version 2. "Sales/Orders", or a key whose name contains a slash, splits into some
        /// count other than three, so the method returns false with all outputs null.
        /// </summary>
        private static bool TryParseServiceKey(string serviceKey, out string domain, out string name, out string version)
        {
            var parts = serviceKey.Split('/');
            if (parts.Length != 3)
            {
                domain = null;
                name = null;
                version = null;
                return false;
            }

            domain = parts[0];
            name = parts[1];
            version = parts[2];
            return true;
        }

        /// <summary>
        /// Address of the NetComm service hosting
        /// </summary>
        public string Address => netComm.Address;

        /// <summary>
        /// Local service discovery
        /// </summary>
        /// <param name="newVersionHash">Hash to determine if service state has been changed</param>
        public bool TryGetServiceInfos(out IReadOnlyCollection<GenericNetServiceDescriptor> serviceInfos, out string newVersionHash)
        {
            // The NetCommHost returns the keys it currently hosts; they are also the source of the
            // version hash.
            var keys = netComm.GetServices();

            // compute hash
            var hashBuilder = new StringBuilder();

            var infos = new List<GenericNetServiceDescriptor>();
            foreach (var key in keys)
            {
                // Keys without exactly three parts are skipped and also left out of the hash, so
                // they never change the reported version.
                if (TryParseServiceKey(key, out string domain, out string name, out string version) == false) continue;

                hashBuilder.Append(key);
                infos.Add(new GenericNetServiceDescriptor(domain, name, version));
            }

            serviceInfos = infos;

            // The hash covers the valid keys concatenated in the order NetCommHost returns them,
            // so the same services in a different order give a different hash.
            newVersionHash = hashBuilder.ToString().GetHashCode().ToString();

            // The method returns true even when no keys are found; callers detect change by
            // comparing the hash.
            return true;
        }

        /// <summary>
        /// Deserialized from the GenericNet.config.json profile; Newtonsoft.Json sets only the
        /// properties present in the JSON, so missing ones keep the initializers below.
        /// </summary>
        private sealed class ReverseProxyConfig {
            // DMZ (DeMilitarized Zone or Perimeter network) - Special connectivity zone for proxying available Net services to the Internet or not fully trusted network
            public string[] DmzHosts { get; set; } = Array.Empty<string>();

            public int DmzPort { get; set; } = 0;

            public int Port { get; set; } = 9410;

            public long ConnectionLifeTime { get; set; } = 300;

            public bool UsePortRange { get; set; } = false;

            public int VerifyConnectionsInterval { get; set; } = 5;


            /// <summary>
            /// Falls back to a default instance when the storage for the application cannot be
            /// found, when there is no active configuration, when the JSON is the literal null, or
            /// when any step throws, for example on malformed JSON.
            /// </summary>
            public static ReverseProxyConfig Read()
            {
                ActiveConfiguration activeConfiguration = default(ActiveConfiguration);
                try
                {
                    if (!ConfigStorage.TryGetStorage(TorrilioApplication.ApplicationInfo.AppName, TorrilioApplication.ApplicationInfo.AppVersion, out ConfigStorage configStorage))
                        return new ReverseProxyConfig();

                    if (!configStorage.TryGetActiveConfiguration(out activeConfiguration))
                        return new ReverseProxyConfig();

                    using (var stream = activeConfiguration.OpenProfile("GenericNet.config.json"))
                    using (var streamReader = new StreamReader(stream))
                    {
                        var content = streamReader.ReadToEnd();
                        var config = JsonConvert.DeserializeObject<ReverseProxyConfig>(content);
                        // DeserializeObject returns null for the JSON literal null, which would
                        // otherwise reach the caller.
                        return config ?? new ReverseProxyConfig();
                    }
                }
                catch
                {
                    return new ReverseProxyConfig();
                }
            }
        }

        /// <summary>
        /// Start the NetComm service hosting
        /// </summary>
        public void Start()
        {
            // Blocks the calling thread until the asynchronous start completes;
            // GetAwaiter().GetResult() rethrows a start failure directly instead of wrapping it in
            // an AggregateException.
            netComm.StartAsync().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Stops the NetComm service hosting
        /// </summary>
        public void Stop()
        {
            netComm.Stop();
        }


        /// <summary>
        /// Registers a domain-bound environment under both of its interfaces, plus the host itself,
        /// in a sandbox's private collection. Each Add is wrapped on its own, so one failing
        /// registration is ignored and the rest still run.
        /// </summary>
        public void RegisterSandboxEnvironment(IServiceCollection serviceCollection, string domainAddress)
        {
            var domainServices = new GenericNetEnvironment(domainAddress, this);
            try { serviceCollection.Add<IGenericNetHost>(domainServices); } catch { }
            try { serviceCollection.Add<IGenericNetCommunicationService>(domainServices); } catch { }
            try { serviceCollection.Add(this); } catch { }
        }

        /// <summary>
        /// Performs the same three registrations for a temporary environment, taking the domain
        /// from its config; here a failure propagates to the caller.
        /// </summary>
        public void PrepareTemporaryEnvironment(SandboxTemporaryEnvironment temporaryEnvironment)
        {
            var domainServices = new GenericNetEnvironment(temporaryEnvironment.DomainConfig.DomainAddress, this);
            temporaryEnvironment.AddPublicService<IGenericNetHost>(domainServices);
            temporaryEnvironment.AddPublicService<IGenericNetCommunicationService>(domainServices);
            temporaryEnvironment.AddPublicService(this);
        }

        /// <summary>
        /// Provides methods for cross-domain operations between hosting services in the particular not private environment.
        /// </summary>
        private sealed class GenericNetEnvironment : IGenericNetHost, IGenericNetCommunicationService
        {
            /// <summary>
            /// Gives the Domain part used for keys of services this environment publishes, and acts
            /// as the caller address on outgoing proxy calls.
            /// </summary>
            private readonly CatalogAddress domainAddress;
            private readonly GenericNetHost genericNetHost;

            public GenericNetEnvironment(string domain, GenericNetHost genericNetHost)
            {
                domainAddress = CatalogAddress.Parse(domain, false);

                this.genericNetHost = genericNetHost;
            }

            /// <summary>
            /// Builds the key from this environment's own domain. NetCommHost receives the invoker
            /// factory method, not an invoker, so a temporary sandbox environment is created only
            /// when NetCommHost invokes that method. The method returns this so that calls can be
            /// chained.
            /// </summary>
            public IGenericNetHost Publish<TServiceContract, TService>(
                string name = null, string version = null, bool supportsReverseCalls = false)
                where TService : TServiceContract
            {
                Type contractType = typeof(TServiceContract);

                var key = GetServiceKey(contractType, domainAddress.Domain, name, version);

                genericNetHost.netComm.AddService<TServiceContract>(key, CreateNetServiceInvoker<TServiceContract, TService>, supportsReverseCalls);

                return this;
            }

            /// <summary>
            /// The name and version must match those given to Publish so that the same key is
            /// rebuilt; a NetCommServiceAttribute on the contract overrides both in either call.
            /// </summary>
            public IGenericNetHost Unpublish<TServiceContract>(string name = null, string version = null)
            {
                Type contractType = typeof(TServiceContract);

                var key = GetServiceKey(contractType, domainAddress.Domain, name, version);

                genericNetHost.netComm.RemoveService(key);

                return this;
            }

            /// <summary>
            /// Unlike Publish, the domain comes from the argument; when it is null, GetServiceKey
            /// looks up the domain of the contract's assembly in the catalog.
            /// </summary>
            public IGenericNetHost Subscribe<TServiceContract>(string name = null, string version = null, string domain = null)
            {
                Type contractType = typeof(TServiceContract);

                var key = GetServiceKey(contractType, domain, name, version);
                
                genericNetHost.netComm.Subscribe(key);

                return this;
            }

            public IGenericNetHost Unsubscribe<TServiceContract>(string name = null, string version = null, string domain = null)
            {
                Type contractType = typeof(TServiceContract);

                var key = GetServiceKey(contractType, domain, name, version);
                
                genericNetHost.netComm.Unsubscribe(key);

                return this;
            }

            /// <summary>
            /// The NetServiceFactory carries this environment's domain, so any proxy it creates
            /// tags its calls with this domain as caller.
            /// </summary>
            public TServiceContract Get<TServiceContract>(string name = null, string version = null, string domain = null)
            {
                Type contractType = typeof(TServiceContract);

                string key = GetServiceKey(contractType, domain, name, version);

                return genericNetHost.netComm.Get<TServiceContract>(key, new NetServiceFactory(domainAddress));
            }

            /// <summary>
            /// Each invoker gets its own scenario, named after the implementation type plus a new
            /// GUID so that names stay distinct, and its own temporary environment in this domain's
            /// sandbox. The invoker owns both and disposes them.
            /// </summary>
            private NetServiceInvoker<TServiceContract> CreateNetServiceInvoker<TServiceContract, TService>()
                where TService : TServiceContract
            {
                var scenario = new ScenarioContext(typeof(TService).FullName + Guid.NewGuid(), this);

                ISandboxReference sandbox = genericNetHost.servicesHub.SandboxService.GetSandboxForDomain(domainAddress);
                var temporaryEnvironment = sandbox.CreateTemporaryEnvironment(scenario, new SandboxCallStackItem((string)domainAddress));

                return new TemporaryEnvironmentNetServiceInvoker<TServiceContract, TService>(scenario, temporaryEnvironment);
            }

            /// <summary>
            /// Throws InvalidOperationException when the domain must come from the catalog and the
            /// search fails or matches no assembly or more than one.
            /// </summary>
            private string GetServiceKey(Type contractType, string contractDomain = null, string name = null, string version = null)
            {
                if (contractDomain == null)
                {
                    // resolving from assembly catalog
                    var itemType = genericNetHost.servicesHub.InternalCatalogService.Metadata.GetItemType("Assembly");
                    var searchResult = genericNetHost.servicesHub.InternalCatalogService.Search(new CatalogRequest
                    {
                        ItemType = itemType,
                        Filters = new[]
                        {
                            new KeyValuePair<string, string>("Name", contractType.Assembly.GetName().Name)
                        }
                    });

                    if (searchResult.Success == false) throw new InvalidOperationException();

                    var factories = searchResult.FoundFactories.ToArray();
                    // Exactly one catalog entry may match the assembly name; with none or several,
                    // the domain cannot be chosen.
                    if (factories.Length == 0 ||factories.Length > 1) throw new InvalidOperationException();

                    var factory = factories[0];

                    contractDomain = factory.GetAddress().Domain;
                }

                var netServiceAttribute = contractType.GetCustomAttribute<NetCommServiceAttribute>();

                // Attribute values take precedence over arguments, and arguments over defaults.
                // For example, contract IOrders in domain Sales, with no attribute, name or
                // version, gives Sales/IOrders/0.
                string serviceName = netServiceAttribute?.Name ?? name ?? contractType.Name;
                string serviceVersion = netServiceAttribute?.Version ?? version ?? "0";

                return $"{contractDomain}/{serviceName}/{serviceVersion}";
            }

            private sealed class TemporaryEnvironmentNetServiceInvoker<TServiceContract, TService> : NetServiceInvoker<TServiceContract>
                where TService : TServiceContract
            {
                private readonly ScenarioContext scenario;
                private readonly SandboxTemporaryEnvironment temporaryEnvironment;

                public TemporaryEnvironmentNetServiceInvoker(ScenarioContext scenario, SandboxTemporaryEnvironment temporaryEnvironment)
                {
                    this.scenario = scenario;
                    this.temporaryEnvironment = temporaryEnvironment;
                }

                /// <summary>
                /// Adds the NetComm call context to the environment's public services before
                /// resolving, so that the context is available when TService is resolved.
                /// </summary>
                protected override TServiceContract CreateInstance(INetCallContext callContext)
                {
                    temporaryEnvironment.AddPublicService(callContext);

                    var serviceProvider = temporaryEnvironment.GetReadOnlyPublicServices();
                    return serviceProvider.Resolve<TService>();
                }

                /// <summary>
                /// Disposes the environment before the scenario it was created under, and then the
                /// base invoker.
                /// </summary>
                protected override void Dispose(bool disposing)
                {
                    temporaryEnvironment.Dispose();
                    scenario.Dispose();

                    base.Dispose(disposing);
                }
            }
        }

        /// <summary>
        /// Supplies a ServiceContractProxy with its contract type and an invocation path that turns
        /// method calls into NetComm requests through the proxy.
        /// </summary>
        private sealed class NetServiceContractSupplier : IServiceContractSupplier
        {
            private readonly INetServiceProxy proxy;
            private readonly CatalogAddress callerAddress;

            public NetServiceContractSupplier(Type contractType, INetServiceProxy proxy, CatalogAddress callerAddress)
            {
                this.proxy = proxy;
                this.callerAddress = callerAddress;

                ContractType = contractType;
            }

            private async Task<object> InternalInvokeAsync(MethodInfo methodInfo, object[] parameters, CancellationToken token)
            {
                var request = await proxy.CreateRequest(methodInfo, parameters, token).ConfigureAwait(false);

                // Every request carries the caller's domain address in the X-RGB-Caller header.
                request.Request.Headers["X-RGB-Caller"] = callerAddress.ToString();

                var response = await request.GetResponse(token).ConfigureAwait(false);

                // An X-RGB-Error header in the response is rethrown as an
                // InvalidOperationException carrying its text, before the result is read.
                if (response.Response.Headers.TryGetValue("X-RGB-Error", out string errorMessage))
                {
                    throw new InvalidOperationException(errorMessage);
                }

                // Expects GetResult to hand back a Task<object>; any other object makes the cast
                // throw InvalidCastException.
                return await (Task<object>)response.GetResult(token);
            }

            public Type ContractType { get; }

            public object SafeInvoke(MethodInfo methodInfo, object[] parameters)
            {
                // Each call gets a 30,000 ms token that covers both building the request and
                // waiting for the response.
                var cancelTokenSource = new CancellationTokenSource(30_000);
                Task<object> task = InternalInvokeAsync(methodInfo, parameters, cancelTokenSource.Token);
                // Blocks the caller until the remote call completes, fails or is cancelled by the
                // timeout.
                return task.GetAwaiter().GetResult();
            }

            /// <summary>
            /// Answers from the contract type alone: a proxy for IFoo can be cast to IFoo or to any
            /// interface that IFoo inherits.
            /// </summary>
            public bool CanCastTo(Type fromType, object o)
            {
                return fromType.IsAssignableFrom(ContractType);
            }
        }

        private sealed class NetServiceFactory : INetServiceFactory
        {
            private readonly CatalogAddress callerAddress;

            public NetServiceFactory(CatalogAddress callerAddress)
            {
                this.callerAddress = callerAddress;
            }

            /// <summary>
            /// Splits the key back into its parts and asks GenericWebServiceCatalog for the
            /// address; a key without three parts throws InvalidOperationException.
            /// </summary>
            public string ResolveServiceAddress(string serviceKey)
            {
                if (TryParseServiceKey(serviceKey, out string domain, out string name, out string version) == false) throw new InvalidOperationException();

                var serviceAddress = GenericWebServiceCatalog.GetNetServiceAddress(domain, name, version);
                return serviceAddress;
            }

            /// <summary>
            /// Wraps the NetComm proxy in a transparent proxy of the contract type, which carries
            /// the caller address used for the request header.
            /// </summary>
            public TServiceContract CreateProxy<TServiceContract>(INetServiceProxy netServiceProxy)
            {
                var proxy = new ServiceContractProxy(new NetServiceContractSupplier(typeof(TServiceContract), netServiceProxy, callerAddress));
                return (TServiceContract)proxy.GetTransparentProxy();
            }
        }
    }
}
