using System;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    /// <summary>
    /// Вызывающая сторона веб-сервиса.
    /// </summary>
    internal interface IGenericWebServiceCaller
    {
        /// <summary>Требуемый провайдер.</summary>
        string RequiredProvider { get; }

        /// <summary>Сервис-провайдер.</summary>
        IServiceProvider ServiceProvider { get; }

        /// <summary>Сайт.</summary>
        string Site { get; }

        /// <summary>Имя веб-сервиса.</summary>
        string WebServiceName { get; }

        /// <summary>Адрес операции веб-сервиса.</summary>
        string WebOperationAddress { get; }

        /// <summary>
        /// Построить адрес вызова.
        /// </summary>
        /// <param name="endpointAddress">Адрес точки обращения.</param>
        /// <returns>Адрес вызова.</returns>
        string BuildAddress(string endpointAddress);
    }
}
