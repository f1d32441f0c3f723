namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Интерфейс функции генерического коверта.
    /// Позволяет выполнить инкапсулированное, в объекте функции, преобразование входного значения к выходному типу.
    /// </summary>
    public interface IGenericConverterFunction
    {
        /// <summary>
        /// Возвращает имя функции конверта.
        /// Пример:
        ///     CheckEaqual(...), etc.
        /// </summary>
        string FunctionName { get; }

        /// <summary>
        /// Выполняет преобразование входного значения к выходному типу.
        /// </summary>
        /// <param name="outType">Тип, к которому выполняется преобразование.</param>
        /// <param name="inValue">Входное значение.</param>
        /// <param name="outValue">Результат преобразования.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        /// <example>
        /// string outValue;
        /// ((IConverterFunction)converterFunction).TryConvert(typeof( string), 12, out outValue); // преобразование числа 12 к строке.
        /// </example>
        bool TryConvert(System.Type outType, object inValue, out object outValue);

        /// <summary>
        /// Выполняет преобразование входного значения к выходному типу.
        /// </summary>
        /// <param name="inType">Тип входного значения .</param>
        /// <param name="outType">Тип, к которому выполняется преобразование.</param>
        /// <param name="inValue">Входное значение.</param>
        /// <param name="outValue">Результат преобразования.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        /// <example>
        /// string outValue;
        /// ((IConverterFunction)converterFunction).TryConvert(typeof( object), typeof(string), 12, out outValue); // преобразование числа 12 к строке.
        /// </example>
        bool TryConvert(System.Type inType, System.Type outType, object inValue, out object outValue);
    }
}
