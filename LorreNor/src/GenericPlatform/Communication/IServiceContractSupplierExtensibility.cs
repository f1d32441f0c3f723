using System;
using System.Reflection;

namespace LorreNor.GenericPlatform.Communication
{
    /// <summary>
    /// Расширение поставщика контрактов сервисов.
    /// </summary>
    internal interface IServiceContractSupplierExtensibility
    {
        /// <summary>
        /// Проверить возможность приведения объекта к контракту.
        /// </summary>
        /// <param name="contractType">Тип контракта.</param>
        /// <param name="fromType">Исходный тип.</param>
        /// <param name="o">Приводимый объект.</param>
        /// <returns>Признак возможности приведения.</returns>
        bool CanCastTo(Type contractType, Type fromType, object o);

        /// <summary>
        /// Попытаться получить расширенный экземпляр.
        /// </summary>
        /// <param name="contractType">Тип контракта.</param>
        /// <param name="methodInfo">Вызываемый метод.</param>
        /// <param name="instance">Исходный экземпляр.</param>
        /// <param name="extendedInstance">Расширенный экземпляр.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        bool TryGetInstance(Type contractType, MethodInfo methodInfo, object instance, out object extendedInstance);
    }
}
