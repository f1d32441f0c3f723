using System;
using System.Globalization;

namespace LorreNor.Communication
{
	/// <summary>
	/// Стандартное исключения сообщающее клиенту, что серверной части необходимо обновить контекст.
	/// </summary>
	[Serializable]
	public sealed class ContextCoordinatorFault
	{
		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="ContextCoordinatorFault" />.
		/// </summary>
		/// <param name="format">Шаблон сообщения.</param>
		/// <param name="args">Необходимые параметры шаблона.</param>
		/// <exception cref="ArgumentNullException">Если <paramref name="format" /> равен <see langword="null" />.</exception>
		public ContextCoordinatorFault(string format, params object[] args)
			: this(string.Format(CultureInfo.CurrentCulture, format, args))
		{}

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="ContextCoordinatorFault" />.
		/// </summary>
		/// <param name="message">Сообщение.</param>
		/// <exception cref="ArgumentNullException"><paramref name="message" /> — <see langword="null" /> или является пустой строкой.</exception>
		public ContextCoordinatorFault(string message)
		{
			// Message is guaranteed non-empty after construction.
			if (string.IsNullOrEmpty(message))
				throw new ArgumentNullException(nameof(message));

			Message = message;
		}

		/// <summary>
		/// Возвращает сообщение.
		/// </summary>
		public string Message
		{
			get;
			private set;
		}
	}
}
