using System;
using System.Runtime.Serialization;

namespace LorreNor.DocumentFlow
{
	/// <summary>
	/// Исключение, возникающее при работе с документо-потоком
	/// </summary>
	[Serializable]
	public class DocumentFlowAttachNotFoundException : DocumentFlowException
	{
		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		public DocumentFlowAttachNotFoundException()
			: base("Вложение не найдено.")
		{
		}

		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		/// <param name="message">Сообщение об ошибке</param>
		public DocumentFlowAttachNotFoundException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		/// <param name="message">Сообщение об ошибке</param>
		/// <param name="innerException">Вложенное исключение</param>
		public DocumentFlowAttachNotFoundException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		/// <summary>
		/// Serialization constructor. The other constructors pass the message through without a
		/// prefix.
		/// </summary>
		protected DocumentFlowAttachNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
