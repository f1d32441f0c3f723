using System.Collections.Generic;

namespace LorreNor.GenericPlatform.Automation
{
    /// <summary>
    /// Делегат сбора аспектов значения.
    /// </summary>
    /// <typeparam name="TContext">Тип контекста выполнения.</typeparam>
    /// <param name="executingContext">Контекст выполнения.</param>
    /// <param name="value">Обрабатываемое значение.</param>
    public delegate void CollectAspectsAction<in TContext>(TContext executingContext, object value);

    /// <summary>
    /// Делегат преобразования объекта.
    /// </summary>
    /// <typeparam name="TContext">Тип контекста выполнения.</typeparam>
    /// <param name="executingContext">Контекст выполнения.</param>
    /// <param name="value">Преобразуемое значение.</param>
    /// <param name="convertedObject">Результат преобразования.</param>
    /// <returns>Признак успешного завершения операции.</returns>
    public delegate bool ConvertObjectAction<in TContext>(TContext executingContext, object value, out object convertedObject);

    /// <summary>
    /// Делегат декомпозиции значения на составные объекты.
    /// </summary>
    /// <typeparam name="TContext">Тип контекста выполнения.</typeparam>
    /// <param name="executingContext">Контекст выполнения.</param>
    /// <param name="value">Декомпозируемое значение.</param>
    /// <returns>Последовательность составных объектов.</returns>
    public delegate IEnumerable<object> DecomposeAction<in TContext>(TContext executingContext, object value);
}
