using System;
using System.Collections.Specialized;
using System.Text;

using LorreNor.Shared;

#pragma warning disable 1591

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	internal sealed class GenericWebServiceClientInvokerResponseResult: IDisposable
	{
		public const string DefaultMimeType = "application/octet-stream";

		private const string CharsetToken = "charset=";

		private const string ApiVersionToken = "api-version=";


		/// <summary>
		/// Shared instance with no response, so it has no headers, default MIME type, null
		/// encoding, a zero status code and Success false.
		/// </summary>
		internal static readonly GenericWebServiceClientInvokerResponseResult Unknown = new GenericWebServiceClientInvokerResponseResult(null, default(System.Net.HttpStatusCode), null, null);

		private readonly string[] contentTypeParts;

		private readonly string contentType;

		private readonly string mimeType;

		private readonly string charset;

		private readonly object response;

		private readonly Exception exception;

		private readonly System.Collections.Specialized.NameValueCollection responseHeaders;

		private readonly System.Net.HttpStatusCode statusCode;

        private readonly string apiVersion;

		private readonly Encoding encoding;

		public GenericWebServiceClientInvokerResponseResult(object response, System.Net.HttpStatusCode statusCode, System.Collections.Specialized.NameValueCollection responseHeaders,
			Exception exception)
		{
			// Defaults are set before the null check so that an instance with no response still
			// exposes non-null strings and an empty parts array.
			this.mimeType = DefaultMimeType;
			charset = string.Empty;
			this.apiVersion = string.Empty;
			this.contentTypeParts = ArrayHelpers<string>.Empty;
			contentType = string.Empty;

			this.response = response;
			this.exception = exception;
			this.statusCode = statusCode;

			if (response == null)
				return;

			// Headers are copied, so later changes to the caller's collection do not show here;
			// ResponseHeaders stays null when the response is null.
			var headers = this.responseHeaders = responseHeaders == null ? new NameValueCollection(0) : new NameValueCollection(responseHeaders);
			string strContentType = contentType = headers[GenericWebServiceHeaderNames.ContentType];
			if (string.IsNullOrEmpty(strContentType))
			{
				this.mimeType = DefaultMimeType;
				this.charset = string.Empty;
				this.contentTypeParts = ArrayHelpers<string>.Empty;
				this.contentType = string.Empty;
			   return;
			}

			this.charset = string.Empty;
			// The first part is the MIME type kept untrimmed, so for "text/xml; charset=utf-8;
			// api-version=2" MimeType is "text/xml", Charset is "utf-8" and ApiVersion is "2".
			string[] contentTypeParts = this.contentTypeParts = strContentType.Split(new char[]{';'});
			string mimeType = this.mimeType = contentTypeParts[0];
			// The loop starts at 0, so a first part that itself begins with "charset=" is also
			// read as the charset; when a token repeats, the last occurrence wins.
			for (int i = 0; i < contentTypeParts.Length; i++)
			{
				var param = contentTypeParts[i];
				if (string.IsNullOrEmpty(param))
					continue;
				param = param.Trim(' ');
				if (param.StartsWith(CharsetToken, StringComparison.OrdinalIgnoreCase))
				{
					// The value keeps any quotes, so charset="utf-8" yields "\"utf-8\"".
					this.charset = param.Substring(CharsetToken.Length);
					continue;
				}
				
				if (param.StartsWith(ApiVersionToken, StringComparison.OrdinalIgnoreCase))
				{
					this.apiVersion = param.Substring(ApiVersionToken.Length);
					continue;
				}
			}

			var strEncodingName = this.charset.ToLower().Trim(' ');
			if (string.IsNullOrEmpty(strEncodingName))
				return;

			// An unknown charset name leaves Encoding null instead of failing the response, so
			// callers must handle a null encoding.
			try
			{
				encoding = Encoding.GetEncoding(strEncodingName);
			}
            catch (Exception)
			{
			}
		}

		/// <summary>
		/// Получает исключение в случае если свойство <see cref="Success"/> возвращает <c>вернуть false</c>
		/// </summary>
		public Exception Exception => exception;

		/// <summary>
		/// Получает ответные заголовки ответа
		/// </summary>
		public System.Collections.Specialized.NameValueCollection ResponseHeaders => responseHeaders;

		/// <summary>
		/// Получает статус код завершения запроса
		/// </summary>
		public System.Net.HttpStatusCode StatusCode => statusCode;

		/// <summary>
		/// Получает строку с api версией
		/// </summary>
		public string ApiVersion => apiVersion;

		/// <summary>
		/// Получает строку заголовка contentType ответного запроса
		/// </summary>
		public string ContentType => contentType;

		/// <summary>
		/// Получает массив параметров преобразованных из строкового представления <see cref="ContentType"/>
		/// </summary>
		public string[] ContentTypeParts => contentTypeParts;

		/// <summary>
		/// Получает типовой тип возвращенных служебной частью данных
		/// </summary>
		public string MimeType => mimeType;

		/// <summary>
		/// Получает тип кодировки строковых данных
		/// </summary>
		public string Charset => charset;

		/// <summary>
		/// Получает кодировку сообщения которое может находиться в потоке данных <see cref="Response"/>
		/// </summary>
		public Encoding Encoding => encoding;

		/// <summary>
		/// Получает свойство сигнализицирующее о том, успешность выполнения запроса
		/// </summary>
		public bool Success => statusCode == System.Net.HttpStatusCode.OK;

		/// <summary>
		/// Gets the deserialized message.
		/// </summary>
		internal object Response => response;

		/// <summary>
		/// Disposes the response object through the helper; the static Unknown instance holds a
		/// null response.
		/// </summary>
		void IDisposable.Dispose()
		{
			DisposeHelpers.SafeTryDispose(response);
		}
	}
}
