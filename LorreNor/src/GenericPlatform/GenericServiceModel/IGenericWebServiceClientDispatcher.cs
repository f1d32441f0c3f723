using System;

using LorreNor.Instrumentation;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    /// <summary>
    /// Клиентский диспетчер веб-сервиса.
    /// </summary>
    internal interface IGenericWebServiceClientDispatcher : IDisposable
    {
        /// <summary>Признак работоспособности диспетчера.</summary>
        bool IsAlive { get; }

        /// <summary>Начальный путь.</summary>
        string StartPath { get; }

        /// <summary>
        /// Попытаться определить адрес сайта.
        /// </summary>
        /// <param name="address">Адрес сайта.</param>
        /// <param name="exception">Возникшее исключение.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        bool TryResolveSiteAddress(out string address, out Exception exception);

        /// <summary>
        /// Попытаться создать асинхронный обработчик вызова.
        /// </summary>
        /// <param name="requestUrl">Адрес запроса.</param>
        /// <param name="method">Метод запроса.</param>
        /// <param name="traceEntry">Профиль выполнения операции.</param>
        /// <param name="invoker">Созданный обработчик.</param>
        /// <param name="exception">Возникшее исключение.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        bool TryCreateAsyncInvoker(string requestUrl, string method, IProfilingEntry traceEntry, out IGenericWebServiceClientAsyncInvoker invoker, out Exception exception);

        /// <summary>
        /// Выполнить запрос.
        /// </summary>
        /// <param name="requestSettings">Настройки запроса.</param>
        /// <param name="message">Сообщение.</param>
        /// <param name="profilingEntry">Профиль выполнения операции.</param>
        /// <returns>Результат запроса.</returns>
        GenericWebServiceRequestResult Invoke(GenericWebServiceRequestSettings requestSettings, object message, IProfilingEntry profilingEntry);

        /// <summary>
        /// Создать поставщика контракта.
        /// </summary>
        /// <param name="contractType">Тип контракта.</param>
        /// <returns>Поставщик контракта.</returns>
        IServiceContractSupplier CreateSupplier(Type contractType);
    }
}
