using System;
using System.Runtime.Serialization;

namespace LorreNor.DocumentFlow
{
	/// <summary>
	/// Исключение, возникающее при работе с документо-потоком
	/// </summary>
	[Serializable]
	public class DocumentFlowDatabaseException : DocumentFlowException
	{
		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		public DocumentFlowDatabaseException()
			: base("Ошибка при работе с хранилищем документооборота")
		{
		}

		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		/// <param name="message">Сообщение об ошибке</param>
		public DocumentFlowDatabaseException(string message)
			: base(String.Format("{0}. {1}",  "Ошибка при работе с хранилищем документооборота", message))
		{
		}

		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		/// <param name="message">Сообщение об ошибке</param>
		/// <param name="innerException">Вложенное исключение</param>
		public DocumentFlowDatabaseException(string message, Exception innerException)
			: base(String.Format("{0}. {1}",  "Ошибка при работе с хранилищем документооборота", message), innerException)
		{
		}

		/// <summary>
		/// Serialization constructor. The message-taking constructors above always prefix the
		/// storage-error text, so a restored message already contains it.
		/// </summary>
		protected DocumentFlowDatabaseException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
