namespace LorreNor.GenericPlatform.Entities
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Исключение, возникающее, если DataUnitsProvider не реализовано полностью.
    /// </summary>
    [Serializable]
    public class DataUnitProviderNotImplementedException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DataUnitProviderNotImplementedException"/> class.
        /// </summary>
        public DataUnitProviderNotImplementedException() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataUnitProviderNotImplementedException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public DataUnitProviderNotImplementedException(string message)
            : base(message) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataUnitProviderNotImplementedException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="inner">The inner exception.</param>
        public DataUnitProviderNotImplementedException(string message, Exception inner)
            : base(message, inner)
        { }


        /// <summary>
        /// Initializes a new instance of the <see cref="DataUnitProviderNotImplementedException"/> class.
        /// </summary>
        /// <param name="info">The information.</param>
        /// <param name="context">The context.</param>
        protected DataUnitProviderNotImplementedException(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
    }
}
