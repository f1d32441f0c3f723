using System;
using System.Globalization;

namespace LorreNor.Communication
{
	/// <summary>
	/// Сообщение об ошибке типа "параметр равен null".
	/// </summary>
	[Serializable]
	public sealed class ArgumentNullFault
	{
		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="ArgumentNullFault"/>.
		/// </summary>
		/// <param name="format">Шаблон сообщения.</param>
		/// <param name="args">Необходимые параметры шаблона.</param>
		/// <exception cref="ArgumentNullException">Если <paramref name="format"/> равен <see langword="null" />.</exception>
		public ArgumentNullFault(string format, params object[] args)
			: this(string.Format(CultureInfo.CurrentCulture, format, args))
		{}

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="ArgumentNullFault"/>.
		/// </summary>
		/// <param name="message">Сообщение.</param>
		/// <exception cref="ArgumentNullException">Если <paramref name="message"/> равен <see langword="null" /> или является пустой строкой.</exception>
		public ArgumentNullFault(string message)
		{
			// Empty is treated as missing, so Message is never null or empty.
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
