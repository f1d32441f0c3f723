using System;
using System.Runtime.Serialization;

namespace LorreNor.Communication
{
	/// <summary>
	/// Исключение, сообщающее об ошибке аутентификации.
	/// </summary>
	[Serializable]
	public class AuthenticationTransportException : TransportException
	{
		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="AuthenticationTransportException"/>.
		/// </summary>
		/// <param name="message">Сообщение.</param>
		/// <param name="innerException">Вложенное исключение.</param>
		public AuthenticationTransportException(string message, Exception innerException)
			: base(message, innerException)
		{ }

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="AuthenticationTransportException"/>.
		/// </summary>
		public AuthenticationTransportException()
		{ }

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="AuthenticationTransportException"/>.
		/// </summary>
		/// <param name="message">Сообщение.</param>	
		public AuthenticationTransportException(string message)
			: base(message)
		{ }

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="AuthenticationTransportException"/>.
		/// </summary>
		/// <param name="info">Данные сериализации.</param>
		/// <param name="context">Контекст передачи.</param>
		/// <filterpriority>2</filterpriority>
		protected AuthenticationTransportException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{ }
	}
}
