using System;
using System.Reflection;

using LorreNor.Instrumentation;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    /// <summary>
    /// Поставщик контракта сервиса.
    /// </summary>
    internal interface IServiceContractSupplier
    {
        /// <summary>Тип контракта.</summary>
        Type ContractType { get; }

        /// <summary>
        /// Проверить возможность приведения объекта к контракту.
        /// </summary>
        /// <param name="fromType">Исходный тип.</param>
        /// <param name="o">Приводимый объект.</param>
        /// <returns>Признак возможности приведения.</returns>
        bool CanCastTo(Type fromType, object o);

        /// <summary>
        /// Безопасно вызвать метод контракта.
        /// </summary>
        /// <param name="instrumentationService">Сервис инструментирования.</param>
        /// <param name="methodInfo">Вызываемый метод.</param>
        /// <param name="parameters">Параметры вызова.</param>
        /// <returns>Результат вызова.</returns>
        object SafeInvoke(IInstrumentationService instrumentationService, MethodInfo methodInfo, object[] parameters);
    }
}
