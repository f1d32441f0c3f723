using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace LorreNor.DocumentFlow
{
	/// <summary>
	/// Исключение, возникающее при работе с документо-потоком
	/// </summary>
	[Serializable]
	public class DocumentFlowAttachConflictException : DocumentFlowException
	{
		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		public DocumentFlowAttachConflictException(string message, AttachToken[] conflictAttachTokens) : this(message)
		{
			// Wraps the caller's array without copying, so later changes to that array show
			// through. A null array makes this constructor throw.
			ConflictAttachTokens = new ReadOnlyCollection<AttachToken>(conflictAttachTokens);
		}

		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		public DocumentFlowAttachConflictException()
			: base("Ошибка загрузки вложений.")
		{
		}

		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		/// <param name="message">Сообщение об ошибке</param>
		public DocumentFlowAttachConflictException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		/// <param name="message">Сообщение об ошибке</param>
		/// <param name="innerException">Вложенное исключение</param>
		public DocumentFlowAttachConflictException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		/// <summary>
		/// Serialization constructor. It does not restore ConflictAttachTokens, so after
		/// deserialization that property is null.
		/// </summary>
		protected DocumentFlowAttachConflictException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Null unless the constructor taking a token array was used.
		/// </summary>
		public IReadOnlyCollection<AttachToken> ConflictAttachTokens { get; }
	}
}
