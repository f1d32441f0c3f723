/*
 * Keeps this logical host's generic web service state: server endpoint groups, which become one
 * server host each, client hosts by name, and lazily loaded server and client providers from the
 * catalog. Registration and lookups run under syncObject. StartHosts, StopHosts and HostProcessing
 * copy what they need under the lock and call the hosts outside it. It also serves as the channel
 * factory for server hosts and builds client dispatchers, creating each client provider once per
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorreNor.Catalog;
using LorreNor.Catalog.Providers;
using LorreNor.Instrumentation;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Контейнер хостов обобщенных веб-сервисов логического хоста: серверные хосты WCF по точкам,
	/// зарегистрированным стратегиями, серверные провайдеры из каталога и клиентские хосты по именам.
	/// Он же фабрика каналов серверных точек.
	/// </summary>
	internal sealed class GenericWebServiceHostContainer : IGenericWebServiceHostContainer, IGenericWebServiceServerChannelFactory, IGenericWebServiceClientDispatcherFactory
	{
		/// <summary>
		/// Catalog item type names used to search for provider descriptors.
		/// </summary>
		private const string ServerProviderItemType = "GenericWebServiceServerProviderType";
		private const string ClientProviderItemType = "GenericWebServiceClientProviderType";

		private readonly object syncObject = new object();
		/// <summary>
		/// Each entry is a group registered in one call. Groups are opened in order, so
		/// serverHosts.Count is how many leading groups already have a host.
		/// </summary>
		private readonly List<GenericWebServiceServerEndpointConfig[]> serverHostEndpoints = new List<GenericWebServiceServerEndpointConfig[]>();
		private readonly List<GenericWebServiceServerHost> serverHosts = new List<GenericWebServiceServerHost>();
		private readonly Dictionary<string, GenericWebServiceClientHost> clientHosts = new Dictionary<string, GenericWebServiceClientHost>(StringComparer.OrdinalIgnoreCase);
		/// <summary>
		/// Replaced as a whole and read without the lock in TryGetServerProvider.
		/// </summary>
		private volatile Dictionary<string, IGenericWebServiceServerProvider> serverProviders;
		/// <summary>
		/// Null until the first metadata lookup builds it from the catalog.
		/// </summary>
		private Dictionary<string, GenericWebServiceClientProviderMetadata> clientProviderMetadatas;
		/// <summary>
		/// Caches created providers by name, case-insensitively; a failed lookup is not cached.
		/// </summary>
		private readonly Dictionary<string, IGenericServiceClientProvider> clientProviders = new Dictionary<string, IGenericServiceClientProvider>(StringComparer.OrdinalIgnoreCase);

		public GenericWebServiceHostContainer(GenericWebServicesServicesHub servicesHub)
		{
			ServicesHub = servicesHub ?? throw new ArgumentNullException(nameof(servicesHub));
		}

		public GenericWebServicesServicesHub ServicesHub { get; }

		public void RegisterServerHost(params GenericWebServiceServerEndpointConfig[] endpoints)
		{
			// The lock is re-entrant, so TryGetEndpoint can take it again inside. Names are
			// checked against earlier groups, and the array is added only when none of them clash.
			lock (syncObject)
			{
				foreach (var endpoint in endpoints)
				{
					if (TryGetEndpoint(endpoint.Name, out _))
						throw new InvalidOperationException("Точка соединения сервера с именем [" + endpoint.Name + "] уже зарегистрирована.");
				}
				serverHostEndpoints.Add(endpoints);
			}
		}

		public bool TryGetEndpoint(string name, out GenericWebServiceServerEndpointConfig endpoint)
		{
			lock (syncObject)
				endpoint = serverHostEndpoints.SelectMany(x => x).FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
			return endpoint != null;
		}

		public GenericWebServiceServerEndpointConfig[] GetServerEndpoints()
		{
			lock (syncObject)
				return serverHostEndpoints.SelectMany(x => x).ToArray();
		}

		public void UpdateClientEndpoints(string hostName, string domainName, params GenericWebServiceClientEndpointConfig[] endpoints)
		{
			GenericWebServiceClientHost clientHost;
			// The client host is created on first use under the container lock, but
			// UpdateEndpoints runs outside it under the client host's own lock.
			lock (syncObject)
			{
				if (!clientHosts.TryGetValue(hostName, out clientHost))
					clientHosts.Add(hostName, clientHost = new GenericWebServiceClientHost());
			}
			clientHost.UpdateEndpoints(domainName, endpoints);
		}

		public bool TryGetClientHost(string hostName, out IGenericWebServiceClientHost hostInstance)
		{
			lock (syncObject)
			{
				var found = clientHosts.TryGetValue(hostName, out var clientHost);
				hostInstance = clientHost;
				return found;
			}
		}

		public bool TryGetClientProviderMetadata(string providerName, out GenericWebServiceClientProviderMetadata providerMetadata)
		{
			lock (syncObject)
			{
				// Built once; on a case-insensitive name clash the last descriptor wins.
				if (clientProviderMetadatas == null)
				{
					clientProviderMetadatas = new Dictionary<string, GenericWebServiceClientProviderMetadata>(StringComparer.OrdinalIgnoreCase);
					foreach (var factory in SearchCatalog(ClientProviderItemType))
					{
						var descriptor = factory.Create<IGenericWebServiceClientProviderDescriptor>();
						clientProviderMetadatas[descriptor.Name] = new GenericWebServiceClientProviderMetadataImplementation(descriptor.Name, descriptor);
					}
				}
				return clientProviderMetadatas.TryGetValue(providerName, out providerMetadata);
			}
		}

		public bool TryGetServerProvider(string providerName, out IGenericWebServiceServerProvider provider)
		{
			// Reads the field once so the whole lookup uses one dictionary. Before any provider
			// list is set, or with a null name, it returns false.
			var providers = serverProviders;
			if (providers != null && providerName != null)
				return providers.TryGetValue(providerName, out provider);
			provider = null;
			return false;
		}

		/// <summary>
		/// Открывает серверные хосты всех зарегистрированных точек и клиентские хосты. Список серверных провайдеров
		/// читается из каталога, если его еще никто не передал через <see cref="OnUpdateServerProviderList"/>.
		/// </summary>
		public void StartHosts(IProfilingEntry traceEntry)
		{
			// Providers are loaded from the catalog only when no list has been set yet.
			if (serverProviders == null)
				OnUpdateServerProviderList(LoadServerProviders(traceEntry));

			GenericWebServiceServerEndpointConfig[][] pending;
			GenericWebServiceClientHost[] clients;
			lock (syncObject)
			{
				// Skips groups that already have hosts: with 3 groups registered and 1 host open,
				// groups 2 and 3 are opened.
				pending = serverHostEndpoints.Skip(serverHosts.Count).ToArray();
				clients = clientHosts.Values.ToArray();
			}

			foreach (var endpoints in pending)
			{
				// A host is added only after Open returns. If Initialize or Open throws, the
				// remaining groups wait, and the next call starts again from the failed group.
				var host = new GenericWebServiceServerHost(ServicesHub, this, this, endpoints);
				host.Initialize();
				host.Open(traceEntry);
				lock (syncObject)
					serverHosts.Add(host);
				traceEntry.AddMonitoringItem("ServerHost", endpoints.Select(x => x.Name + " " + x.EndpointAddress).ToArray());
			}

			// Every client host is opened on each call, including ones opened before.
			foreach (var client in clients)
				client.Open(traceEntry);
		}

		/// <summary>The hosts open now (taken under the lock, used outside it).</summary>
		private void Snapshot(out GenericWebServiceServerHost[] hosts, out GenericWebServiceClientHost[] clients)
		{
			lock (syncObject)
			{
				hosts = serverHosts.ToArray();
				clients = clientHosts.Values.ToArray();
			}
		}

		public void StopHosts(IProfilingEntry traceEntry)
		{
			GenericWebServiceServerHost[] hosts;
			GenericWebServiceClientHost[] clients;
			Snapshot(out hosts, out clients);

			// Server hosts are closed before client hosts; the lists are left unchanged.
			foreach (var host in hosts)
				host.Close(traceEntry);
			foreach (var client in clients)
				client.Close(traceEntry);
		}

		public void HostProcessing(IProfilingEntry traceEntry)
		{
			GenericWebServiceServerHost[] hosts;
			GenericWebServiceClientHost[] clients;
			Snapshot(out hosts, out clients);

			foreach (var host in hosts)
				host.SafeHostProcessing(traceEntry);
			foreach (var client in clients)
				client.SafeHostProcessing(traceEntry);
		}

		private Dictionary<string, IGenericWebServiceServerProvider> LoadServerProviders(IProfilingEntry traceEntry)
		{
			// Names here are case-sensitive, unlike the client lookups. A later provider with the
			// same name replaces the earlier one, and descriptors that fail to create are traced
			// and skipped.
			var providers = new Dictionary<string, IGenericWebServiceServerProvider>(StringComparer.Ordinal);
			foreach (var factory in SearchCatalog(ServerProviderItemType))
			{
				var descriptor = factory.Create<IGenericWebServiceServerProviderDescriptor>();
				if (!descriptor.TryCreateInstance(ServicesHub, out IGenericWebServiceServerProvider provider, out var exception))
				{
					traceEntry.AddMonitoringItem("ServerProvider-Exception: " + descriptor.Name, exception);
					continue;
				}
				// The provider is initialized with its descriptor's metadata before it becomes
				// visible in the dictionary.
				provider.Initialize(new GenericWebServiceServerProviderMetadata(descriptor.Name, descriptor.Description, descriptor.ProviderUsageScope));
				providers[provider.Name] = provider;
			}
			return providers;
		}

		private IEnumerable<IItemFactory> SearchCatalog(string itemTypeName)
		{
			var catalogService = ServicesHub.InternalCatalogService;
			// Asks for every catalog item of the given type; a failed search yields no factories,
			// so no providers.
			var request = new CatalogRequest(null, null, null, null, catalogService.Metadata.GetItemType(itemTypeName), new KeyValuePair<string, string>[0], true);
			var result = catalogService.Search(request);
			return result.Success ? result.FoundFactories : Enumerable.Empty<IItemFactory>();
		}

		#region IGenericWebServiceClientDispatcherFactory
		/// <summary>
		/// Диспетчер строит клиентский провайдер, названный вызывающим (провайдер веб-хоста, если имя не задано),
		/// по каналу обобщенного хоста.
		/// </summary>
		public bool TryGetDispatcher(IGenericWebServiceCaller caller, out IGenericWebServiceClientDispatcher dispatcher, out Exception exception)
		{
			dispatcher = null;
			// A null or empty RequiredProvider selects the web host provider.
			var providerName = string.IsNullOrEmpty(caller.RequiredProvider) ? GenericWebServiceClientProvider.ProviderName : caller.RequiredProvider;
			IGenericServiceClientProvider provider;
			lock (syncObject)
			{
				if (!clientProviders.TryGetValue(providerName, out provider))
				{
					// The built-in provider is constructed directly. Others are created from their
					// metadata type through a constructor that takes this container.
					if (providerName == GenericWebServiceClientProvider.ProviderName)
						provider = new GenericWebServiceClientProvider(this);
					else if (TryGetClientProviderMetadata(providerName, out var metadata))
						provider = (IGenericServiceClientProvider)Activator.CreateInstance(metadata.GetProviderType(), this);
					else
					{
						exception = new InvalidOperationException("Клиентский провайдер обобщенных веб-сервисов [" + providerName + "] не найден.");
						return false;
					}
					clientProviders.Add(providerName, provider);
				}
			}
			// Runs outside the lock with a null profiling entry, so dispatcher creation is not
			// traced.
			return provider.TryGetServiceDispatcher(ChannelContractName, caller, NullProfilingEntry.NullEntry, out dispatcher, out exception);
		}

		/// <summary>
		/// Read once, from the channel contract attribute on IGenericWebServiceChannelContract.
		/// </summary>
		private static readonly string ChannelContractName =
			((GenericWebServiceChannelContractAttribute)Attribute.GetCustomAttribute(typeof(IGenericWebServiceChannelContract), typeof(GenericWebServiceChannelContractAttribute))).Name;
		#endregion

		#region IGenericWebServiceServerChannelFactory
		public void OnUpdateServerProviderList(Dictionary<string, IGenericWebServiceServerProvider> providers)
		{
			// Copies the given providers into an ordinal dictionary, so later changes to the
			// caller's dictionary do not affect lookups.
			serverProviders = new Dictionary<string, IGenericWebServiceServerProvider>(providers ?? throw new ArgumentNullException(nameof(providers)), StringComparer.Ordinal);
		}

		public Type[] GetChannelContractTypes()
		{
			return new[] { typeof(IGenericWebServiceChannelContract) };
		}

		public object GetChannelInstance(Type contractType, GenericWebServiceServerEndpointConfig genericEndpointEndpointConfig, GenericWebServiceServerDispatcher dispatcher)
		{
			// Only the contract returned by GetChannelContractTypes is accepted.
			if (contractType != typeof(IGenericWebServiceChannelContract))
				throw new InvalidOperationException("Контракт [" + contractType + "] не является контрактом канала обобщенного хоста.");
			// A new channel object is made for each call and tied to this container and the
			// endpoint's config.
			return new GenericWebServiceServerChannelImplementation(this, genericEndpointEndpointConfig);
		}

		public void ReleaseInstance(object instance)
		{
			(instance as IDisposable)?.Dispose();
		}
		#endregion
	}
}
