using System;

using LorreNor.Communication;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    /// <summary>
    /// Провайдер низкоуровневых фабрик коммуникационных объектов.
    /// </summary>
    internal interface ILowLevelCommunicationObjectFactoryProvider
    {
        /// <summary>
        /// Создать фабрику объектов.
        /// </summary>
        /// <param name="serviceProvider">Сервис-провайдер.</param>
        /// <param name="context">Клиентский контекст.</param>
        /// <param name="sharedDataContext">Разделяемый контекст данных.</param>
        /// <returns>Фабрика объектов.</returns>
        IObjectFactory CreateObjectFactory(IServiceProvider serviceProvider, ClientContext context, IDataContext sharedDataContext);
    }
}
