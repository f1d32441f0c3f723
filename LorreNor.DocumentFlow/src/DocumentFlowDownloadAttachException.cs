using System;
using System.Runtime.Serialization;

namespace LorreNor.DocumentFlow
{
	/// <summary>
	/// Исключение, возникающее при работе с документо-потоком
	/// </summary>
	[Serializable]
	public class DocumentFlowDownloadAttachException : DocumentFlowException
	{
		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		public DocumentFlowDownloadAttachException()
			: base("Ошибка загрузки вложений.")
		{
		}

		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		/// <param name="message">Сообщение об ошибке</param>
		public DocumentFlowDownloadAttachException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		/// <param name="message">Сообщение об ошибке</param>
		/// <param name="innerException">Вложенное исключение</param>
		public DocumentFlowDownloadAttachException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		/// <summary>
		/// Serialization constructor. The default message is the same text as in
		/// DocumentFlowAttachConflictException, so the two cannot be told apart by message alone.
		/// </summary>
		protected DocumentFlowDownloadAttachException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
