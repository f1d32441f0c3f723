using System;
using System.Runtime.Serialization;

namespace LorreNor.DocumentFlow
{
    /// <summary> Провайдер документооборота не инициализирован. </summary>
    [Serializable]
    public class NotInitializedProviderException : DocumentFlowException
    {
        #region .Ctor

        /// <summary> Создает объект <see cref="NotInitializedProviderException" />. </summary>
        public NotInitializedProviderException() 
			: base("Провайдер документооборота не инициализирован")
        {
        }
        /// <summary> Создает объект <see cref="NotInitializedProviderException" />. </summary>        
        /// <param name="providerName"> Имя провайдера. </param>
        public NotInitializedProviderException(string providerName) 
			: base("Провайдер [" + providerName + "] документооборота не инициализирован")
        {
        }
        /// <summary> Создает объект <see cref="NotInitializedProviderException" />. </summary>
        /// <param name="message"> Сообщение об исключительной ситуации. </param>
        /// <param name="innerException"> Внутреннее исключение. </param>
        public NotInitializedProviderException(string message, Exception innerException)
			: base(message, innerException)
        {
        }
        /// <summary> Создает объект <see cref="NotInitializedProviderException" />. </summary>
        /// <param name="info"> Данные сериализации. </param>
        /// <param name="context"> Контекст сериализации. </param>
        protected NotInitializedProviderException(SerializationInfo info, StreamingContext context)
			: base(info, context)
        {
        }
        #endregion
    }
}
