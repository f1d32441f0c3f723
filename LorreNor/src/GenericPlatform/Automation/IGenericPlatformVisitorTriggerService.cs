using System.Collections.Generic;

namespace LorreNor.GenericPlatform.Automation
{
    /// <summary>
    /// Сервис триггеров обхода.
    /// </summary>
    internal interface IGenericPlatformVisitorTriggerService
    {
        /// <summary>
        /// Пакеты триггеров по именам.
        /// </summary>
        IReadOnlyDictionary<string, IReadOnlyCollection<TriggerProxy>> TriggerBatches { get; }
    }
}
