using System;

namespace LorreNor.ReportGenerator
{
	/// <summary>
	/// Контекст результата обработки запроса на подготовку печатной формы.
	/// </summary>
	[Serializable]
	public class PrepareReportResultContext
	{
		#region Поля

		/// <summary>
		/// The token is fixed at construction. The outcome fields are mutable and start as false, 0
		/// and false until the processor sets them.
		/// </summary>
		private readonly RequestPrivateToken requestPrivateToken;
		private bool success;
		private int rowCount;
		private bool bounded;

		#endregion

		#region Конструкторы

		/// <summary>
		/// Создаёт контекст результата обработки запроса.
		/// </summary>
		/// <param name="requestPrivateToken">Частный токен запроса на подготовку печатной формы.</param>
		public PrepareReportResultContext(RequestPrivateToken requestPrivateToken)
		{
			this.requestPrivateToken = requestPrivateToken;
		}

		#endregion

		#region Свойства

		/// <summary>
		/// Частный токен запроса на подготовку печатной формы.
		/// </summary>
		public RequestPrivateToken RequestPrivateToken
		{
			get { return requestPrivateToken; }
		}

		/// <summary>
		/// Результат формирования печатной формы.
		/// </summary>
		public bool Success
		{
			get { return success; }
			set { success = value; }
		}

		/// <summary>
		/// Количество обработанных строк.
		/// </summary>
		public int RowCount
		{
			get { return rowCount; }
			set { rowCount = value; }
		}

		/// <summary>
		/// Признак ограничения обработанных данных.
		/// </summary>
		public bool Bounded
		{
			get { return bounded; }
			set { bounded = value; }
		}

		#endregion
	}
}
