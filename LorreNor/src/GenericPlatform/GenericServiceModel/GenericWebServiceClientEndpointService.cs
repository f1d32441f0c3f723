/*
 * Represents one service on a client endpoint: it derives the service's key and full address from
 * the endpoint address and the service's address part, and hands out invokers that wrap
 * HttpWebRequests the endpoint creates. The sync invoker lets the caller set headers and write the
 * body, then fetches the response once and caches it. The async invoker copies the caller's
 * headers, lets a callback write the body, and then builds an AsyncTask that fetches the response
 * and streams the body out in chunks. A WebException from fetching the response is stored in the
 * result instead of being thrown.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Threading;
using LorreNor.Instrumentation;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Сервис, опубликованный на клиентской точке соединения (из ответа «si» сервера): адрес сервиса и вызовы к нему.
	/// </summary>
	internal sealed class GenericWebServiceClientEndpointService
	{
		/// <summary>
		/// Supplies the base Address and creates every HttpWebRequest the invokers wrap.
		/// </summary>
		private readonly GenericWebServiceClientEndpoint endpoint;

		public GenericWebServiceClientEndpointService(string serviceName, string version, GenericWebServiceClientEndpoint endpoint, string serviceAddressPart)
		{
			this.endpoint = endpoint ?? throw new ArgumentNullException(nameof(endpoint));
			ServiceName = serviceName;
			Version = version;
			// An empty address part falls back to the service name, and slashes are trimmed at
			// both ends: serviceName "Orders" with a null address part gives key "/Orders/" and
			// address endpoint.Address + "/Orders".
			var addressPart = (string.IsNullOrEmpty(serviceAddressPart) ? serviceName : serviceAddressPart).Trim('/');
			// The key has the canonical "/part/" form the endpoint rates request paths against.
			ServiceKey = "/" + addressPart + "/";
			ServiceAddress = endpoint.Address + "/" + addressPart;
		}

		public string ServiceName { get; }

		public string Version { get; }

		public string ServiceKey { get; }

		public string ServiceAddress { get; }

		public string MakePath(string uriPart, IProfilingEntry traceEntry)
		{
			// Leading slashes of uriPart are dropped so exactly one separator is added:
			// ServiceAddress "X/svc" with uriPart "/items/1" gives "X/svc/items/1". A null or
			// empty uriPart yields the service address itself.
			var path = string.IsNullOrEmpty(uriPart) ? ServiceAddress : ServiceAddress + "/" + uriPart.TrimStart('/');
			traceEntry.AddMonitoringItem("SERVICE-PATH", path);
			return path;
		}

		public IGenericWebServiceClientSyncInvoker CreateSyncInvoker(string method, string requestUrl, IProfilingEntry traceEntry)
		{
			traceEntry.AddMonitoringItem("SYNC-INVOKER", method + " " + requestUrl);
			// Only the request object is built here; HttpWebRequest sends nothing until the caller
			// opens the request stream or asks for the response.
			return new SyncInvoker(endpoint.CreateRequest(method, requestUrl));
		}

		/// <summary>
		/// Вызов, который заголовки и тело запроса получает от вызывающего; при адресе прокси запрос уходит на прокси,
		/// а исходный адрес передается заголовком.
		/// </summary>
		public bool TryCreateAsyncInvoker(string proxiedRequestUrl, string method, string requestUrl, IProfilingEntry traceEntry,
			out IGenericWebServiceClientAsyncInvoker invoker, out Exception exception)
		{
			// Any exception from tracing or from building the request comes back through the out
			// parameter instead of being thrown.
			try
			{
				traceEntry.AddMonitoringItem("ASYNC-INVOKER", method + " " + requestUrl);
				invoker = new AsyncInvoker(endpoint.CreateRequest(method, proxiedRequestUrl, requestUrl));
				exception = null;
				return true;
			}
			catch (Exception e)
			{
				invoker = null;
				exception = e;
				return false;
			}
		}

		private sealed class AsyncInvoker : IGenericWebServiceClientAsyncInvoker
		{
			private readonly HttpWebRequest request;
			/// <summary>
			/// Stays null until BeginRequest runs, so Dispose has to tolerate a missing task.
			/// </summary>
			private AsyncTask task;

			public AsyncInvoker(HttpWebRequest request)
			{
				this.request = request;
			}

			public string RequestUriString => request.RequestUri.ToString();

			/// <summary>
			/// Отправляет запрос (тело пишет sendRequestAction, если у параметров есть данные) и, когда пришли заголовки ответа,
			/// сообщает контроллеру объем тела ответа.
			/// </summary>
			public GenericWebServiceClientAsyncInvokerTask BeginRequest<TParameters>(IGenericWebServiceClientAsyncInvokerController asyncController,
				TParameters parameters, GenericWebServiceClientAsyncInvokerSendRequestAction<TParameters> sendRequestAction)
				where TParameters : GenericWebServiceClientInvokerRequestParameters
			{
				// An empty RequestMethod keeps the method the endpoint put on the request.
				if (!string.IsNullOrEmpty(parameters.RequestMethod))
					request.Method = parameters.RequestMethod;
				if (parameters.RequestHeaders != null)
					foreach (string key in parameters.RequestHeaders)
					{
						// Content-Type has to go through the ContentType property. Other headers
						// that WebHeaderCollection.IsRestricted reports are skipped, because
						// setting them through Headers would throw.
						if (string.Equals(key, GenericWebServiceHeaderNames.ContentType, StringComparison.OrdinalIgnoreCase))
							request.ContentType = parameters.RequestHeaders[key];
						else if (!WebHeaderCollection.IsRestricted(key))
							request.Headers[key] = parameters.RequestHeaders[key];
					}

				// The token source lives only while the body is written. Nothing here cancels it,
				// so the callback always gets a token that is not cancelled.
				using (var cancellation = new CancellationTokenSource())
				{
					// The request stream is opened only when there is body data. If the callback
					// returns false, the request is aborted before the response is fetched.
					if (parameters.HasData)
						using (var stream = request.GetRequestStream())
							if (!sendRequestAction(parameters, stream, cancellation.Token))
								request.Abort();
				}

				// The task fetches the response in its constructor, so the outcome is already
				// known on the next line.
				task = new AsyncTask(request);
				// A failed fetch cancels the controller. Otherwise the controller gets
				// ContentLength, which is 0 when there is no response and -1 when the server sent
				// no length.
				if (task.ResponseResult.Exception != null)
					asyncController.Cancel();
				else
					asyncController.Continue(task.ContentLength);
				return task;
			}

			public void Dispose()
			{
				task?.Dispose();
			}
		}

		private sealed class AsyncTask : GenericWebServiceClientAsyncInvokerTask
		{
			private readonly HttpWebResponse response;
			private readonly Stream responseStream;
			private readonly GenericWebServiceClientInvokerResponseResult responseResult;

			public AsyncTask(HttpWebRequest request)
			{
				try
				{
					// On a WebException, response and responseStream stay null, so ContentLength
					// reads 0 and ReadResponse returns 0 with continueRead false. Any other
					// exception escapes the constructor and BeginRequest.
					response = WebResponseHelpers.SafeGetResponse(request);
					responseStream = response.GetResponseStream();
					responseResult = new GenericWebServiceClientInvokerResponseResult(response, response.StatusCode, response.Headers, null);
				}
				catch (WebException e)
				{
					responseResult = new GenericWebServiceClientInvokerResponseResult(null, default(HttpStatusCode), null, e);
				}
			}

			public long ContentLength => response?.ContentLength ?? 0;

			public override GenericWebServiceClientInvokerResponseResult ResponseResult => responseResult;

			/// <summary>Переносит не больше count байт тела ответа; continueRead ложно, когда тело прочитано.</summary>
			public override int ReadResponse(Stream stream, long count, out bool continueRead)
			{
				if (IsDisposed || responseStream == null)
				{
					continueRead = false;
					return 0;
				}
				// Each call moves at most 81920 bytes: count 200000 uses an 81920-byte buffer, and
				// count 100 uses a 100-byte buffer.
				var buffer = new byte[Math.Min(count, 81920)];
				var read = responseStream.Read(buffer, 0, buffer.Length);
				stream.Write(buffer, 0, read);
				// Only a zero-byte read marks the end of the body; a short read still asks for
				// more.
				continueRead = read > 0;
				return read;
			}

			public override void Dispose()
			{
				base.Dispose();
				// Closing the HttpWebResponse also closes its response stream and frees the
				// connection.
				response?.Close();
			}
		}

		/// <summary>
		/// Синхронный вызов поверх HTTP-запроса; ответ читается один раз, ошибочный код ответа не бросает исключение
		/// до чтения тела ответа.
		/// </summary>
		private sealed class SyncInvoker : IGenericWebServiceClientSyncInvoker
		{
			private readonly HttpWebRequest request;
			/// <summary>
			/// Null until Response() gets a response; after that it is reused by GetResponseStream
			/// and closed by Dispose.
			/// </summary>
			private HttpWebResponse response;

			public SyncInvoker(HttpWebRequest request)
			{
				this.request = request;
				ResponseResult = GenericWebServiceClientInvokerResponseResult.Unknown;
			}

			public string RequestUriString => request.RequestUri.ToString();

			public GenericWebServiceClientInvokerResponseResult ResponseResult { get; private set; }

			public void SetRequestHeader(string key, string value)
			{
				// Unlike the async path, other names go straight into Headers without a
				// restricted-header check, so WebHeaderCollection decides whether they are
				// accepted.
				if (string.Equals(key, GenericWebServiceHeaderNames.ContentType, StringComparison.OrdinalIgnoreCase))
					request.ContentType = value;
				else
					request.Headers[key] = value;
			}

			public void SetRequestHeaders(NameValueCollection headers)
			{
				foreach (string key in headers)
					SetRequestHeader(key, headers[key]);
			}

			public NameValueCollection GetRequestHeaders()
			{
				// Returns a copy, so changing it does not touch the request.
				return new NameValueCollection(request.Headers);
			}

			public Stream GetRequestStream()
			{
				// HttpWebRequest rejects header changes once the request stream is open, so
				// headers must be set before this call.
				return request.GetRequestStream();
			}

			public GenericWebServiceClientInvokerResponseResult Response()
			{
				// The first outcome is cached: once there is a response or a recorded
				// WebException, later calls return the same result without sending again.
				if (response != null || ResponseResult.Exception != null)
					return ResponseResult;
				try
				{
					response = WebResponseHelpers.SafeGetResponse(request);
					ResponseResult = new GenericWebServiceClientInvokerResponseResult(response, response.StatusCode, response.Headers, null);
				}
				catch (WebException e)
				{
					ResponseResult = new GenericWebServiceClientInvokerResponseResult(null, default(HttpStatusCode), null, e);
				}
				return ResponseResult;
			}

			public NameValueCollection GetResponseHeaders()
			{
				// Headers are null when the fetch failed, because the failure result is built
				// without them.
				return Response().ResponseHeaders;
			}

			public Stream GetResponseStream()
			{
				// Throws the stored WebException, or a GenericWebServiceException for a result
				// that is not a success; a 404 gives the message "... code 404 NotFound.".
				var result = Response();
				if (result.Exception != null)
					throw result.Exception;
				if (!result.Success)
					throw new GenericWebServiceException("Вызов [" + RequestUriString + "] вернул код ответа " + (int)result.StatusCode + " " + result.StatusCode + ".");
				return response.GetResponseStream();
			}

			public void Dispose()
			{
				// Only the response is closed; a request that was never answered is left as it is.
				response?.Close();
			}
		}
	}
}
