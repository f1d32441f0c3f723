namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Интерфейс компилируемой функции генерического коверта, выполняющей метод типа get.
    /// Эта функция позволяет инкапсулировать код метода типа get, возвращающего значение заданного типа <para> TEntry.</para>
    /// </summary>
    public interface IGenericConverterGetFunction : IGenericConverterCompiledFunction
    {
        /// <summary>
        /// Метод, вычисляющий значение параметра типа <para> TEntry</para>.
        /// </summary>
        /// <param name="entry">Входной объект.</param>
        /// <param name="parameterValue">Результат вычисления, в случае успешного завершения операции.</param>
        /// <param name="errorMessage">Информация об ошибке выполнения, в случае неуспешного завершения операции.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        bool TryGetValue(object entry, out object parameterValue, out string errorMessage);
    }

    /// <summary>
    /// Интерфейс скомпилированной функции генерического конверта, выполняющей метод типа get.
    /// Эта функция позволяет инкапсулировать код метода типа get, возвращающего значение заданного типа <para> TEntry</para>.
    /// </summary>
    /// <typeparam name="TEntry">Тип, значение параметра которого вычисляется.</typeparam>
    public interface IGenericConverterGetFunction<in TEntry> : IGenericConverterGetFunction, IGenericConverterCompiledFunction
    {
        /// <summary>
        /// Метод, вычисляющий значение параметра типа <para> TEntry</para>.
        /// </summary>
        /// <param name="entry">Входной объект.</param>
        /// <returns>Значение параметра.</returns>
        object GetValue(TEntry entry);

        /// <summary>
        /// Метод, вычисляющий значение параметра типа <para> TEntry</para>.
        /// </summary>
        /// <param name="entry">Входной объект.</param>
        /// <param name="parameterValue">Результат вычисления, в случае успешного завершения операции.</param>
        /// <param name="errorMessage">Информация об ошибке выполнения, в случае неуспешного завершения операции.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        bool TryGetValue(TEntry entry, out object parameterValue, out string errorMessage);
    }
}
