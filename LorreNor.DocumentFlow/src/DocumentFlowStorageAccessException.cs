using System;
using System.Runtime.Serialization;

namespace LorreNor.DocumentFlow
{
	/// <summary>
	/// Исключение при отсутсвии права доступа на запись в хранилище.
	/// </summary>
	[Serializable]
	public class DocumentFlowStorageAccessException : DocumentFlowException
	{
		/// <summary>
		/// Инициализирует экземпляр класса.
		/// </summary>
		public DocumentFlowStorageAccessException()
			: base("Для заданного провайдера запрещена запись в хранилище")
		{
		}

		/// <summary>
		/// Инициализирует экземпляр класса.
		/// </summary>
		/// <param name="message">Сообщение об ошибке.</param>
		public DocumentFlowStorageAccessException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// Инициализирует экземпляр класса.
		/// </summary>
		/// <param name="message">Сообщение об ошибке.</param>
		/// <param name="innerException">Вложенное исключение.</param>
		public DocumentFlowStorageAccessException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		/// <summary>
		/// Инициализирует экземпляр класса.
		/// </summary>
		/// <param name="info">Данные сериализации объекта о выбрасываемом исключении.</param>
		/// <param name="context">Контекст потока.</param>
		protected DocumentFlowStorageAccessException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
