using System;
using System.Runtime.Serialization;

namespace LorreNor.DocumentFlow
{
	/// <summary>
	/// Исключение, возникающее при работе с документо-потоком
	/// </summary>
	[Serializable]
	public class DocumentFlowDocumentRegistrationException : DocumentFlowException
	{
		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		public DocumentFlowDocumentRegistrationException()
			: base("Ошибка при регистрации документа")
		{
		}

		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		/// <param name="message">Сообщение об ошибке</param>
		public DocumentFlowDocumentRegistrationException(string message)
			: base(String.Format("{0}. {1}",  "Ошибка при регистрации документа", message))
		{
		}

		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		/// <param name="message">Сообщение об ошибке</param>
		/// <param name="innerException">Вложенное исключение</param>
		public DocumentFlowDocumentRegistrationException(string message, Exception innerException)
			: base(String.Format("{0}. {1}",  "Ошибка при регистрации документа", message), innerException)
		{
		}

		/// <summary>
		/// Serialization constructor. The message-taking constructors always prefix the
		/// registration-error text as "prefix. message".
		/// </summary>
		protected DocumentFlowDocumentRegistrationException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
