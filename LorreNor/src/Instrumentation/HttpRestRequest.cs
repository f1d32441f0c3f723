using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Text;
using Newtonsoft.Json;

namespace LorreNor.Instrumentation
{
	/// <summary>An HTTP request with a JSON (or raw stream) body; the answer comes back as a stream or an HttpRestResponse.</summary>
	public sealed class HttpRestRequest
	{
		private readonly HttpWebRequest request;
		private byte[] body;

		private HttpRestRequest(string url) { request = WebRequest.CreateHttp(url); request.Method = "GET"; }

		public static HttpRestRequest Create(string url) => new HttpRestRequest(url);

		public static HttpRestRequest CreatePost(string url) => new HttpRestRequest(url) { Method = "POST" };

		public string Method { get => request.Method; set => request.Method = value; }

		public void AddHeader(string name, string value) => request.Headers[name] = value;

		public AuthenticationLevel AuthenticationLevel
		{
			get => request.AuthenticationLevel;
			set { request.AuthenticationLevel = value; request.UseDefaultCredentials = value != AuthenticationLevel.None; }
		}

		/// <summary>A stream is sent as it is, anything else as JSON; null sends no body.</summary>
		public void SetBody(object value)
		{
			if (value == null) { body = null; return; }
			if (value is Stream stream)
			{
				using (var copy = new MemoryStream()) { stream.CopyTo(copy); body = copy.ToArray(); }
				request.ContentType = "application/octet-stream";
				return;
			}
			body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value));
			request.ContentType = "application/json; charset=utf-8";
		}

		private HttpWebResponse Send()
		{
			if (body != null)
			{
				request.ContentLength = body.Length;
				using (var requestStream = request.GetRequestStream()) requestStream.Write(body, 0, body.Length);
			}
			return WebResponseHelpers.SafeGetResponse(request);
		}

		/// <summary>The response body of a successful answer (the caller disposes it); otherwise false and the status code.</summary>
		public bool TryGetResponseStream(out Stream responseStream, out HttpStatusCode statusCode)
		{
			var response = Send();
			statusCode = response.StatusCode;
			if ((int)statusCode >= 200 && (int)statusCode < 300) { responseStream = response.GetResponseStream(); return true; }
			response.Dispose();
			responseStream = null;
			return false;
		}

		public HttpRestResponse Execute()
		{
			using (var response = Send())
			using (var reader = new StreamReader(response.GetResponseStream() ?? Stream.Null))
				return new HttpRestResponse((int)response.StatusCode, reader.ReadToEnd());
		}

		public HttpRestResponse<TBody> Execute<TBody>()
		{
			using (var response = Send())
			using (var reader = new StreamReader(response.GetResponseStream() ?? Stream.Null))
				return new HttpRestResponse<TBody>((int)response.StatusCode, reader.ReadToEnd());
		}
	}

	/// <summary>Gets the response of a web request; an HTTP error status comes back as the response instead of an exception.</summary>
	public static class WebResponseHelpers
	{
		public static HttpWebResponse SafeGetResponse(WebRequest request)
		{
			try { return (HttpWebResponse)request.GetResponse(); }
			catch (WebException ex) when (ex.Response is HttpWebResponse response) { return response; }
		}
	}
}
