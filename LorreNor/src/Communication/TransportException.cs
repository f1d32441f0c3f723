using System;
using System.Runtime.Serialization;

namespace LorreNor.Communication
{
	/// <summary>
	/// Исключение, сообщающее об ошибке транспорта.
	/// </summary>
	[Serializable]
	public class TransportException : CommunicationException
	{
		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="TransportException"/>.
		/// </summary>
		/// <param name="message">Сообщение.</param>
		/// <param name="innerException">Вложенное исключение.</param>
		public TransportException(string message, Exception innerException)
			: base(message, innerException)
		{ }

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="TransportException"/>.
		/// </summary>
		public TransportException()
		{ }

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="TransportException"/>.
		/// </summary>
		/// <param name="message">Сообщение.</param>	
		public TransportException(string message)
			: base(message)
		{ }

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="TransportException"/>.
		/// </summary>
		/// <param name="info">Данные сериализации.</param>
		/// <param name="context">Контекст передачи.</param>
		/// <filterpriority>2</filterpriority>
		protected TransportException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{ }
	}
}
