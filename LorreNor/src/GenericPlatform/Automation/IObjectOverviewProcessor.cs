using System.Collections.Generic;

namespace LorreNor.GenericPlatform.Automation
{
    /// <summary>
    /// Обработчик обзоров объектов.
    /// </summary>
    internal interface IObjectOverviewProcessor
    {
        /// <summary>
        /// Сформировать обзор объекта.
        /// </summary>
        /// <param name="inValue">Входное значение.</param>
        /// <param name="outValue">Сформированный обзор.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        bool MakeOverview(object inValue, out ObjectOverview outValue);

        /// <summary>
        /// Декомпозировать объект на обзоры составных частей.
        /// </summary>
        /// <param name="inValue">Входное значение.</param>
        /// <returns>Последовательность обзоров.</returns>
        IEnumerable<ObjectOverview> Decompose(object inValue);
    }
}
