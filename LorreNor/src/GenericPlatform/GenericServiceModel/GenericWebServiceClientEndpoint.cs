/*
 * Represents one configured server address for a contract and keeps a snapshot of the services
 * that server publishes, keyed by service name. AsyncCheckConnection refreshes that snapshot from
 * the server's /si resource at most once per configured interval. It sends the last server token
 * so the server can reply that nothing changed. The snapshot is swapped whole, so lookups by name
 * (TryGetServiceEndpoint) or by URL (IsBaseOf, then RateRequest) never see a half-built map.
 * Establish performs a GET to /establish under a lock and skips the request for a run of calls
 * after a success. All requests are built by CreateRequest, which applies the endpoint's
 * authentication, credentials and timeout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Principal;
using System.Text;
using System.Threading;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using Newtonsoft.Json;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Starts with one domain in Domains; address, site, contract, timeout and SPN come from the
	/// config and are not reassigned.
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("ClientEndpoint: Name={EndpointConfig.Name} ContractName={ContractName} Address={Address}")]
	internal class GenericWebServiceClientEndpoint
	{
		/// <summary>
		/// Serializes Establish so only one handshake request runs at a time.
		/// </summary>
		private readonly object establishSyncObject;
		/// <summary>
		/// Replaced whole, never modified, so a reader that copies the reference once sees a
		/// matching token and map.
		/// </summary>
		private volatile EndpointServicesCollection endpointServicesByName;
		/// <summary>
		/// Counts Establish calls; each call takes the next value as its ticket.
		/// </summary>
		private long requestIndex;
		/// <summary>
		/// Tickets below this value skip the handshake; set to ticket + 20 on success and reset to
		/// 0 on failure.
		/// </summary>
		private long establishIndex;
		/// <summary>
		/// Unix seconds of the last service refresh; 0 at start, so the first check always
		/// refreshes.
		/// </summary>
		private long lastUpdateServicesCall;

		#region Class EndpointServicesCollection

		/// <summary>
		/// Pairs the server token with the name-to-service map it came with, exposing both
		/// read-only.
		/// </summary>
		private sealed class EndpointServicesCollection : IReadOnlyDictionary<string, GenericWebServiceClientEndpointService>
		{
			private readonly Dictionary<string, GenericWebServiceClientEndpointService> services;

			public EndpointServicesCollection(string serviceToken, Dictionary<string, GenericWebServiceClientEndpointService> services)
			{
				ServiceToken = serviceToken;
				this.services = services;
			}

			public string ServiceToken { get; }

			#region Implementation of IEnumerable

			public IEnumerator<KeyValuePair<string, GenericWebServiceClientEndpointService>> GetEnumerator()
			{
				return services.GetEnumerator();
			}

			IEnumerator IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}

			#endregion

			#region Implementation of IReadOnlyCollection<out KeyValuePair<string,LorreNor.GenericPlatform.GenericServiceModel.GenericWebServiceClientEndpointService>>

			public int Count => services.Count;

			#endregion

			#region Implementation of IReadOnlyDictionary<string,LorreNor.GenericPlatform.GenericServiceModel.GenericWebServiceClientEndpointService>

			public bool ContainsKey(string key)
			{
				return services.ContainsKey(key);
			}

			public bool TryGetValue(string key, out GenericWebServiceClientEndpointService value)
			{
				return services.TryGetValue(key, out value);
			}

			public GenericWebServiceClientEndpointService this[string key] => services[key];

			public IEnumerable<string> Keys => services.Keys;

			public IEnumerable<GenericWebServiceClientEndpointService> Values => services.Values;

			/// <summary>
			/// Its empty token makes AsyncCheckConnection use the request interval and is what the
			/// first /si request sends.
			/// </summary>
			public static readonly EndpointServicesCollection Empty = new EndpointServicesCollection(string.Empty, new Dictionary<string, GenericWebServiceClientEndpointService>());

			#endregion
		}

		#endregion

		/// <summary>
		/// Development mode turns authentication off; otherwise mutual authentication is requested.
		/// SetSpn runs last because it needs SpnKey and Spn.
		/// </summary>
		public GenericWebServiceClientEndpoint(GenericWebServiceClientEndpointConfig endpointConfig, string domainName)
		{
			EndpointConfig = endpointConfig;
			Domains = new HashSet<string> { domainName };
			Address = endpointConfig.GetEndpointAddress();
			Site = endpointConfig.Site;
			ContractName = endpointConfig.ContractName;
			RequestTimeout = endpointConfig.Timeout;
			AuthenticationLevel = endpointConfig.DevelopmentMode ? AuthenticationLevel.None : AuthenticationLevel.MutualAuthRequested;

			establishSyncObject = new object();
			endpointServicesByName = EndpointServicesCollection.Empty;
			SpnKey = endpointConfig.GetServicePrincipalNameKey();
			Spn = endpointConfig.GetServicePrincipalName();

			SetSpn();
		}

		public HashSet<string> Domains { get; }

		public string Site { get; }

		public string Address { get; }

		public string ContractName { get; }

		public TimeSpan RequestTimeout { get; }

		public AuthenticationLevel AuthenticationLevel { get; }

		public TokenImpersonationLevel ImpersonationLevel => TokenImpersonationLevel.Identification;

		public string SpnKey { get; }

		public string Spn { get; }

		public long RequestIndex => requestIndex;

		public long EstablishIndex => establishIndex;

		public GenericWebServiceClientEndpointConfig EndpointConfig { get; }

		/// <summary>
		/// Adds a leading and a trailing slash where missing so the part can be prefix-matched
		/// against service keys: "a/b" becomes "/a/b/", "/a" becomes "/a/", "a/" becomes "/a/";
		/// null or empty gives empty.
		/// </summary>
		private static string GetCanonicalAddressPart(string secondPart)
		{
			if (string.IsNullOrEmpty(secondPart)) return string.Empty;

			var result = secondPart;
			var starts = secondPart[0] == '/';
			var ends = secondPart[secondPart.Length - 1] == '/';

			if (!starts)
				result = !ends ? "/" + secondPart + "/" : "/" + secondPart;
			else
			{
				if (!ends)
					result = secondPart + "/";
			}

			return result;
		}

		public bool IsPublic => string.Equals("public", EndpointConfig.Access, StringComparison.OrdinalIgnoreCase);

		public bool IsAvailable { get; private set; }

		/// <summary>
		/// Each request uses default credentials with pre-authentication, identification-level
		/// impersonation and the configured timeout in milliseconds; a cookie container is attached
		/// when missing.
		/// </summary>
		public HttpWebRequest CreateRequest(string httpMethod, string requestUriString)
		{
			var requestInstance = WebRequest.CreateHttp(requestUriString);

			requestInstance.Method = httpMethod;
			requestInstance.AuthenticationLevel = AuthenticationLevel;
			requestInstance.ImpersonationLevel = ImpersonationLevel;
			requestInstance.UseDefaultCredentials = true;
			requestInstance.PreAuthenticate = true;
			requestInstance.Timeout = (int)RequestTimeout.TotalMilliseconds;

			var container = requestInstance.CookieContainer;
			if (container == null)
				requestInstance.CookieContainer = new CookieContainer();

			return requestInstance;
		}

		/// <summary>
		/// With a proxy URL the request is sent to the proxy and the real target travels in
		/// X-GenericWebService-RedirectUrl; a blank proxy URL sends straight to requestUriString.
		/// </summary>
		public HttpWebRequest CreateRequest(string httpMethod, string proxyUrl, string requestUriString)
		{
			if (string.IsNullOrWhiteSpace(proxyUrl))
				return CreateRequest(httpMethod, requestUriString);

			var request = CreateRequest(httpMethod, proxyUrl);

			request.Headers.Add("X-GenericWebService-RedirectUrl", requestUriString);

			return request;
		}

		/// <summary>
		/// Reads the snapshot once; maps built by UpdateServices compare names ignoring case.
		/// </summary>
		public bool TryGetServiceEndpoint(string webServiceName, out GenericWebServiceClientEndpointService endpointService)
		{
			var snapshot = endpointServicesByName;

			return snapshot.TryGetValue(webServiceName, out endpointService);
		}

		public void Close()
		{
		}

		/// <summary>
		/// Uses gs.ServiceInfoRequestIntervalInSeconds while no server token is known and
		/// gs.ServiceInfoUpdateIntervalInSeconds afterwards, falling back to 60 when the option is
		/// missing or not an integer. With interval 60 and a last refresh at second 1000, calls
		/// before 1060 return at once; from 1060 on the timestamp moves forward and services are
		/// fetched.
		/// </summary>
		public void AsyncCheckConnection(IProfilingEntry traceEntry)
		{
			var key = string.IsNullOrWhiteSpace(endpointServicesByName.ServiceToken) ? "gs.ServiceInfoRequestIntervalInSeconds" : "gs.ServiceInfoUpdateIntervalInSeconds";
			var currentTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds();

			if (!EndpointConfig.TemplateOptions.TryGetValue(key, out var intervalString) || !int.TryParse(intervalString, out var interval))
				interval = 60;

			var saveUpdateServicesCall = Interlocked.Read(ref lastUpdateServicesCall);
			if (saveUpdateServicesCall + interval > currentTime) return;
			Interlocked.CompareExchange(ref lastUpdateServicesCall, currentTime, saveUpdateServicesCall);

			UpdateServices(traceEntry);
		}

		/// <summary>
		/// Returns the /establish response body on success, null with exception set on a non-OK
		/// status or error, and the current server token when skipped. A success at ticket 5 sets
		/// the threshold to 25, so tickets 6 through 24 skip the request and 25 makes a new one; a
		/// failure resets it to 0 so the next call retries.
		/// </summary>
		public string Establish(IProfilingEntry traceEntry, out Exception exception)
		{
			var stepRequestIndex = Interlocked.Increment(ref requestIndex);
			HttpWebResponse response = null;
			var saveEstablishIndex = Interlocked.Read(ref establishIndex);

			traceEntry.AddMonitoringItem("establishIndex", saveEstablishIndex);

			if (saveEstablishIndex > stepRequestIndex)
			{
				traceEntry.CreateCheckpoint("Skip Establish", "Skip Establish");

				exception = null;
				return endpointServicesByName.ServiceToken;
			}

			lock (establishSyncObject)
			{
				// Checked again inside the lock because another thread may have succeeded while
				// this one waited.
				saveEstablishIndex = Interlocked.Read(ref establishIndex);

				if (saveEstablishIndex > stepRequestIndex)
				{
					traceEntry.CreateCheckpoint("Skip Establish", "Skip Establish");

					exception = null;
					return endpointServicesByName.ServiceToken;
				}

				try
				{
					var requestUriString = Address + "/establish";
					traceEntry.AddMonitoringItem("requestUriString", requestUriString);

					var requestInstance = CreateRequest("GET", requestUriString);

					using (response = WebResponseHelpers.SafeGetResponse(requestInstance))
					{
						// A non-OK status resets the threshold and returns without reading the
						// body.
						if (response.StatusCode != HttpStatusCode.OK)
						{
							exception = new InvalidOperationException($"Вызов establish вернул код возврата {response.StatusCode}");
							traceEntry.CreateCheckpoint("Establish Bad request", exception.Message);

							Interlocked.Exchange(ref establishIndex, 0);
							return null;
						}

						using (var storageStream = new MemoryStream())
						{
							using (var responseStream = response.GetResponseStream())
							{
								responseStream?.CopyTo(storageStream);
							}

							var resultText = Encoding.UTF8.GetString(storageStream.ToArray());

							Interlocked.Exchange(ref establishIndex, stepRequestIndex + 20);
							traceEntry.CreateCheckpoint("Establish Success", "");
							traceEntry.AddMonitoringItem("version", resultText);

							exception = null;
							return resultText;
						}
					}
				}
				catch (Exception e)
				{
					Interlocked.Exchange(ref establishIndex, 0);
					traceEntry.CreateCheckpoint("Establish Exception", e.Message);
					traceEntry.AddMonitoringItem("Exception", e);

					exception = e;
					return null;
				}
				finally
				{
					response?.Close();
				}
			}
		}

		public bool IsBaseOf(string urlPath, out string nextPart)
		{
			if (string.IsNullOrEmpty(urlPath))
			{
				nextPart = string.Empty;
				return false;
			}

			var urlPathLength = urlPath.Length;
			var addressLength = Address.Length;

			if (urlPathLength > addressLength)
			{
				if (urlPath[addressLength] != '/')
				{
					nextPart = string.Empty;
					return false;
				}

				var result = urlPath.StartsWith(Address, StringComparison.OrdinalIgnoreCase);
				nextPart = result ? urlPath.Substring(addressLength + 1) : string.Empty;

				return result;
			}

			if (urlPathLength < addressLength)
			{
				nextPart = null;

				return false;
			}

			var equals = Address.Equals(urlPath, StringComparison.OrdinalIgnoreCase);

			nextPart = string.Empty;

			return equals;
		}

		/// <summary>
		/// Returns the length of the first service key, in the map's enumeration order, that
		/// prefixes the canonical remainder; 0 when the remainder is empty or no key matches. For
		/// "orders/1" the canonical form is "/orders/1/", so the key "/orders/" rates 8.
		/// </summary>
		public int RateRequest(string requestUrl, string secondPart, out GenericWebServiceClientEndpointService endpointService)
		{
			if (string.IsNullOrEmpty(secondPart))
			{
				endpointService = null;
				return 0;
			}

			var canonicalPart = GetCanonicalAddressPart(secondPart);
			var servicesByName = endpointServicesByName;

			foreach (var kvp in servicesByName)
			{
				var service = kvp.Value;
				var key = service.ServiceKey;

				if (!canonicalPart.StartsWith(key, StringComparison.OrdinalIgnoreCase))
					continue;

				endpointService = service;
				return key.Length;
			}

			endpointService = null;
			return 0;
		}

		/// <summary>
		/// Keeps the current snapshot when the server reports no change or the fetch fails. Names
		/// are keyed ignoring case, so a later entry with the same name replaces an earlier one,
		/// and the token and map are published in one exchange.
		/// </summary>
		private void UpdateServices(IProfilingEntry traceEntry)
		{
			if (!TryReceiveServices(traceEntry, out var serviceInfos, out var newServerToken))
				return;

			var newServicesByName = new Dictionary<string, GenericWebServiceClientEndpointService>(StringComparer.OrdinalIgnoreCase);

			foreach (var serviceInfo in serviceInfos)
			{
				var clientService = new GenericWebServiceClientEndpointService(serviceInfo.ServiceName, serviceInfo.Version, this, serviceInfo.ServiceAddressPart);
				newServicesByName[clientService.ServiceName] = clientService;
			}

			Interlocked.Exchange(ref endpointServicesByName, new EndpointServicesCollection(newServerToken, newServicesByName));

			traceEntry.AddMonitoringItem("serviceInfos", serviceInfos);
			traceEntry.AddMonitoringItem("servicesByName", newServicesByName);
		}

		/// <summary>
		/// Sends the current token in X-GenericWebService-ServerToken, empty before the first
		/// successful fetch. A NotChanged answer returns false but marks the endpoint available. A
		/// non-OK status, a missing body or any other exception returns false and marks it
		/// unavailable, which the dispatcher reports in its not-found message.
		/// </summary>
		private bool TryReceiveServices(IProfilingEntry profilingEntry, out GenericPublishedWebServiceInfo[] serviceInfos, out string newServerToken)
		{
			HttpWebResponse response = null;

			try
			{
				var requestUriString = Address + "/si";
				profilingEntry.AddMonitoringItem("requestUriString", requestUriString);

				var requestInstance = CreateRequest("GET", requestUriString);
				requestInstance.Headers.Add("X-GenericWebService-ServerToken", endpointServicesByName.ServiceToken);

				using (response = WebResponseHelpers.SafeGetResponse(requestInstance))
				{
					if (response.StatusCode != HttpStatusCode.OK)
					{
						throw new InvalidOperationException($"Вызов GetServices вернул код возврата {response.StatusCode}");
					}

					using (var responseStream = response.GetResponseStream())
					{
						if (responseStream == null)
							throw new InvalidOperationException("Вызов GetServices не вернул результат");

						using (var reader = new StreamReader(responseStream))
						{
							using (var jsonReader = new JsonTextReader(reader))
							{
								var serializer = JsonSerializer.Create();
								var result = serializer.Deserialize<GenericWebServiceInfoCollection>(jsonReader);

								if (result.ResponseInfo == GenericWebServiceResponseInfo.NotChanged)
								{
									serviceInfos = ArrayHelpers<GenericPublishedWebServiceInfo>.Empty;
									newServerToken = null;
									IsAvailable = true;

									return false;
								}

								newServerToken = result.ServerToken;
								serviceInfos = result.ServiceInfos;
								IsAvailable = true;

								return true;
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				var currentMethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
				profilingEntry.AddMonitoringItem(currentMethodName + "-Exception", e);

				serviceInfos = Array.Empty<GenericPublishedWebServiceInfo>();
				newServerToken = null;
				IsAvailable = false;

				return false;
			}
			finally
			{
				response?.Close();
			}
		}

		/// <summary>
		/// Adds Spn under SpnKey to the process-wide
		/// AuthenticationManager.CustomTargetNameDictionary. An entry already present for the key
		/// is left unchanged, so the first endpoint registering a key decides its value for the
		/// whole process.
		/// </summary>
		private void SetSpn()
		{
			if (string.IsNullOrEmpty(SpnKey))
				return;

			if (!AuthenticationManager.CustomTargetNameDictionary.ContainsKey(SpnKey))
				AuthenticationManager.CustomTargetNameDictionary.Add(SpnKey, Spn);
		}
	}
}
