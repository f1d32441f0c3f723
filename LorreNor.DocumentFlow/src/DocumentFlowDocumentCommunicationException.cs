using System;
using System.Runtime.Serialization;

namespace LorreNor.DocumentFlow
{
	/// <summary>
	/// Исключение, возникающее при работе с документо-потоком
	/// </summary>
	[Serializable]
	public class DocumentFlowDocumentCommunicationException : DocumentFlowException
	{
		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		public DocumentFlowDocumentCommunicationException()
			: base("Ошибка при получении провайдера документооборота")
		{
		}

		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		/// <param name="message">Сообщение об ошибке</param>
		public DocumentFlowDocumentCommunicationException(string message)
			: base(String.Format("{0}. {1}",  "Ошибка при получении провайдера документооборота", message))
		{
		}

		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		/// <param name="message">Сообщение об ошибке</param>
		/// <param name="innerException">Вложенное исключение</param>
		public DocumentFlowDocumentCommunicationException(string message, Exception innerException)
			: base(String.Format("{0}. {1}",  "Ошибка при получении провайдера документооборота", message), innerException)
		{
		}

		/// <summary>
		/// Serialization constructor. The message-taking constructors above always prefix the
		/// provider-error text as "prefix. message".
		/// </summary>
		protected DocumentFlowDocumentCommunicationException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
