namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Аспект параметра генерической фабрики.
    /// </summary>
    internal interface IGenericFactoryParameterAspect
    {
        /// <summary>
        /// Тип параметра.
        /// </summary>
        System.Type ParameterType { get; }

        /// <summary>
        /// Имя параметра.
        /// </summary>
        string ParameterName { get; }
    }
}
