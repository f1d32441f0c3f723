/*
 * Wraps the outcome of an HTTP REST call as a status code plus optional raw body text. Ok builds
 * an empty 200 result, and Fail builds an error result from a failed WebResponse. The generic
 * subclass adds lazy JSON deserialization of the body into the expected type.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;

namespace LorreNor.Instrumentation {
	public class HttpRestResponse {
		internal HttpRestResponse(int statusCode, string content = null) {
			this.StatusCode = statusCode;
			this.Content = content;
		}

		internal static HttpRestResponse Ok() {
			return new HttpRestResponse(200);
		}

		internal static HttpRestResponse Fail(WebResponse response) {
			if (response == null) throw new ArgumentNullException(nameof(response));
			if (!(response is HttpWebResponse httpResponse)) throw new ArgumentException("Тип HTTP-ответа не поддерживается", nameof(response));
			var errorCode = (int)httpResponse.StatusCode;
			// Statuses 101 to 299 are forced to 503, so a response passed to Fail never reports
			// IsSuccessful. For example, 200 becomes 503, while 100 and 300 are kept as they are.
			if (100 < errorCode && errorCode < 300) errorCode = 503;

			using (var answerStream = httpResponse.GetResponseStream()) {
				// When the response has a body stream, the whole body is read as the error text.
				// Otherwise only the status code is returned.
				if (answerStream != null) {
					using (var errorReader = new StreamReader(answerStream)) {
						var error = errorReader.ReadToEnd();
						return new HttpRestResponse(errorCode, error);
					}
				}
			}

			return new HttpRestResponse(errorCode);
		}

		public int StatusCode { get; }

		public string Content { get; }

		public bool IsSuccessful => 200 <= this.StatusCode && this.StatusCode < 300;
	}

	public class HttpRestResponse<TBody> : HttpRestResponse {
		internal HttpRestResponse(int statusCode, string content = null) : base(statusCode, content) { }

		/// <summary>
		/// Content is deserialized again on each access, so callers should keep the result rather
		/// than reading this property repeatedly.
		/// </summary>
		public TBody ResponseObject => JsonConvert.DeserializeObject<TBody>(this.Content);
	}
}
