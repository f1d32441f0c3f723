using System;
using System.ComponentModel.Composition;
using LorreNor.CompositeEnvironment;

namespace LorreNor.Communication
{
	/// <summary>
	/// Declares a type with the MEF and automatically configures Composite Environment.
	/// </summary>
	[MetadataAttribute]
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public sealed partial class CommunicationExportAttribute : ComposablePartAttribute
	{
		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="CommunicationExportAttribute"/>.
		/// </summary>
		/// <param name="contract">Тип контракта.</param>
		/// <exception cref="ArgumentNullException">Если <paramref name="contract"/> равен <see langword="null" />.</exception>
		[Obsolete("Использование данного атрибута запрещено.", true)]
		public CommunicationExportAttribute(Type contract)
			:base(typeof(ICommunicationExport))
		{
			if (contract == null)
				throw new ArgumentNullException(nameof(contract));

			// Stored as MEF metadata under the name Contract.
			Contract = contract;
		}

		/// <summary>
		/// Тип, выставляемый как экспортируемый.
		/// </summary>
		public Type Contract
		{
			get;
			private set;
		}
	}
}
