using System;
using System.Runtime.Serialization;

namespace LorreNor.ReportGenerator
{
	/// <summary>
	/// Исключительная ситуация при работе с данными заявки на формирование отчета.
	/// </summary>
	[Serializable]
	public class ReportRequestCorrelationsException : Exception
	{
		/// <summary>
		/// Стандартное сообщение исключительной ситуации.
		/// </summary>
		private const string DefaultMessage = "Ошибка работы с данными параметров связи заявки на формирование отчета.";

		/// <summary>
		/// Инициализировать экземпляр класса <see cref="ReportRequestCorrelationsException"/>.
		/// </summary>
		public ReportRequestCorrelationsException()
			: this(DefaultMessage)
		{
		}

		/// <summary>
		/// Инициализировать экземпляр класса <see cref="ReportRequestCorrelationsException"/>.
		/// </summary>
		/// <param name="message">Сообщение об исключительной ситуации.</param>
		public ReportRequestCorrelationsException(string message) :
			base(message)
		{
		}

		/// <summary>
		/// Инициализировать экземпляр класса <see cref="ReportRequestCorrelationsException"/>.
		/// </summary>
		/// <param name="message">Сообщение об исключительной ситуации.</param>
		/// <param name="innerException">Внутренняя исключительная ситуация.</param>
		public ReportRequestCorrelationsException(string message, Exception innerException) :
			base(message, innerException)
		{
		}

		/// <summary>
		/// Инициализировать экземпляр класса <see cref="ReportRequestCorrelationsException"/>.
		/// </summary>
		/// <param name="info">Сериализованный объект данных об исключении,
		/// для инициализации экземпляра данного класса.</param>
		/// <param name="context">Поток конекста.</param>
		protected ReportRequestCorrelationsException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
