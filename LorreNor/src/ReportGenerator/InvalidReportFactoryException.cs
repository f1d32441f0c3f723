using System;
using System.Runtime.Serialization;

namespace LorreNor.ReportGenerator
{
	/// <summary>
	/// Carries the four standard exception constructors. The protected one is needed for
	/// [Serializable] exceptions to deserialize across boundaries.
	/// </summary>
	[Serializable]
	public class InvalidReportFactoryException : ReportGeneratorException
	{
		/// <summary>
		///     Конструктор по умолчанию
		/// </summary>
		public InvalidReportFactoryException()
		{
			;
		}

		/// <summary>
		///     Конструктор
		/// </summary>
		/// <param name="message"></param>
		public InvalidReportFactoryException(string message)
			: base(message)
		{
			;
		}

		/// <summary>
		///     Конструктор
		/// </summary>
		/// <param name="message"></param>
		/// <param name="innerException"></param>
		public InvalidReportFactoryException(string message, Exception innerException)
			: base(message, innerException)
		{
			;
		}

		/// <summary>
		///     Конструктор для десериализации
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected InvalidReportFactoryException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			;
		}
	}

	
}
