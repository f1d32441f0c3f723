using System;
using System.Collections.Generic;

using LorreNor.Instrumentation;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    /// <summary>
    /// Клиентский хост веб-сервисов.
    /// </summary>
    internal interface IGenericWebServiceClientHost
    {
        /// <summary>Идентификатор хоста.</summary>
        Guid Id { get; }

        /// <summary>
        /// Обновить точки обращения.
        /// </summary>
        /// <param name="domainName">Имя домена.</param>
        /// <param name="endpoints">Конфигурации точек обращения.</param>
        void UpdateEndpoints(string domainName, IList<GenericWebServiceClientEndpointConfig> endpoints);

        /// <summary>Открыть хост.</summary>
        void Open(IProfilingEntry traceEntry);

        /// <summary>Выполнить безопасную обработку хоста.</summary>
        void SafeHostProcessing(IProfilingEntry traceEntry);

        /// <summary>Закрыть хост.</summary>
        void Close(IProfilingEntry traceEntry);
    }
}
