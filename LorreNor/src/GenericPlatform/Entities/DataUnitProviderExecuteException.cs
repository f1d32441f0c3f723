namespace LorreNor.GenericPlatform.Entities
{
    using System;

    /// <summary>
    /// Исключение, возникающее при проблемах в работе с провайдером
    /// </summary>
    [Serializable]
    public class DataUnitProviderExecuteException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DataUnitProviderExecuteException"/> class.
        /// </summary>
        public DataUnitProviderExecuteException() 
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataUnitProviderExecuteException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public DataUnitProviderExecuteException(string message)
            : base(message)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataUnitProviderExecuteException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="inner">The inner.</param>
        public DataUnitProviderExecuteException(string message, Exception inner)
            : base(message, inner)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataUnitProviderExecuteException"/> class.
        /// </summary>
        /// <param name="info">The information.</param>
        /// <param name="context">The context.</param>
        protected DataUnitProviderExecuteException(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
