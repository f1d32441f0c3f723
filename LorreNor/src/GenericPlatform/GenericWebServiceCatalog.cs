/*
 * Keeps an immutable snapshot of a service discovery catalog, refreshes it by polling a server,
 * and turns catalog entries into invokers that call web services over HTTP. TryUpdateCache sends
 * the cached storage id and transaction id, deserializes the returned DiscoveryCatalogUpdate,
 * builds a new WebServiceCatalogCache from it and swaps that into the static field. Readers copy
 * the field once, so each lookup works on one snapshot even while a swap happens. A lookup
 * resolves a token string to a service key, walks that key's instances, and resolves host and
 * instance metadata through the shared string table into descriptions wrapped by invokers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel.Web;
using System.Text;
using System.Threading;
using LorreNor.GenericPlatform.Communication;
using LorreNor.GenericPlatform.GenericServiceModel;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using Newtonsoft.Json;
using CorLib.GenericWebServices;

namespace LorreNor.GenericPlatform
{
	internal static class GenericWebServiceCatalog
	{
		public static IEnumerable<IGenericWebServiceInvoker<TServiceContract>> GetServiceInvokers<TServiceContract>()
		{
			// Copying the static field means the whole lookup reads one snapshot, even if
			// TryUpdateCache replaces the cache meanwhile.
			var catalogCache = cache;
			if (catalogCache == null)
				return Enumerable.Empty<IGenericWebServiceInvoker<TServiceContract>>();

			// GetCachedInvokers is an iterator, so its contract attribute check and its exception
			// happen only when the caller starts enumerating.
			return catalogCache.GetCachedInvokers<TServiceContract>();
		}

		public static IEnumerable<IGenericWebServiceInvoker> GetServiceInvokers(string domainName, string serviceName, string version)
		{
			var catalogCache = cache;
			if (catalogCache == null)
				return Enumerable.Empty<IGenericWebServiceInvoker>();

			return catalogCache.GetCachedInvokers(domainName, serviceName, version);
		}

		public static IEnumerable<IGenericWebServiceInvoker> GetServiceInvokers(string serviceName)
		{
			var catalogCache = cache;
			if (catalogCache == null)
				return Enumerable.Empty<IGenericWebServiceInvoker>();

			return catalogCache.GetCachedInvokers(serviceName);
		}

		/// <summary>
		/// Returns true only after a response was parsed and installed. A WebException yields
		/// false, with the status recorded in the profiling entry when an HTTP response came back;
		/// any other exception, such as a JSON parse error, propagates to the caller.
		/// </summary>
		internal static bool TryUpdateCache(string serverUrl, IProfilingEntry profilingEntry)
		{
			try
			{
				var storageId = cache.StorageId ?? string.Empty;
				var transactionId = cache.TransactionId;
				// For a fresh cache the query ends in "/cache?s=&v=-1", because the default cache
				// has an empty storage id and transaction id -1.
				var url = serverUrl + "/cache?s=" + storageId + "&v=" + transactionId;

				var webRequest = WebRequest.Create(url);
				webRequest.Method = "GET";

				using (var resp = webRequest.GetResponse())
				using (var rawStream = resp.GetResponseStream())
				{
					if (rawStream == null)
						throw new InvalidOperationException();

					using (var streamReader = new StreamReader(rawStream))
					using (var jsonReader = new JsonTextReader(streamReader))
					{
						var update =
							JsonSerializer.Deserialize<DiscoveryCatalogUpdate>(jsonReader);
						// Update returns either the same instance, when nothing is newer, or a new
						// snapshot; Interlocked.Exchange publishes it so readers see either the
						// old or the new reference.
						var catalogCache = cache.Update(update);
						Interlocked.Exchange(ref cache, catalogCache);
						if (ProfilingEntryHelper.SuitLevelConditions(profilingEntry, ProfilingLevel.Normal))
						{
							// The update is serialized back to JSON only when the profiling entry
							// meets the Normal level conditions.
							ProfilingEntryHelper.AddMonitoringItem(profilingEntry, resp.ResponseUri.ToString(), JsonConvert.SerializeObject(update));
						}
						return true;
					}
				}
			}
			catch (WebException e)
			{
				if (e.Response is HttpWebResponse resp)
				{
					ProfilingEntryHelper.AddMonitoringItem(profilingEntry, resp.ResponseUri.ToString(), resp.StatusCode);
					ProfilingEntryHelper.SetMessage(profilingEntry, "Ошибка обновления кэша каталога сервисов", TraceEventType.Warning);
				}
				// The response attached to the exception is released here, since the using blocks
				// above never owned it.
				DisposeHelpers.SafeDispose(e.Response);
			}
			return false;
		}

		private static readonly JsonSerializer JsonSerializer = JsonSerializer.Create();
		/// <summary>
		/// Starts as an empty snapshot with storage id "" and transaction id -1, so the first
		/// update from any storage replaces it.
		/// </summary>
		private static WebServiceCatalogCache cache = new WebServiceCatalogCache();
		public static volatile bool ServiceDiscoveryEnabled = false;

		public static void Enable(bool serviceDiscoveryEnabled)
		{
			// сначала необходимо инициализировать *полностью* каталог служб и только после этого переключить флаг
			Thread.MemoryBarrier();
			ServiceDiscoveryEnabled = serviceDiscoveryEnabled;
		}

		/// <summary>
		/// Returns the URL of one randomly chosen instance registered under the "net" token, or
		/// null when there is no cache, no such token, no instance or no host.
		/// </summary>
		public static string GetNetServiceAddress(string domain, string service, string version)
		{
			var catalogCache = cache;
			if (catalogCache == null)
				return null;

			return catalogCache.GetCachedNetServiceAddress(domain, service, version);
		}

		/// <summary>
		/// Wire shape of the server's catalog answer. Each Key is an index into an array that
		/// CreateDiscoveryCatalog rebuilds, and metadata fields are integer keys into the Strings
		/// table, whose entries are (index, value) pairs.
		/// </summary>
		[RealtimeMonitoringSnapshot(FieldFlags = BindingFlags.Public | BindingFlags.Instance)]
		class DiscoveryCatalogUpdate
		{
			/// <summary>
			/// Deserialized from the JSON string stored in the string table at the host's
			/// MetadataKey.
			/// </summary>
			public sealed class HostMetadata
			{ 
				public string HostId { get; set; }
				public string Role { get; set; }

				public string Version { get; set; }

			}
			public class Host
			{
				public int Key;
				public string Token;
				public long MetadataKey;
				public string Name;
			}

			/// <summary>
			/// HostKey indexes the hosts array, InstanceMetadataKey indexes the string table whose
			/// JSON gives URL, site and network, and ServiceKey groups instances under a service.
			/// </summary>
			public class ServiceInstance
			{
				public int Key;
				public string Token;
				public int HostKey;
				public int InstanceMetadataKey;
				public int ServiceKey;
				public int ServiceMetadataKey;
				public int StatusCode;
			}

			public class ServiceMetadata
			{
				public int Key;
				public string Token;
				public long MetadataKey;
				public long ServiceKey;
			}

			/// <summary>
			/// Token is the lookup key that the cache maps to Key in its services dictionary.
			/// </summary>
			public class Service
			{
				public int Key;
				public string Token;
				public string ServiceToken;
			}

			public string StorageId;
			public long TransactionId;
			public ValueTuple<int, string>[] Strings;
			public Host[] Hosts;
			public Service[] Services;
			public ServiceMetadata[] ServiceMetadatas;
			public ServiceInstance[] ServiceInstances;
		}

		/// <summary>
		/// Adds a typed GetService that builds a transparent proxy for TServiceContract at this
		/// instance's Uri.
		/// </summary>
		[DebuggerDisplay("{Uri}")]
		class GenericWebServiceContractInvoker<TServiceContract> : GenericWebServiceInvoker, IGenericWebServiceInvoker<TServiceContract>
		{
			public GenericWebServiceContractInvoker(GenericWebServiceDescription service) : base(service)
			{
			}
			public TServiceContract GetService()
			{
				return (TServiceContract)new ServiceContractProxy(new WebServiceContractSupplier(typeof(TServiceContract), Uri)).GetTransparentProxy();
			}
		}

		/// <summary>
		/// Data filled by CreateServiceDescription from host metadata, instance metadata and the
		/// requested name, domain and version.
		/// </summary>
		class GenericWebServiceDescription
		{
			public Uri Uri { get; set; }
			public string Version { get; set; }
			public string Name { get; set; }
			public string DomainName { get; set; }
			public string Site { get; set; }
			public string Network { get; set; }
			public string HostId { get; set; }
			public string HostRole { get; set; }
			public string HostVersion { get; set; }

		}

		/// <summary>
		/// Exposes one instance's description and three layered Invoke overloads: the generic one
		/// calls the string or stream one, and the string one calls the stream one.
		/// </summary>
		[DebuggerDisplay("{Uri}")]
		class GenericWebServiceInvoker : IGenericWebServiceInvoker
		{
			private readonly GenericWebServiceDescription service;

			public GenericWebServiceInvoker(GenericWebServiceDescription service)
			{
				this.service = service;
			}

			public Uri Uri => service.Uri;

			public string Version => service.Version;

			public string Name => service.Name;

			public string DomainName => service.DomainName;

			public string Site => service.Site;

			public string Network => service.Network;

			public string HostId => service.HostId;

			public string HostRole => service.HostRole;

			public string HostVersion => service.HostVersion;

			public object GetService(Type serviceContract)
			{
				return new ServiceContractProxy(new WebServiceContractSupplier(serviceContract, Uri)).GetTransparentProxy();
			}

			/// <summary>
			/// The method name is appended to the instance URL; a null body sends GET, any other
			/// body POST. A failed response becomes a WebFaultException carrying its status code,
			/// and the caller owns and disposes the returned stream.
			/// </summary>
			Stream IGenericWebServiceInvoker.Invoke(string methodName, Stream requestBody, bool useAuthentification)
			{
				var url = UriUtils.Combine(service.Uri.OriginalString, methodName);
				var webRequest = HttpRestRequest.Create(url);
				webRequest.Method = requestBody == null ? "GET" : "POST";
				webRequest.AuthenticationLevel = useAuthentification ? System.Net.Security.AuthenticationLevel.MutualAuthRequested : System.Net.Security.AuthenticationLevel.None;
				webRequest.SetBody(requestBody);
				if (!webRequest.TryGetResponseStream(out var responseStream, out var statusCode))
					throw new WebFaultException(statusCode);
				return responseStream;
			}

			/// <summary>
			/// The body is encoded as UTF-8 and sent through the stream overload, so this path
			/// always posts; the whole response is read back as text. A null string throws from
			/// GetBytes before any request is made.
			/// </summary>
			string IGenericWebServiceInvoker.Invoke(string methodName, string requestBody, bool useAuthentification)
			{
				IGenericWebServiceInvoker invoker = this;
				using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(requestBody)))
				using (var result = invoker.Invoke(methodName, stream, useAuthentification))
				using (var sr = new StreamReader(result))
				{
					return sr.ReadToEnd();
				}
			}

			/// <summary>
			/// A Stream body is sent as is; any other body is serialized to JSON first. Both paths
			/// deserialize the response text as JSON into TResponse. Example: a null body
			/// serializes to "null" and is posted as that text.
			/// </summary>
			TResponse IGenericWebServiceInvoker.Invoke<TRequest, TResponse>(string methodName, TRequest body, bool useAuthentication)
			{
				IGenericWebServiceInvoker invoker = this;

				var stream = body as Stream;

				// специальный случай для раздачи потоков данных
				if (stream != null)
				{
					using (var result = invoker.Invoke(methodName, stream, useAuthentication))
					using (var sr = new StreamReader(result))
					{
						var s = sr.ReadToEnd();
						return JsonConvert.DeserializeObject<TResponse>(s);
					}
				}
				var requestBody = JsonConvert.SerializeObject(body);
				var resp = invoker.Invoke(methodName, requestBody, useAuthentication);
				return JsonConvert.DeserializeObject<TResponse>(resp);
			}
		}

		/// <summary>
		/// Immutable catalog snapshot. services maps token strings to service keys, servicesByName
		/// groups services by parsed name, and serviceMetadatas, serviceInstances and hosts are
		/// arrays indexed by the keys sent in the update.
		/// </summary>
		class WebServiceCatalogCache
		{
			private readonly DiscoveryCatalogUpdate.Host[] hosts;
			private readonly string[] strings;
			private readonly Dictionary<string, int> services;
			private readonly Dictionary<string, IList<ServiceInfo>> servicesByName;
			private readonly DiscoveryCatalogUpdate.ServiceMetadata[] serviceMetadatas;
			private readonly List<DiscoveryCatalogUpdate.ServiceInstance>[] serviceInstances;

			public string StorageId { get; }
			public long TransactionId { get; }

			public WebServiceCatalogCache()
			: this(string.Empty, -1, Array.Empty<DiscoveryCatalogUpdate.Host>(), Array.Empty<string>(),
				new Dictionary<string, int>(),
				Array.Empty<DiscoveryCatalogUpdate.ServiceMetadata>(),
				new List<DiscoveryCatalogUpdate.ServiceInstance>[0])
			{
			}
			/// <summary>
			/// One generator per snapshot, used only to pick a net instance in
			/// GetCachedNetServiceAddress.
			/// </summary>
			readonly Random random = new Random(Environment.TickCount);
			WebServiceCatalogCache(string storageId, long transactionId, DiscoveryCatalogUpdate.Host[] hosts, string[] strings,
				Dictionary<string, int> services,
				DiscoveryCatalogUpdate.ServiceMetadata[] serviceMetadatas,
				List<DiscoveryCatalogUpdate.ServiceInstance>[] serviceInstances)
			{
				StorageId = storageId;
				TransactionId = transactionId;
				this.hosts = hosts;
				this.strings = strings;
				this.services = services;
				this.serviceMetadatas = serviceMetadatas;
				this.serviceInstances = serviceInstances;
				// Derived from services in the constructor, so both views always describe the same
				// snapshot.
				this.servicesByName = ParseServices(services);
			}

			private sealed class ServiceInfo
			{
				public ServiceToken ServiceToken { get; set; }

				public int ServiceId { get; set; }
			}

			/// <summary>
			/// Groups service keys by the name parsed from each token, ignoring case. Example:
			/// tokens for "Orders" in two domains and for "orders" in a third all land in one list
			/// under a single key.
			/// </summary>
			private static Dictionary<string, IList<ServiceInfo>> ParseServices(Dictionary<string, int> services)
			{
				var result = new Dictionary<string, IList<ServiceInfo>>(StringComparer.OrdinalIgnoreCase);
				foreach (var pair in services)
				{
					if (TryParseServiceToken(pair.Key, out var address))
					{
						var name = address.ServiceName;
						if (!result.TryGetValue(name, out var serviceIdentifiers))
						{
							serviceIdentifiers = new List<ServiceInfo>();
							result.Add(name, serviceIdentifiers);
						}
						serviceIdentifiers.Add(new ServiceInfo
						{
							ServiceId = pair.Value,
							ServiceToken = address
						});
					}
				}
				return result;
			}

			private static string CreateWebServiceToken(string domainName, string serviceName, string version)
			{
				// The transport part, "web" here and "net" below, makes the same domain, name and
				// version produce two different dictionary keys.
				var serviceToken = new ServiceToken(domainName, serviceName, version, "web");
				var environment = new  GenericServiceCommunicationServiceController.GenericWebServiceEnvironment(serviceToken);
				return environment.ConvertToString(serviceToken);
			}

			private static string CreateNetServiceToken(string domainName, string serviceName, string version)
			{
				var serviceToken = new ServiceToken(domainName, serviceName, version, "net");
				var environment = new  GenericServiceCommunicationServiceController.GenericWebServiceEnvironment(serviceToken);
				return environment.ConvertToString(serviceToken);
			}

			private static bool TryParseServiceToken(string token, out ServiceToken serviceToken)
			{
				var environment = new  GenericServiceCommunicationServiceController.GenericWebServiceEnvironment(token);
				serviceToken = environment.GetServiceToken();
				return true;
			}

			/// <summary>
			/// Returns null only when the host slot is empty. Host and string keys index the arrays
			/// directly, so a key past the end throws, and both metadata strings are parsed from
			/// JSON on every call.
			/// </summary>
			private GenericWebServiceDescription CreateServiceDescription(string domainName, DiscoveryCatalogUpdate.ServiceInstance instance, string name, string version)
			{
				var host = hosts[instance.HostKey];
				if (host == null)
					return null;
				var hostInstanceMetadataString = strings[host.MetadataKey];
				var hostMetadata = JsonConvert.DeserializeObject<DiscoveryCatalogUpdate.HostMetadata>(hostInstanceMetadataString);

				var instanceMetadataString = strings[instance.InstanceMetadataKey];
				var instanceMetadataItem = JsonConvert.DeserializeObject<GenericWebServiceDiscoveryCatalogWorkerService.ServiceInstanceMetadataItem>(instanceMetadataString);


				var service = new GenericWebServiceDescription
				{
					Name = name,
					DomainName = domainName,
					Version = version,
					Uri = new Uri(instanceMetadataItem.Url),
					Site = instanceMetadataItem.Site,
					Network = instanceMetadataItem.Network,
					HostId = hostMetadata.HostId,
					HostRole = hostMetadata.Role,
					HostVersion = hostMetadata.Version,
				};
				return service;
			}

			/// <summary>
			/// String entries are written at their own index, growing the table when needed.
			/// Example: a table of length 3 and entry (5, "x") grows to length 6, sets index 5 and
			/// leaves 3 and 4 null. Services, metadata, instances and hosts are rebuilt from the
			/// update alone; only the string table keeps earlier content.
			/// </summary>
			private WebServiceCatalogCache CreateDiscoveryCatalog(string[] newStrings, DiscoveryCatalogUpdate update)
			{
				foreach (var entry in update.Strings)
				{
					if (entry.Item1 >= newStrings.Length)
					{
						Array.Resize(ref newStrings, entry.Item1 + 1);
					}
					newStrings[entry.Item1] = entry.Item2;
				}

				// ToDictionary throws if the update contains the same token twice.
				var services = update.Services.ToDictionary(x => x.Token, x => x.Key);

				var serviceMetadatas = new DiscoveryCatalogUpdate.ServiceMetadata[update.ServiceMetadatas.Length];
				foreach (var entry in update.ServiceMetadatas)
				{
					if (entry.Key >= serviceMetadatas.Length)
					{
						Array.Resize(ref serviceMetadatas, entry.Key + 1);
					}
					serviceMetadatas[entry.Key] = entry;
				}

				// Sized by the service count and grown when a ServiceKey is larger; slots for
				// services without instances stay null, and every lookup treats null as empty.
				var hostInstances = new List<DiscoveryCatalogUpdate.ServiceInstance>[update.Services.Length];
				foreach (var entry in update.ServiceInstances)
				{
					if (entry.ServiceKey >= hostInstances.Length)
					{
						Array.Resize(ref hostInstances, entry.ServiceKey + 1);
					}

					if (hostInstances[entry.ServiceKey] == null)
						hostInstances[entry.ServiceKey] = new List<DiscoveryCatalogUpdate.ServiceInstance>();

					hostInstances[entry.ServiceKey].Add(entry);
				}
				var hosts = new DiscoveryCatalogUpdate.Host[update.Hosts.Length];
				foreach (var entry in update.Hosts)
				{
					if (entry.Key >= hosts.Length)
					{
						Array.Resize(ref hosts, entry.Key + 1);
					}
					hosts[entry.Key] = entry;
				}

				var result = new WebServiceCatalogCache(update.StorageId, update.TransactionId, hosts, newStrings, services, serviceMetadatas, hostInstances);
				return result;
			}

			/// <summary>
			/// Chooses the string table the new snapshot starts from. When storage ids differ, the
			/// old table is dropped. When they match and new strings arrived, the old table is
			/// copied into a larger array, so the previous snapshot is never written to. Example:
			/// 10 old strings and 3 new give a 13-slot copy. With no new strings the old array is
			/// shared, which is harmless because nothing is written into it.
			/// </summary>
			public WebServiceCatalogCache Update(DiscoveryCatalogUpdate update)
			{
				// полностью совпадает
				if (string.Equals(StorageId, update.StorageId) && TransactionId >= update.TransactionId)
					return this;

				string[] newStrings = strings;
				if (!string.Equals(update.StorageId, StorageId))
				{
					newStrings = new string[update.Strings.Length + 1];
				}
				else
				{
					if (update.Strings.Length > 0)
					{
						newStrings = new string[strings.Length + update.Strings.Length];
						Array.Copy(strings, 0, newStrings, 0, strings.Length);
					}
				}
				var result = CreateDiscoveryCatalog(newStrings, update);
				return result;
			}

			/// <summary>
			/// Looks up every service carrying the contract's name across domains. A service is
			/// kept only if the web token built from its domain and the contract's name and version
			/// maps back to the same key, which drops other versions and net entries.
			/// </summary>
			public IEnumerable<IGenericWebServiceInvoker<TServiceContract>> GetCachedInvokers<TServiceContract>()
			{
				var contractType = typeof(TServiceContract);
				var attribute = contractType.GetCustomAttribute<GenericWebServiceContractAttribute>();
				if (attribute == null)
					throw new InvalidOperationException("Контракт [" + contractType.AssemblyQualifiedName + "] не является обобщенным веб-сервисом");

				if (!servicesByName.TryGetValue(attribute.Name, out var serviceInfos))
					yield break;

				foreach (var si in serviceInfos)
				{
					var serviceId = si.ServiceId;
					var serviceToken = si.ServiceToken;
					var domainName = serviceToken.DomainName;
					if (!services.TryGetValue(CreateWebServiceToken(domainName, attribute.Name, attribute.Version), out var webServiceId) || webServiceId != serviceId)
						continue;
					var metadata = serviceId < serviceMetadatas.Length ? serviceMetadatas[serviceId] : null;
					// A service known by token but with no instances has a null list here, which is
					// treated as empty.
					var instances = serviceInstances[serviceId];
					foreach (var instance in instances ?? Enumerable.Empty<DiscoveryCatalogUpdate.ServiceInstance>())
					{
						var service = CreateServiceDescription(domainName, instance, attribute.Name, attribute.Version);
						if (service != null)
							yield return new GenericWebServiceContractInvoker<TServiceContract>(service);
					}
				}
			}

			/// <summary>
			/// Resolves one domain's web token for the contract directly instead of scanning by
			/// name.
			/// </summary>
			public IEnumerable<IGenericWebServiceInvoker<TServiceContract>> GetCachedInvokers<TServiceContract>(string domainName)
			{
				var contractType = typeof(TServiceContract);
				var attribute = contractType.GetCustomAttribute<GenericWebServiceContractAttribute>();
				if (attribute == null)
					throw new InvalidOperationException
						("Контракт [" + contractType.AssemblyQualifiedName + "] не является обобщенным веб-сервисом");

				var token = CreateWebServiceToken(domainName, attribute.Name, attribute.Version);

				if (!services.TryGetValue(token, out var serviceId))
					yield break;

				var instances = serviceInstances[serviceId];
				foreach (var instance in instances ?? Enumerable.Empty<DiscoveryCatalogUpdate.ServiceInstance>())
				{
					var service = CreateServiceDescription(domainName, instance, attribute.Name, attribute.Version);
					if (service != null)
						yield return new GenericWebServiceContractInvoker<TServiceContract>(service);
				}
			}

			/// <summary>
			/// Returns instances of every service with this name, whatever its domain, version or
			/// transport, describing each with the name and version parsed from its own token.
			/// </summary>
			public IEnumerable<IGenericWebServiceInvoker> GetCachedInvokers(string serviceName)
			{
				if (!servicesByName.TryGetValue(serviceName, out var serviceIdentifiers))
					yield break;

				foreach (var si in serviceIdentifiers)
				{
					var serviceToken = si.ServiceToken;
					var serviceId = si.ServiceId;
					var domainName = serviceToken.DomainName;
					var metadata = serviceId < serviceMetadatas.Length ? serviceMetadatas[serviceId] : null;
					var instances = serviceInstances[serviceId];
					foreach (var instance in instances ?? Enumerable.Empty<DiscoveryCatalogUpdate.ServiceInstance>())
					{
						var service = CreateServiceDescription(domainName, instance, serviceToken.ServiceName, serviceToken.ServiceVersion);
						if (service != null)
							yield return new GenericWebServiceInvoker(service);
					}
				}
			}

			/// <summary>
			/// Needs an exact match of domain, name and version on the web token.
			/// </summary>
			public IEnumerable<IGenericWebServiceInvoker> GetCachedInvokers(string domainName, string serviceName, string version)
			{
				var token = CreateWebServiceToken(domainName, serviceName, version);

				if (!services.TryGetValue(token, out var serviceId))
					yield break;

				var instances = serviceInstances[serviceId];
				foreach (var instance in instances ?? Enumerable.Empty<DiscoveryCatalogUpdate.ServiceInstance>())
				{
					var service = CreateServiceDescription(domainName, instance, serviceName, version);
					if (service != null)
						yield return new GenericWebServiceInvoker(service);
				}
			}

			public string GetCachedNetServiceAddress(string domain, string serviceName, string version)
			{
				var netServiceToken = CreateNetServiceToken(domain, serviceName, version);
				if (!services.TryGetValue(netServiceToken, out var serviceId))
					return null;

				var instances = serviceInstances[serviceId];
				if (instances != null && instances.Count > 0)
				{
					// random.Next(Count) yields an index from 0 to Count - 1, so each instance can
					// be picked.
					var instance = instances[random.Next(instances.Count)];
					var service = CreateServiceDescription(domain, instance, serviceName, version);
					if (service != null)
						return service.Uri.OriginalString;
				}

				return null;
			}
		}

	}
}
