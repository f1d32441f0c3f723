using System;
using System.Collections.Specialized;
using System.IO;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    /// <summary>
    /// Клиентский обработчик вызова веб-сервиса.
    /// </summary>
    internal interface IGenericWebServiceClientInvoker : IDisposable
    {
        /// <summary>Адрес запроса.</summary>
        string RequestUriString { get; }
    }

    /// <summary>
    /// Клиентский асинхронный обработчик вызова веб-сервиса.
    /// </summary>
    internal interface IGenericWebServiceClientAsyncInvoker : IGenericWebServiceClientInvoker, IDisposable
    {
        /// <summary>
        /// Начать запрос.
        /// </summary>
        /// <typeparam name="TParameters">Тип параметров запроса.</typeparam>
        /// <param name="asyncController">Контроллер асинхронного запроса.</param>
        /// <param name="parameters">Параметры запроса.</param>
        /// <param name="sendRequestAction">Метод отправки запроса.</param>
        /// <returns>Задача асинхронного запроса.</returns>
        GenericWebServiceClientAsyncInvokerTask BeginRequest<TParameters>(
            IGenericWebServiceClientAsyncInvokerController asyncController,
            TParameters parameters,
            GenericWebServiceClientAsyncInvokerSendRequestAction<TParameters> sendRequestAction)
            where TParameters : GenericWebServiceClientInvokerRequestParameters;
    }

    /// <summary>
    /// Контроллер асинхронного запроса.
    /// </summary>
    internal interface IGenericWebServiceClientAsyncInvokerController
    {
        /// <summary>Признак ожидания сигнала.</summary>
        bool WaitingSignal { get; }

        /// <summary>Отменить запрос.</summary>
        void Cancel();

        /// <summary>
        /// Продолжить запрос.
        /// </summary>
        /// <param name="availableBytes">Количество доступных байтов.</param>
        void Continue(long availableBytes);
    }

    /// <summary>
    /// Клиентский синхронный обработчик вызова веб-сервиса.
    /// </summary>
    internal interface IGenericWebServiceClientSyncInvoker : IGenericWebServiceClientInvoker, IDisposable
    {
        /// <summary>Результат ответа.</summary>
        GenericWebServiceClientInvokerResponseResult ResponseResult { get; }

        /// <summary>Установить заголовок запроса.</summary>
        void SetRequestHeader(string key, string value);

        /// <summary>Установить заголовки запроса.</summary>
        void SetRequestHeaders(NameValueCollection headers);

        /// <summary>Получить заголовки запроса.</summary>
        NameValueCollection GetRequestHeaders();

        /// <summary>Получить поток запроса.</summary>
        Stream GetRequestStream();

        /// <summary>Получить ответ.</summary>
        GenericWebServiceClientInvokerResponseResult Response();

        /// <summary>Получить заголовки ответа.</summary>
        NameValueCollection GetResponseHeaders();

        /// <summary>Получить поток ответа.</summary>
        Stream GetResponseStream();
    }
}
