namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Интерфейс компилируемой функции генерического коверта, выполняющей метод типа set.
    /// Эта функция позволяет инкапсулировать код метода типа set устанавливающего параметр заданного типа <para> TEntry</para>.
    /// </summary>
    public interface IGenericConverterSetFunction : IGenericConverterCompiledFunction
    {
        /// <summary>
        /// Метод, устанавливающий значения параметра типа <para> TEntry</para>.
        /// </summary>
        /// <param name="parameterValue">Параметр.</param>
        /// <param name="entry">Входной объект.</param>
        /// <param name="errorMessage">Информация об ошибке выполнения, в случае неуспешного завершения операции.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        bool TrySetValue(object parameterValue, ref object entry, out string errorMessage);
    }

    /// <summary>
    /// Интерфейс компилируемой функции генерического коверта, выполняющей метод типа set.
    /// Эта функция позволяет инкапсулировать код метода типа set устанавливающего параметр заданного типа <para> TEntry</para>.
    /// </summary>
    /// <typeparam name="TEntry">Тип значения метода.</typeparam>
    public interface IGenericConverterSetFunction<TEntry> : IGenericConverterSetFunction, IGenericConverterCompiledFunction
    {
        /// <summary>
        /// Метод, устанавливающий значения параметра типа <para> TEntry</para>.
        /// </summary>
        /// <param name="parameterValue">Параметр.</param>
        /// <param name="entry">Входной объект.</param>
        void SetValue(object parameterValue, ref TEntry entry);

        /// <summary>
        /// Метод, устанавливающий значения параметра типа <para> TEntry</para>.
        /// </summary>
        /// <param name="parameterValue">Параметр.</param>
        /// <param name="entry">Входной объект.</param>
        /// <param name="errorMessage">Информация об ошибке выполнения, в случае неуспешного завершения операции.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        bool TrySetValue(object parameterValue, ref TEntry entry, out string errorMessage);
    }
}
