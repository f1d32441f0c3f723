using System;
using LorreNor.Catalog;
using LorreNor.RecordProviderInfrastructure;

namespace LorreNor.DocumentFlow
{
	/// <summary>
	/// Атрибут пометки реализации провайдера системы ведения документов
	/// Чтобы пометить реализацию провайдера системы ведения документов, добавьте этот атрибут в декларацию класса
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class DocumentFlowProviderAttribute : RecordProviderCandidateAttribute
	{
		/// <summary>
		/// Атрибут пометки реализации провайдера системы ведения документов
		/// </summary>
		public DocumentFlowProviderAttribute(string name)
			: base(name, false) { }
	}

	/// <summary>
	/// Атрибут пометки класса, который будет использоваться как базовый для всех провайдеров документооборота
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false, Inherited = false)]
	internal sealed class DocumentFlowProviderBaseTypeAttribute : LogicalCatalogTypeAttribute
	{
		public DocumentFlowProviderBaseTypeAttribute(string name, DocumentFlowProviderPurpose purpose, DocumentFlowProviderTargetMask target)
		{
			this.name = name;
			this.purpose = purpose;
			this.target = target;
		}

		public string Name { get { return this.name; } }
		public DocumentFlowProviderPurpose Purpose { get { return this.purpose; } }
		public DocumentFlowProviderTargetMask Target { get { return this.target; } }

		private readonly string name;
		private readonly DocumentFlowProviderPurpose purpose;
		private readonly DocumentFlowProviderTargetMask target;
	}

	/// <summary>
	/// Атрибут пометки интерфейса как контракта системы ведения документов
	/// </summary>
	[AttributeUsage(AttributeTargets.Interface, Inherited = false, AllowMultiple = false)]
	public sealed class DocumentFlowProviderContractAttribute : LogicalCatalogTypeAttribute
	{
		public DocumentFlowProviderContractAttribute(string name)
		{
			this.Name = name;
		}

		public string Name { get; private set; }
		internal string Kind { get; set; }
	};
}
