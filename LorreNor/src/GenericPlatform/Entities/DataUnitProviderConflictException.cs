namespace LorreNor.GenericPlatform.Entities
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Исключение, возникающее при конфликте провайдеров.
    /// </summary>
    [Serializable]
    public class DataUnitProviderConflictException : DataUnitException
    {
        
        /// <summary>
        /// The context is not serialized, so after deserialization the field is null.
        /// </summary>
        [NonSerialized]
        private readonly DataUnitProviderInstanceContext context;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataUnitProviderConflictException"/> class.
        /// </summary>
        public DataUnitProviderConflictException() { }

        /// <summary>
        /// Internal constructors carry the provider context. The public parameterless constructor
        /// leaves it null.
        /// </summary>
        internal DataUnitProviderConflictException(DataUnitProviderInstanceContext context)
            : base
            ("Возник конфликт провайдеров")
        {
            this.context = context;
        }

        internal DataUnitProviderConflictException(DataUnitProviderInstanceContext context, Exception inner)
            : base
            ("Возник конфликт провайдеров", inner)
        {
            this.context = context;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DataUnitProviderConflictException"/> class.
        /// </summary>
        /// <param name="info">The information.</param>
        /// <param name="context">The context.</param>
        protected DataUnitProviderConflictException(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
    }
}
