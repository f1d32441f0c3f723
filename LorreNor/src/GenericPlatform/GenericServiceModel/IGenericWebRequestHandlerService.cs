using System.Collections.Generic;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Обработчик веб-запросов единых коммуникаций на хабе веб-сервисов: его сервисы и диспетчер вызова метода сервиса.
	/// </summary>
	internal interface IGenericWebRequestHandlerService
	{
		bool TryGetServiceInfos(out IReadOnlyCollection<GenericWebServiceInfo> serviceInfos, out string versionHash);

		bool TryGetServiceMethodInvoker(GenericWebServiceServerMessageFields genericWebMessage, out GenericWebServiceServerDispatcher dispatcher);
	}
}
