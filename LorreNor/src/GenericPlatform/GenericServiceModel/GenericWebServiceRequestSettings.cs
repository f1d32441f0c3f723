/*
 * Immutable value that bundles what one request needs: target URI, HTTP method name, content type,
 * expected response message type and headers. The headers dictionary is held by reference, so
 * readonly does not freeze its contents, and a default instance has all of these set to null.
 */
using System;
using System.Collections.Generic;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	internal readonly struct GenericWebServiceRequestSettings
	{
		public GenericWebServiceRequestSettings(string invokeUri, string webMethod, string contentType, Type returnMessageType,
			IReadOnlyDictionary<string, string> headers)
		{
			this.invokeUri = invokeUri;
			this.webMethod = webMethod;
			this.contentType = contentType;
			this.returnMessageType = returnMessageType;
			this.headers = headers;
		}

		private readonly string invokeUri;

		public string InvokeUri => invokeUri;

		private readonly string webMethod;

		public string WebMethod => webMethod;

		private readonly string contentType;

		private readonly Type returnMessageType;

		public Type ReturnMessageType => returnMessageType;

		private readonly IReadOnlyDictionary<string, string> headers;

		public IReadOnlyDictionary<string, string> Headers => headers;

		public string ContentType => contentType;
	}
}
