using System;

namespace LorreNor.Communication
{
	/// <summary>
	/// Сообщает о детали локального исключения.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
	public sealed class FaultDetailAttribute: Attribute
	{
		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="FaultDetailAttribute" />.
		/// </summary>
		/// <param name="detailType">Тип детали.</param>
		/// <exception cref="ArgumentNullException"><paramref name="detailType" /> — <see langword="null" />.</exception>
		public FaultDetailAttribute(Type detailType)
		{
			// Null is rejected, so DetailType is always a usable type.
			if (detailType == null)
				throw new ArgumentNullException(nameof(detailType));

			DetailType = detailType;
		}

		/// <summary>
		/// Тип детали.
		/// </summary>
		public Type DetailType
		{
			get;
		}
	}
}
