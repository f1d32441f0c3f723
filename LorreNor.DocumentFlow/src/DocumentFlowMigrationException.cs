using System;
using System.Runtime.Serialization;

namespace LorreNor.DocumentFlow
{
	/// <summary>
	/// Исключение, возникающее при работе с документо-потоком
	/// </summary>
	[Serializable]
	public class DocumentFlowMigrationException : DocumentFlowException
	{
		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		public DocumentFlowMigrationException()
			: base("Ошибка при миграции документов")
		{
		}

		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		/// <param name="message">Сообщение об ошибке</param>
		public DocumentFlowMigrationException(string message)
			: base(String.Format("{0}. {1}",  "Ошибка при миграции документов", message))
		{
		}

		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		/// <param name="message">Сообщение об ошибке</param>
		/// <param name="innerException">Вложенное исключение</param>
		public DocumentFlowMigrationException(string message, Exception innerException)
			: base(String.Format("{0}. {1}",  "Ошибка при миграции документов", message), innerException)
		{
		}

		/// <summary>
		/// Serialization constructor. The message-taking constructors always prefix the
		/// migration-error text as "prefix. message".
		/// </summary>
		protected DocumentFlowMigrationException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
