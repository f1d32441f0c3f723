using System;

namespace LorreNor.Instrumentation
{
    /// <summary>Интерфейс провайдера команд мониторинга прикладной подсистемы.</summary>
    internal interface IMonitoringCommandProvider
    {
        /// <summary>
        /// Зарегистрировать исполнителя команды мониторинга.
        /// </summary>
        /// <param name="serviceProvider">Сервис-провайдер.</param>
        /// <param name="executor">Исполнитель команды мониторинга.</param>
        void RegisterMonitoringCommand(System.IServiceProvider serviceProvider, IMonitoringCommandExecutor executor);
    }
}
