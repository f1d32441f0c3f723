using System;
using System.IO;
using System.Net;

using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    /// <summary>
    /// Сообщение запроса к серверу сервисов.
    /// </summary>
    internal interface IGenericServiceServerRequestMessage
    {
        /// <summary>Сервисы среды выполнения.</summary>
        [RealtimeMonitoringIgnore]
        IReadOnlyServiceCollection Services { get; }

        /// <summary>Профиль выполнения операции.</summary>
        [RealtimeMonitoringIgnore]
        IProfilingEntry ProfilingEntry { get; }

        /// <summary>Адрес точки обращения.</summary>
        Uri EndpointUri { get; }

        /// <summary>Адрес запроса.</summary>
        Uri RequestUri { get; }

        /// <summary>Заголовки запроса.</summary>
        WebHeaderCollection RequestHeaders { get; }

        /// <summary>Метод запроса.</summary>
        string Method { get; }

        /// <summary>Сеть.</summary>
        string Network { get; }

        /// <summary>Сайт.</summary>
        string Site { get; }

        /// <summary>Обработчик вызова сервиса.</summary>
        IGenericServiceServerInvoker ServiceInvoker { get; }

        /// <summary>Идентификатор сообщения.</summary>
        long MessageId { get; }

        /// <summary>Контекст вызова.</summary>
        GenericCommunicationCallContext CallContext { get; }

        /// <summary>
        /// Создать поток запроса.
        /// </summary>
        /// <returns>Поток запроса.</returns>
        Stream CreateRequestStream();

        /// <summary>
        /// Создать ответ с потоком результата.
        /// </summary>
        /// <param name="newInvokeResult">Поток результата.</param>
        /// <returns>Сообщение ответа.</returns>
        IGenericServiceServerResponseMessage CreateInvokeStreamResult(Stream newInvokeResult);

        /// <summary>
        /// Создать ответ с результатом.
        /// </summary>
        /// <param name="result">Результат.</param>
        /// <returns>Сообщение ответа.</returns>
        IGenericServiceServerResponseMessage CreateInvokeResult(object result);

        /// <summary>
        /// Создать ответ без результата.
        /// </summary>
        /// <returns>Сообщение ответа.</returns>
        IGenericServiceServerResponseMessage CreateInvokeNullResult();
    }
}
