using System.Runtime.Serialization;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Ответ операции «si» канала: список опубликованных сервисов точки и токен его версии.
	/// При совпадении токена клиента с текущим список не передается (<see cref="GenericWebServiceResponseInfo.NotChanged"/>).
	/// </summary>
	[DataContract(Namespace = "")]
	internal sealed class GenericWebServiceInfoCollection
	{
		public GenericWebServiceInfoCollection(GenericWebServiceResponseInfo responseInfo, string serverToken, GenericPublishedWebServiceInfo[] serviceInfos)
		{
			ResponseInfo = responseInfo;
			ServerToken = serverToken;
			ServiceInfos = serviceInfos;
		}

		[DataMember]
		public GenericWebServiceResponseInfo ResponseInfo { get; private set; }

		[DataMember]
		public string ServerToken { get; private set; }

		[DataMember]
		public GenericPublishedWebServiceInfo[] ServiceInfos { get; private set; }
	}
}
