using System;

namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Параметры пула регистрационных номеров.
	/// </summary>
	internal class RecordNumberPoolSettings {
		/// <summary>
		/// Максимльное количество ошибок.
		/// </summary>
		public int MaxErrorCount;

		/// <summary>
		/// Задержка после ошибки.
		/// </summary>
		public TimeSpan ErrorInterval;

		/// <summary>
		/// Таймаут перед вызовом метода заполнения пула регистрационных номеров.
		/// </summary>
		public TimeSpan FillPoolInterval;

		/// <summary>
		/// Размер пула регистрационных номеров.
		/// </summary>
		public int Size;
	}
}
