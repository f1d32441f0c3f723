using System.Collections.Generic;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Серверный провайдер обобщенного хоста: публикует список сервисов и подбирает диспетчер для входящего сообщения.
	/// </summary>
	interface IGenericWebServiceServerProvider
	{
		/// <summary>Уникальное имя провайдера; точки соединения сервера ссылаются на него.</summary>
		string Name { get; }

		void Initialize(GenericWebServiceServerProviderMetadata providerMetadata);

		bool TryGetPublishedServiceInfos(string site, string network, out IReadOnlyCollection<GenericPublishedWebServiceInfo> serviceInfos, out string versionHash);

		bool TryGetServiceInfos(out IReadOnlyCollection<GenericWebServiceInfo> serviceInfos, out string versionHash);

		bool TryGetDispatcher(GenericWebServiceServerMessageFields genericWebMessage, out GenericWebServiceServerDispatcher dispatcher);
	}
}
