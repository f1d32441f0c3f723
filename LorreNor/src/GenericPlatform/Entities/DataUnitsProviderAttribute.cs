namespace LorreNor.GenericPlatform.Entities
{
    using System;

    /// <summary>
    /// Обеспечивает регистрацию провайдера DataUnitsProvider
    /// с помощью атрибута, расположеного на методе.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class DataUnitsProviderAttribute : Attribute
    {
        /// <summary>
        /// Signature expected of a method marked with this attribute, for use in diagnostics.
        /// </summary>
        internal const string MethodSignatureExample = "bool TryGet[UnitName](DataUnitsEnvironment environment, [ParameterType] parameter, out [ResultType] result, out Exception exception)";

        /// <summary>
        /// Инициализирует атрибут.
        /// </summary>
        /// <param name="dataUnitKey">
        /// Идентификатор блока данных, для которого обеспечивается поддержка.
        /// </param>
        public DataUnitsProviderAttribute(string dataUnitKey)
        {
            this.DataUnitKey = dataUnitKey;
        }

        /// <summary>
        /// Получает идентификатор блока данных, 
        /// для которого обеспечивается поддержка.
        /// </summary>
        public string DataUnitKey { get; }
    }
}
