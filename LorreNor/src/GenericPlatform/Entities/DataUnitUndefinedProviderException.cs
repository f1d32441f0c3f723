namespace LorreNor.GenericPlatform.Entities
{
    using System;

    /// <summary>
    /// Исключение, возникающее, когда DataUnitsProvider
    /// отсутствует для выбранного блока данных.
    /// </summary>
    [Serializable]
    public class DataUnitUndefinedProviderException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DataUnitUndefinedProviderException"/> class.
        /// </summary>
        public DataUnitUndefinedProviderException() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataUnitUndefinedProviderException"/> class.
        /// </summary>
        /// <param name="message">The custom exception message..</param>
        public DataUnitUndefinedProviderException(string message) 
            : base(message) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataUnitUndefinedProviderException"/> class.
        /// </summary>
        /// <param name="message">The custom exception message.</param>
        /// <param name="inner">Inner exception.</param>
        public DataUnitUndefinedProviderException(string message, Exception inner) 
            : base(message, inner) { }


        /// <summary>
        /// Initializes a new instance of the <see cref="DataUnitUndefinedProviderException"/> class.
        /// </summary>
        /// <param name="info">The information.</param>
        /// <param name="context">The context.</param>
        protected DataUnitUndefinedProviderException(
            System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
    }
}
