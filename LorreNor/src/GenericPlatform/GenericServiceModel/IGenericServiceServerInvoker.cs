using System.Collections.Generic;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    /// <summary>
    /// Серверный обработчик вызовов сервисов.
    /// </summary>
    internal interface IGenericServiceServerInvoker
    {
        /// <summary>Имя обработчика.</summary>
        string Name { get; }

        /// <summary>
        /// Попытаться получить информацию о сервисах.
        /// </summary>
        /// <param name="serviceInfos">Информация о сервисах.</param>
        /// <param name="versionHash">Хеш версии.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        bool TryGetServiceInfos(out IReadOnlyCollection<GenericWebServiceInfo> serviceInfos, out string versionHash);

        /// <summary>
        /// Попытаться получить информацию об опубликованных сервисах.
        /// </summary>
        /// <param name="site">Сайт.</param>
        /// <param name="network">Сеть.</param>
        /// <param name="serviceInfos">Информация об опубликованных сервисах.</param>
        /// <param name="versionHash">Хеш версии.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        bool TryGetPublishedServiceInfos(string site, string network, out IReadOnlyCollection<GenericPublishedWebServiceInfo> serviceInfos, out string versionHash);

        /// <summary>
        /// Обработать запрос.
        /// </summary>
        /// <param name="genericMessage">Сообщение запроса.</param>
        /// <returns>Сообщение ответа.</returns>
        IGenericServiceServerResponseMessage Invoke(IGenericServiceServerRequestMessage genericMessage);
    }
}
