/*
 * Routes web-service calls for one caller to a service endpoint. The endpoint is chosen from the
 * client endpoints that the "WebHost" client host reports for the caller's domain and channel
 * contract. RefreshEndpoints fetches that endpoint list and resolves the caller's service by name.
 * It then stores the list together with StartPath and ProxiedUrl, which comes from an OPTIONS
 * probe. TryCreate runs it once and reports any exception as a failed creation. Later calls
 * resolve a service either by the caller's service name (Invoke, MakePath, GetRequest,
 * PostRequest) or by matching a full request URL against endpoint addresses (CreateSyncInvoker,
 * TryCreateAsyncInvoker), and hand the HTTP exchange to invokers created by that service.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using LorreNor.Instrumentation;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	internal class GenericWebServiceClientDispatcher : IGenericWebServiceClientDispatcher, IDisposable
	{
		private readonly GenericWebServiceClientProvider clientProvider;
		private readonly IGenericWebServiceHostContainer hostContainer;
		private readonly string channelContractName;
		private readonly IGenericWebServiceCaller caller;
		private readonly object syncObject = new object();
		/// <summary>
		/// Sandbox domain name, or empty when the caller's service provider has no sandbox
		/// environment info; used to pick endpoints and in error messages.
		/// </summary>
		private readonly string domainName;
		/// <summary>
		/// Replaced as a whole by RefreshEndpoints and never modified in place, so a reader that
		/// takes the reference once works on one consistent list; empty until a refresh gets past
		/// the lookup.
		/// </summary>
		private volatile List<GenericWebServiceClientEndpoint> endpoints;
		/// <summary>
		/// 0 while alive, set to 1 by Dispose and read through Interlocked by IsAlive.
		/// </summary>
		private int disposed;
		/// <summary>
		/// Picks the first endpoint in list order that exposes a service named
		/// caller.WebServiceName, skipping null entries and, when caller.Site is not blank,
		/// endpoints of another site (compared ignoring case). A null or empty list throws
		/// InvalidOperationException; when nothing matches, DispatcherNotFoundException lists the
		/// checked endpoints with their availability.
		/// </summary>
		private static GenericWebServiceClientEndpointService LookupEndpointService(GenericWebServiceClientDispatcher dispatcher, List<GenericWebServiceClientEndpoint> clientEndpoints, IGenericWebServiceCaller caller, IProfilingEntry traceEntry)
		{
			var methodName = MethodBase.GetCurrentMethod().Name;
			traceEntry.CreateCheckpoint(methodName);

			if (clientEndpoints == null || clientEndpoints.Count == 0)
			{
				traceEntry.AddMonitoringItem("ENDPOINTS", "Не найдено точек соединений");
				throw new InvalidOperationException($"Сервис не доступен, т.к. интегральная конфигурация домена [{dispatcher.domainName}] не содержит точек соединений подходящих для данной задачи");
			}

			traceEntry.AddMonitoringItem("SERVICE-NAME", caller.WebServiceName);

			// Collects only endpoints that passed the site filter but lack the service; the set
			// drops duplicate address lines.
			var endpointList = new HashSet<string>();
			var hasSiteSpace = !string.IsNullOrWhiteSpace(caller.Site);

			for (var i = 0; i < clientEndpoints.Count; i++)
			{
				var clientEndpoint = clientEndpoints[i];

				if (clientEndpoint == null || hasSiteSpace && !string.Equals(clientEndpoint.Site, caller.Site, StringComparison.OrdinalIgnoreCase))
					continue;

				if (clientEndpoint.TryGetServiceEndpoint(caller.WebServiceName, out var endpointService))
				{
					var monitorItem = new
					{
						CallerWebServiceName = caller.WebServiceName,
						EndpointServiceAddress = endpointService.ServiceAddress,
						clientEndpoint.EndpointConfig,
						clientEndpoint.Address,
						clientEndpoint.Spn,
						clientEndpoint.SpnKey,
						clientEndpoint.AuthenticationLevel,
						clientEndpoint.RequestIndex,
						clientEndpoint.EstablishIndex
					};

					traceEntry.AddMonitoringItem("ENDPOINT", monitorItem);

					return endpointService;
				}

				endpointList.Add($"{clientEndpoint.Address} - {(clientEndpoint.IsAvailable ? "[Доступен]" : "[Нет соединения]")}");
			}

			traceEntry.AddMonitoringItem("SERVICE-ENDPOINT", "Не найдена сервисная точка соединения");
			throw new DispatcherNotFoundException($"Сервис не доступен, т.к. интегральная конфигурация домена [{dispatcher.domainName}] не содержит точек соединений подходящих для задачи [{caller.WebServiceName}]", dispatcher.DomainName, endpointList);
		}

		/// <summary>
		/// Resolves a service from a full request URL instead of a service name: each endpoint
		/// whose Address is a path prefix of the URL rates the remaining path, and the highest
		/// positive rating wins. A missing match is returned as a GenericWebServiceException in
		/// exception rather than thrown, though a null or empty list still throws.
		/// </summary>
		private static bool TryLookupEndpointService(List<GenericWebServiceClientEndpoint> clientEndpoints, IGenericWebServiceCaller caller, IProfilingEntry traceEntry, string requestUrl, out GenericWebServiceClientEndpointService endpointService, out Exception exception)
		{
			var methodName = MethodBase.GetCurrentMethod().Name;
			traceEntry.CreateCheckpoint(methodName);

			if (clientEndpoints == null || clientEndpoints.Count == 0)
			{
				traceEntry.AddMonitoringItem("ENDPOINTS", "Не найдено точек соединений");
				throw new InvalidOperationException("Сервис не доступен");
			}

			traceEntry.AddMonitoringItem("SERVICE-NAME", caller.WebServiceName);
			traceEntry.AddMonitoringItem("REQUEST-URL", requestUrl);

			var maxRequestRating = int.MinValue;
			GenericWebServiceClientEndpointService selectedEndpointService = null;

			for (var i = 0; i < clientEndpoints.Count; i++)
			{
				var clientEndpoint = clientEndpoints[i];

				if (clientEndpoint == null)
					continue;

				if (!clientEndpoint.IsBaseOf(requestUrl, out var remainsRequestUrl))
					continue;

				var monitorEndpointItem = new
				{
					clientEndpoint.EndpointConfig,
					clientEndpoint.Address,
					clientEndpoint.Spn,
					clientEndpoint.SpnKey,
					clientEndpoint.AuthenticationLevel,
					clientEndpoint.RequestIndex,
					clientEndpoint.EstablishIndex
				};

				traceEntry.AddMonitoringItem("ENDPOINT-PROBING", monitorEndpointItem);
				// The rating is the length of the matched service key, so for the remainder
				// "orders/1" a key "/orders/" rates 8; an endpoint whose address equals the whole
				// URL gets an empty remainder and rates 0.
				var requestRating = clientEndpoint.RateRequest(requestUrl, remainsRequestUrl, out var requestEndpointService);

				if (requestRating < 1)
					continue;

				var monitorServiceItem = new
				{
					Endpoint = monitorEndpointItem,
					ServiceName = requestEndpointService.ServiceName,
					ServiceKey = requestEndpointService.ServiceKey,
					ServicePath = requestEndpointService.ServiceAddress
				};

				traceEntry.AddMonitoringItem("ENDPOINT-SERVICE", monitorServiceItem);

				// Only a strictly higher rating replaces the choice, so among equal ratings the
				// earliest endpoint in the list stays selected.
				if (requestRating <= maxRequestRating)
					continue;

				// Messages с одинаковым рейтингом НЕ считаем действительными            
				maxRequestRating = requestRating;
				selectedEndpointService = requestEndpointService;
			}

			if (selectedEndpointService == null)
			{
				traceEntry.AddMonitoringItem("SERVICE-ENDPOINT", "Не найдена сервисная точка соединения");

				endpointService = null;
				exception = new GenericWebServiceException($"Не удалось найти сервисную точку соединения для обслуживания запроса: [{requestUrl}] ");

				return false;
			}

			traceEntry.AddMonitoringItem("ENDPOINT-SERVICE", selectedEndpointService.ServiceAddress);

			endpointService = selectedEndpointService;
			exception = null;

			return true;
		}

		/// <summary>
		/// Only stores the arguments and reads the sandbox domain; endpoints stay empty until
		/// RefreshEndpoints runs, which TryCreate does right after construction.
		/// </summary>
		private GenericWebServiceClientDispatcher(GenericWebServiceClientProvider clientProvider, IGenericWebServiceHostContainer hostContainer, string channelContractName, IGenericWebServiceCaller caller)
		{
			this.clientProvider = clientProvider ?? throw new ArgumentNullException(nameof(clientProvider));
			this.hostContainer = hostContainer ?? throw new ArgumentNullException(nameof(hostContainer));
			this.channelContractName = channelContractName ?? throw new ArgumentNullException(nameof(channelContractName));
			this.caller = caller ?? throw new ArgumentNullException(nameof(caller));

			endpoints = new List<GenericWebServiceClientEndpoint>();

			// A missing service, or one of another type, leaves domainName empty.
			var sandboxTemporaryEnvironment = caller.ServiceProvider.GetService(typeof(GenericHost.SandboxTemporaryEnvironmentInfo));
			var sandboxValue = sandboxTemporaryEnvironment as GenericHost.SandboxTemporaryEnvironmentInfo;

			domainName = sandboxValue != null ? sandboxValue.SandboxDomainConfig.DomainName : string.Empty;
		}

		/// <summary>
		/// Any exception from construction or from the first refresh, including a failed lookup of
		/// the caller's service, comes back in exception with a false result instead of
		/// propagating.
		/// </summary>
		public static bool TryCreate(GenericWebServiceClientProvider clientProvider, IGenericWebServiceHostContainer hostContainer, string channelContractName, IGenericWebServiceCaller webServiceCaller, out GenericWebServiceClientDispatcher dispatcher, out Exception exception)
		{
			try
			{
				dispatcher = new GenericWebServiceClientDispatcher(clientProvider, hostContainer, channelContractName, webServiceCaller);
				dispatcher.RefreshEndpoints(NullProfilingEntry.NullEntry);

				exception = null;

				return true;
			}
			catch (Exception e)
			{
				exception = e;
				dispatcher = null;

				return false;
			}
		}

		public string DomainName => domainName;

		protected virtual void Dispose(bool disposing)
		{
			if (!disposing)
				return;
		}

		/// <summary>
		/// Resolves the service by the caller's service name, builds the full URL from uriPart and
		/// runs one synchronous request. When requestStream is given it is copied whole into the
		/// request body, and that body stream is closed before the response is requested.
		/// </summary>
		private Stream InvokeInternal(string uriPart, string method, Stream requestStream, IProfilingEntry traceEntry)
		{
			if (string.IsNullOrEmpty(uriPart)) throw new ArgumentException("Value cannot be null or empty.", nameof(uriPart));

			var endpointService = LookupEndpointService(this, endpoints, caller, traceEntry);
			var requestUrl = endpointService.MakePath(uriPart, traceEntry);
			var invoker = endpointService.CreateSyncInvoker(method, requestUrl, traceEntry);
			Stream responseStream;

			if (requestStream != null)
			{
				var realRequestStream = invoker.GetRequestStream();
				requestStream.CopyTo(realRequestStream);
				realRequestStream.Close();
			}

			responseStream = invoker.GetResponseStream();

			return responseStream;
		}

		#region Implementation of IDisposable

		~GenericWebServiceClientDispatcher()
		{
			Dispose(false);
		}

		public bool IsAlive => Interlocked.CompareExchange(ref disposed, 0, 0) == 0;

		#endregion

		/// <summary>
		/// Full URL of caller.WebOperationAddress under the resolved service, set by
		/// RefreshEndpoints; null until a refresh gets past the lookup.
		/// </summary>
		public string StartPath { get; internal set; }

		/// <summary>
		/// Address that the OPTIONS probe in GetProxiedUrl read back; null when the probe failed.
		/// </summary>
		public string ProxiedUrl { get; internal set; }

		/// <summary>
		/// Returns without changes when the host container has no "WebHost" client host of the
		/// generic type. The new list, start path and proxied URL are all computed before anything
		/// is stored. A failed lookup therefore throws and leaves the previous endpoints, StartPath
		/// and ProxiedUrl in place. The three are then assigned together under syncObject.
		/// </summary>
		public void RefreshEndpoints(IProfilingEntry traceEntry)
		{
			if (!hostContainer.TryGetClientHost("WebHost", out var clientHost) || !(clientHost is GenericWebServiceClientHost genericClientHost))
				return;

			var clientEndpointList = new List<GenericWebServiceClientEndpoint>();

			// When TryGetEndpoints fails the list stays empty and the lookup below throws
			// InvalidOperationException.
			if (genericClientHost.TryGetEndpoints(domainName, channelContractName, clientProvider, out var endpointList))
			{
				clientEndpointList.AddRange(endpointList);
			}

			var endpointService = LookupEndpointService(this, clientEndpointList, caller, traceEntry);
			var startPath = endpointService.MakePath(caller.WebOperationAddress, traceEntry);

			var proxiedUrl = GetProxiedUrl(endpointService, caller.WebOperationAddress, traceEntry);

			lock (syncObject)
			{
				endpoints = clientEndpointList;
				StartPath = startPath;
				ProxiedUrl = proxiedUrl;
			}
		}

		/// <summary>
		/// Sends OPTIONS to the service's own address with X-GenericWebServices-Origin set to the
		/// operation address, and returns that same header from the response. Any failure yields
		/// null, so a null ProxiedUrl makes TryCreateAsyncInvoker and TryResolveSiteAddress fall
		/// back to direct addressing; on WebException the error response is disposed.
		/// </summary>
		private static string GetProxiedUrl(GenericWebServiceClientEndpointService endpoint, string context, IProfilingEntry traceEntry)
		{
			try
			{
				using (var syncInvoker = endpoint.CreateSyncInvoker("OPTIONS", endpoint.ServiceAddress, traceEntry))
				{
					syncInvoker.SetRequestHeader("X-GenericWebServices-Origin", context);

					using (var response = syncInvoker.Response())
					{
						var proxiedUrl = response.ResponseHeaders["X-GenericWebServices-Origin"];

						return proxiedUrl;
					}
				}
			}
			catch (System.Net.WebException webException)
			{
				webException.Response?.Dispose();
			}
			catch
			{
				// ignored
			}

			return null;
		}

		#region Implementation of IGenericWebServiceClientDispatcher

		public Stream Invoke(string uriPart, string method, Stream requestStream, IProfilingEntry traceEntry)
		{
			return InvokeInternal(uriPart, method, requestStream, traceEntry);
		}

		public string MakePath(string uriPart, IProfilingEntry traceEntry)
		{
			var endpointService = LookupEndpointService(this, endpoints, caller, traceEntry);
			return endpointService.MakePath(uriPart, traceEntry);
		}

		public Stream GetRequest(string uriPart, IProfilingEntry traceEntry)
		{
			return InvokeInternal(uriPart, "GET", null, traceEntry);
		}

		public Stream PostRequest(string uriPart, Stream requestStream, IProfilingEntry traceEntry)
		{
			if (requestStream == null) throw new ArgumentNullException(nameof(requestStream));

			return InvokeInternal(uriPart, "POST", requestStream, traceEntry);
		}

		public IGenericWebServiceClientSyncInvoker CreateSyncInvoker(string requestUrl, string method, IProfilingEntry traceEntry)
		{
			if (string.IsNullOrEmpty(requestUrl)) throw new ArgumentException("Value cannot be null or empty.", nameof(requestUrl));

			if (!TryLookupEndpointService(endpoints, caller, traceEntry, requestUrl, out var endpointService, out var e))
				throw e;

			var syncInvoker = endpointService.CreateSyncInvoker(method, requestUrl, traceEntry);

			return syncInvoker;
		}

		bool IGenericWebServiceClientDispatcher.TryCreateAsyncInvoker(string requestUrl, string method, IProfilingEntry traceEntry, out IGenericWebServiceClientAsyncInvoker invoker, out Exception exception)
		{
			if (string.IsNullOrEmpty(requestUrl)) throw new ArgumentException("Value cannot be null or empty.", nameof(requestUrl));

			invoker = null;

			var proxiedRequestUrl = string.IsNullOrWhiteSpace(ProxiedUrl) ? null : StartPath;
			var childRequestUrl = proxiedRequestUrl ?? requestUrl;

			return TryLookupEndpointService(endpoints, caller, traceEntry, childRequestUrl, out var endpoint, out exception) && endpoint.TryCreateAsyncInvoker(proxiedRequestUrl, method, requestUrl, traceEntry, out invoker, out exception);
		}

		/// <summary>Адрес сайта сервиса: адрес за прокси, если сервер его сообщил, иначе начальный путь.</summary>
		bool IGenericWebServiceClientDispatcher.TryResolveSiteAddress(out string address, out Exception exception)
		{
			try
			{
				// Refreshes first so the answer reflects the current host configuration; a refresh
				// that throws becomes a false result with the exception.
				RefreshEndpoints(NullProfilingEntry.NullEntry);
				address = string.IsNullOrWhiteSpace(ProxiedUrl) ? StartPath : ProxiedUrl;
				exception = null;
				// Also false when no refresh ever set StartPath, for example when the container
				// has no WebHost host.
				return address != null;
			}
			catch (Exception e)
			{
				address = null;
				exception = e;
				return false;
			}
		}

		/// <summary>
		/// Вызов операции сервиса: сообщение уходит телом запроса (поток как есть, иначе JSON),
		/// ответ читается как поток или JSON типа ReturnMessageType; ошибка вызова возвращается в результате.
		/// </summary>
		GenericWebServiceRequestResult IGenericWebServiceClientDispatcher.Invoke(GenericWebServiceRequestSettings requestSettings, object message, IProfilingEntry profilingEntry)
		{
			try
			{
				var endpointService = LookupEndpointService(this, endpoints, caller, profilingEntry);
				using (var invoker = endpointService.CreateSyncInvoker(requestSettings.WebMethod, endpointService.MakePath(requestSettings.InvokeUri, profilingEntry), profilingEntry))
				{
					// Caller headers are applied before Content-Type, and Content-Type is set only
					// when there is a message to send.
					if (requestSettings.Headers != null)
						foreach (var header in requestSettings.Headers)
							invoker.SetRequestHeader(header.Key, header.Value);
					if (message != null)
					{
						invoker.SetRequestHeader(GenericWebServiceHeaderNames.ContentType, requestSettings.ContentType ?? "application/json");
						// The request stream is disposed before GetResponseStream is called, so
						// the body is finished first.
						using (var requestStream = invoker.GetRequestStream())
						{
							if (message is Stream messageStream)
								messageStream.CopyTo(requestStream);
							else
							{
								// Non-stream messages are serialized with default Json.NET
								// settings and written as UTF-8.
								var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message));
								requestStream.Write(bytes, 0, bytes.Length);
							}
						}
					}

					var returnType = requestSettings.ReturnMessageType;
					using (var responseStream = invoker.GetResponseStream())
					{
						// With no return type the response stream is still opened and disposed, so
						// the call is made, but nothing is read.
						if (returnType == null)
							return new GenericWebServiceRequestResult((object)null);
						if (typeof(Stream).IsAssignableFrom(returnType))
						{
							// The response is copied into memory and rewound to 0 so the returned
							// stream outlives the disposed response and reads from its start.
							var buffer = new MemoryStream();
							responseStream.CopyTo(buffer);
							buffer.Position = 0;
							return new GenericWebServiceRequestResult(buffer);
						}
						using (var reader = new StreamReader(responseStream, Encoding.UTF8))
							return new GenericWebServiceRequestResult(JsonConvert.DeserializeObject(reader.ReadToEnd(), returnType));
					}
				}
			}
			catch (Exception e)
			{
				// Lookup, transport and JSON errors alike come back inside the result.
				return new GenericWebServiceRequestResult(e);
			}
		}

		/// <summary>Типизированный клиент контракта с операциями WebOperation от начального пути сервиса.</summary>
		IServiceContractSupplier IGenericWebServiceClientDispatcher.CreateSupplier(Type contractType)
		{
			return new Communication.WebServiceContractSupplier(contractType, new Uri(StartPath.TrimEnd('/') + "/"));
		}

		/// <summary>
		/// Only marks the instance as no longer alive for IsAlive; Dispose(true) releases nothing
		/// further.
		/// </summary>
		public void Dispose()
		{
			Interlocked.Exchange(ref disposed, 1);
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion
	}
}
