using System;
using System.Runtime.Serialization;

namespace LorreNor.DocumentFlow
{
	/// <summary>
	/// Исключение, возникающее при работе с документо-потоком
	/// </summary>
	[Serializable]
	public class DocumentFlowInfrastructureException : DocumentFlowException
	{
		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		public DocumentFlowInfrastructureException() : base("Возникала инфраструктурная ошибка во время работы сервиса документооборота или взаимодействия с ним.")
		{
		}

		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		/// <param name="message">Сообщение об ошибке</param>
		public DocumentFlowInfrastructureException(string message) : base(message)
		{
		}

		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		/// <param name="message">Сообщение об ошибке</param>
		/// <param name="innerException">Вложенное исключение</param>
		public DocumentFlowInfrastructureException(string message, Exception innerException) : base(message, innerException)
		{
		}

		/// <summary>
		/// Serialization constructor. Messages are passed through as given, with no prefix.
		/// </summary>
		protected DocumentFlowInfrastructureException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
