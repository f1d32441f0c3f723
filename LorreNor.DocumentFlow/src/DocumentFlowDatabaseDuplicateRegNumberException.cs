/*
 * Signals duplicate document registration numbers in document-flow storage. Each message-taking
 * constructor prepends a fixed description, so passing "X" yields that text, a period, a space,
 * then "X".
 */
using System;
using System.Runtime.Serialization;

namespace LorreNor.DocumentFlow
{
	[Serializable]
	public class DocumentFlowDatabaseDuplicateRegNumberException : DocumentFlowException
	{
		public DocumentFlowDatabaseDuplicateRegNumberException() : base("Ошибка при работе с хранилищем документооборота: обнаружено дублирование регистрационных номеров документов")
		{
		}
		
		public DocumentFlowDatabaseDuplicateRegNumberException(string message) : base(String.Format("{0}. {1}",  "Ошибка при работе с хранилищем документооборота: обнаружено дублирование регистрационных номеров документов", message))
		{
		}
		
		public DocumentFlowDatabaseDuplicateRegNumberException(string message, Exception innerException) : base(String.Format("{0}. {1}",  "Ошибка при работе с хранилищем документооборота: обнаружено дублирование регистрационных номеров документов", message), innerException)
		{
		}

		/// <summary>
		/// Restores the message as serialized, without adding the prefix again.
		/// </summary>
		protected DocumentFlowDatabaseDuplicateRegNumberException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
