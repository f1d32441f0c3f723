using System;
using System.Runtime.Serialization;

namespace LorreNor.DocumentFlow
{
	/// <summary>
	/// Исключение, возникающее при работе с документо-потоком
	/// </summary>
	[Serializable]
	public class DocumentFlowDeleteAttachException : DocumentFlowException
	{
		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		public DocumentFlowDeleteAttachException()
			: base("При удалении группы вложений произошла исключительная ситуация")
		{
		}

		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		/// <param name="message">Сообщение об ошибке</param>
		public DocumentFlowDeleteAttachException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		/// <param name="message">Сообщение об ошибке</param>
		/// <param name="innerException">Вложенное исключение</param>
		public DocumentFlowDeleteAttachException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		/// <summary>
		/// Serialization constructor. Unlike the database exceptions, every constructor here passes
		/// the message through unchanged, with no fixed prefix.
		/// </summary>
		protected DocumentFlowDeleteAttachException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
