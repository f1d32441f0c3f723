using System;
using System.Runtime.Serialization;

namespace LorreNor.Communication
{
	/// <summary>
	/// Exception with outdated information.
	/// </summary>
	/// <typeparam name="TDetail">Тип деталей сообщения.</typeparam>
	[Serializable]
	public class CommunicationFaultException<TDetail>: CommunicationFaultException
	{
		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="CommunicationFaultException{TDetail}"/>.
		/// </summary>
		/// <param name="info">Данные сериализации.</param>
		/// <param name="context">Контекст передачи.</param>
		/// <filterpriority>2</filterpriority>
		protected CommunicationFaultException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{ }

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="CommunicationFaultException{TDetail}"/>.
		/// </summary>
		/// <param name="detail">Детали сообщения.</param>
		public CommunicationFaultException(TDetail detail)
			: this(detail, string.Empty)
		{ }

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="CommunicationFaultException{TDetail}"/>.
		/// </summary>
		/// <param name="detail">Детали сообщения.</param>
		/// <param name="message">Сообщение.</param>
		public CommunicationFaultException(TDetail detail, string message)
			: this(detail, message, null)
		{ }

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="CommunicationFaultException{TDetail}"/>.
		/// </summary>
		/// <param name="detail">Детали сообщения.</param>
		/// <param name="message">Сообщение.</param>
		/// <param name="innerException">Вложенное исключение.</param>
		public CommunicationFaultException(TDetail detail, string message, Exception innerException)
			: base(message, innerException)
		{
			// The detail is stored in the base class, so it travels with base-class serialization.
			DetailValue = detail;
		}

		/// <summary>
		/// Детали сообщения.
		/// </summary>
		public TDetail Detail
		{
			get
			{
				// If the stored value is null or not a TDetail (for example after
				// deserialization), this returns default(TDetail) instead of throwing.
				return DetailValue is TDetail detail ? detail : default(TDetail);
			}
		}

		internal override void GetDetail(out Guid id, out string exceptionType, out Type detailType, out object detailValue)
		{
			// DetailType is set before the base call so that the base reports the generic argument
			// as detailType.
			DetailType = typeof(TDetail);
			base.GetDetail(out id, out exceptionType, out detailType, out detailValue);
		}
	}
}
