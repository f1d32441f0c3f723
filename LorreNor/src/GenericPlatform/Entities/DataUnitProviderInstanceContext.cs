/*
 * Describes one provider instance for a data unit: its token, parameter and result types,
 * description, index and an error. IsValid combines these, and CheckAndUpgrade lets a subclass
 * swap the caller's reference for a newer context.
 */
namespace LorreNor.GenericPlatform.Entities
{
    using System;
    using System.Collections.Concurrent;

    /// <summary>
    /// Контекст экземпляра  провайдера DataUnitsProvider
    /// </summary>
    [Serializable]
    internal class DataUnitProviderInstanceContext
    {
        internal DataUnitProviderInstanceContext(
            DataUnitToken dataUnitToken,
            Type parameterType,
            Type resultType,
            string providerDescription,
            int instanceIndex,
            Exception error)
        {
            this.DataUnitToken = dataUnitToken;
            this.ParameterType = parameterType;
            this.ResultType = resultType;
            this.ProviderDescription = providerDescription;
            this.InstanceIndex = instanceIndex;
            this.Error = error;
        }

        /// <summary>
        /// Settable after construction, unlike the other members, and not carried over by Clone.
        /// </summary>
        public DataUnitProviderMetadata Owner { get; internal set; }

        public int InstanceIndex { get; }

        public DataUnitToken DataUnitToken { get; }

        public Type ParameterType { get; }

        public Type ResultType { get; }

        public string ProviderDescription { get; }

        /// <summary>
        /// False when an error is present, the token is missing, or the token is not confirmed.
        /// </summary>
        public bool IsValid
            => this.Error == null && this.DataUnitToken != null && this.DataUnitToken.IsConfirmed;

        public Exception Error { get; }

        /// <summary>
        /// Copies every constructor value, error included, into a new instance whose Owner is left
        /// unset.
        /// </summary>
        public DataUnitProviderInstanceContext Clone()
        {
            return new DataUnitProviderInstanceContext(
                       this.DataUnitToken, 
                       this.ParameterType, 
                       this.ResultType, 
                       this.ProviderDescription, 
                       this.InstanceIndex, 
                       this.Error);
        }

        /// <summary>
        /// Функция для проверки и обновления контекста.
        /// </summary>
        /// <param name="context">
        /// Контекст для проверки и обновления.
        /// После вызова данного метода, параметр context - должен содержать ссылку на актуальный контекст.
        /// </param>
        // ReSharper disable once UnusedParameter.Global
        public virtual void CheckAndUpgrade(ref DataUnitProviderInstanceContext context)
        { }
    }
}
