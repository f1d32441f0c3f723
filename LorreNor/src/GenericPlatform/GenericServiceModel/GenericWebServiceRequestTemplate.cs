using System;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// The request.
	/// </summary>
	internal readonly struct GenericWebServiceRequestTemplate
	{
		/// <summary>
		/// Fixed per operation and reused across calls; bound with the argument values of each
		/// request to build the invoke URI.
		/// </summary>
		private readonly System.UriTemplate invokeUriTemplate;

		/// <summary>
		/// HTTP verb sent with the request, kept as a string so custom verbs need no enum change.
		/// </summary>
		private readonly string webMethod;

		/// <summary>
		/// Type the response body is read as.
		/// </summary>
		private readonly System.Type returnMessageType;

		/// <summary>
		/// Create new instance.
		/// </summary>
		/// <param name="invokeUriTemplate">the reqest uri template</param>
		/// <param name="webMethod">the reqest method</param>
		/// <param name="returnMessageType">the return message type</param>
		public GenericWebServiceRequestTemplate(System.UriTemplate invokeUriTemplate, string webMethod, Type returnMessageType)
		{
			this.invokeUriTemplate = invokeUriTemplate;
			this.webMethod = webMethod;
			this.returnMessageType = returnMessageType;
		}

		/// <summary>
		/// The request uri template.
		/// </summary>
		public System.UriTemplate InvokeUriTemplate { get { return this.invokeUriTemplate; } }

		/// <summary>
		/// The request web method.
		/// </summary>
		public string WebMethod { get { return this.webMethod; } }

		/// <summary>
		/// The return message type.
		/// </summary>
		public Type ReturnMessageType { get { return this.returnMessageType; } }
	}
}
