using System;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel.Web;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Серверная сторона контракта канала обобщенного хоста на одной точке соединения:
	/// версия, установление соединения и список сервисов провайдера точки для ее сайта и сети.
	/// </summary>
	internal sealed class GenericWebServiceServerChannelImplementation : IGenericWebServiceChannelContract
	{
		internal const string ServerTokenHeader = "X-GenericWebService-ServerToken";

		private readonly GenericWebServiceHostContainer hostContainer;
		private readonly GenericWebServiceServerEndpointConfig endpointConfig;

		public GenericWebServiceServerChannelImplementation(GenericWebServiceHostContainer hostContainer, GenericWebServiceServerEndpointConfig endpointConfig)
		{
			this.hostContainer = hostContainer;
			this.endpointConfig = endpointConfig;
		}

		public string GetVersion()
		{
			return typeof(GenericWebServiceServerChannelImplementation).Assembly.GetName().Version.ToString();
		}

		public string Establish()
		{
			return GetVersion();
		}

		public GenericWebServiceInfoCollection GetServiceInfos()
		{
			if (!hostContainer.TryGetServerProvider(endpointConfig.ServiceProviderName, out var provider) ||
				!provider.TryGetPublishedServiceInfos(endpointConfig.Site, endpointConfig.Network, out var serviceInfos, out var versionHash))
			{
				SetStatus(HttpStatusCode.ServiceUnavailable, "Провайдер [" + endpointConfig.ServiceProviderName + "] точки [" + endpointConfig.Name + "] не зарегистрирован.");
				return null;
			}

			// The client sends the token it holds; an equal token means its list is current.
			var clientToken = WebOperationContext.Current?.IncomingRequest.Headers[ServerTokenHeader];
			if (!string.IsNullOrEmpty(clientToken) && clientToken == versionHash)
				return new GenericWebServiceInfoCollection(GenericWebServiceResponseInfo.NotChanged, versionHash, new GenericPublishedWebServiceInfo[0]);

			return new GenericWebServiceInfoCollection(GenericWebServiceResponseInfo.Updated, versionHash, serviceInfos.ToArray());
		}

		public Stream GetStream(Stream inStream)
		{
			return NoRequestQueue(null, null);
		}

		public Stream GetRequests(string factoryName, string containerKey)
		{
			return NoRequestQueue(factoryName, containerKey);
		}

		public Stream PostRequests(string factoryName, string containerKey, Stream stream)
		{
			return NoRequestQueue(factoryName, containerKey);
		}

		// No request queues are registered with the generic host, so these answer 404.
		private Stream NoRequestQueue(string factoryName, string containerKey)
		{
			SetStatus(HttpStatusCode.NotFound, "Точка [" + endpointConfig.Name + "] не содержит очереди запросов [" + factoryName + "/" + containerKey + "].");
			return null;
		}

		// The status goes through the outgoing response (Mono has no WebFaultException).
		private static void SetStatus(HttpStatusCode statusCode, string description)
		{
			var response = WebOperationContext.Current?.OutgoingResponse;
			if (response == null)
				throw new InvalidOperationException(description);
			response.StatusCode = statusCode;
			response.StatusDescription = description;
		}
	}
}
