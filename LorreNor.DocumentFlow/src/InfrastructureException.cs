using System;
using System.Runtime.Serialization;

namespace LorreNor.DocumentFlow
{
    /// <summary> Исключение связанное с ошибкой инфраструктуры. </summary>
    [Serializable]
    public class InfrastructureException : DocumentFlowException
    {
        #region .Ctor

        /// <summary> Создает объект <see cref="InfrastructureException" />. </summary>
        public InfrastructureException() 
			: base("Исключение связанное с ошибкой инфраструктуры")
        {
        }
        /// <summary> Создает объект <see cref="InfrastructureException" />. </summary>
        /// <param name="message"> Сообщение об исключительной ситуации. </param>
        public InfrastructureException(string message) 
			: base(message)
        {
        }
        /// <summary> Создает объект <see cref="InfrastructureException" />. </summary>
        /// <param name="message"> Сообщение об исключительной ситуации. </param>
        /// <param name="innerException"> Внутреннее исключение. </param>
        public InfrastructureException(string message, Exception innerException)
			: base(message, innerException)
        {
        }
        /// <summary> Создает объект <see cref="InfrastructureException" />. </summary>
        /// <param name="info"> Данные сериализации. </param>
        /// <param name="context"> Контекст сериализации. </param>
        protected InfrastructureException(SerializationInfo info, StreamingContext context)
			: base(info, context)
        {
        }
        #endregion
    }
}
