using System;

using LorreNor.Instrumentation;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    /// <summary>
    /// Провайдер клиентов сервисов.
    /// </summary>
    internal interface IGenericServiceClientProvider
    {
        /// <summary>Имя провайдера.</summary>
        string Name { get; }

        /// <summary>
        /// Попытаться получить диспетчер сервиса.
        /// </summary>
        /// <typeparam name="TDispatcher">Тип диспетчера.</typeparam>
        /// <param name="channelContractName">Имя контракта канала.</param>
        /// <param name="webServiceCaller">Вызывающая сторона веб-сервиса.</param>
        /// <param name="profilingEntry">Профиль выполнения операции.</param>
        /// <param name="dispatcher">Найденный диспетчер.</param>
        /// <param name="exception">Возникшее исключение.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        bool TryGetServiceDispatcher<TDispatcher>(
            string channelContractName,
            IGenericWebServiceCaller webServiceCaller,
            IProfilingEntry profilingEntry,
            out TDispatcher dispatcher,
            out Exception exception)
            where TDispatcher : class;
    }
}
