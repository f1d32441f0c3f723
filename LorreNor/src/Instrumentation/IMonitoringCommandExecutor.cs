using System.Collections.Generic;

namespace LorreNor.Instrumentation
{
    /// <summary>Интерфейс обработчика команды мониторинга прикладной подсистемы.</summary>
    internal interface IMonitoringCommandExecutor
    {
        /// <summary>Имя команды.</summary>
        string Name { get; }

        /// <summary>Описание команды.</summary>
        string Description { get; }

        /// <summary>Подсистема активна?</summary>
        bool IsActive { get; }

        /// <summary>
        /// Выполнить команду с указанными параметрами.
        /// </summary>
        /// <param name="args">Параметры выполняемой команды.</param>
        /// <returns>Последовательность отчетов выполненных операций.</returns>
        IEnumerable<object> Execute(Dictionary<string, string> args);
    }
}
