using System;

namespace LorreNor.Communication
{
	/// <summary>
	/// Регистрация контракта.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class CommunicationContractAttribute: Attribute
	{
		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="CommunicationContractAttribute"/>.
		/// </summary>
		/// <param name="contractType">Тип, реализующий контракт.</param>
		/// <exception cref="ArgumentNullException">Если <paramref name="contractType"/> равен <see langword="null" />.</exception>
		public CommunicationContractAttribute(Type contractType)
		{
			// A null type is rejected at attribute construction, so ContractType is never null.
			if (contractType == null)
				throw new ArgumentNullException(nameof(contractType));

			ContractType = contractType;
		}

		/// <summary>
		/// Возвращает тип контракта.
		/// </summary>
		public Type ContractType
		{
			get;
			private set;
		}
	}
}
