using System;

namespace LorreNor.Communication
{
	/// <summary>
	/// Задает модель создания экземпляров и контекста неуправляемого класса.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public sealed class CommunicationServiceAttribute: Attribute
	{
		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="CommunicationServiceAttribute"/>.
		/// </summary>
		/// <param name="instanceMode">Тип контекста создания экземпляра.</param>
		public CommunicationServiceAttribute(ServiceInstanceMode instanceMode)
		{
			// The value is taken as given, with no range check on the enum.
			InstanceMode = instanceMode;
		}

		/// <summary>
		/// Возвращает тип контекста создания экземпляра.
		/// </summary>
		public ServiceInstanceMode InstanceMode
		{
			get;
			private set;
		}
	}
}
