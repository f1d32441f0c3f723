using System;



namespace LorreNor.DocumentFlow
{
	/// <summary>
	/// Атрибут метаданных фабрик провайдеров контейнеров - позволяет ассоцировать фабрику с определенным провайдером при помощи экстернализированных метамодульных определений.
	/// </summary>
	/// <remarks>
	/// Для использования атрибута необходимо задать значения атрибутов, определенных в <see cref="IDocumentFlowPartContainerProviderMetadata"/>.
	/// </remarks>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ContainerProviderDefinitionAttribute : Attribute
	{
		/// <summary>
		/// Set only in the constructor, so the name is fixed once the attribute is built.
		/// </summary>
		private readonly string providerName;



		/// <summary>
		/// Инициализирует новый экземпляр ContainerProviderDefinitionAttribute — атрибут метаданных фабрик провайдеров контейнеров со свойствами по умолчанию
		/// </summary>
		/// <param name="providerName">Имя провайдера, его должен экспортировать класс, к которому привязывается данный атрибут</param>
		public ContainerProviderDefinitionAttribute(string providerName)
		{
			// The name is stored as given; null or empty is not rejected here.
			this.providerName = providerName;
		}



		/// <summary>
		/// Имя провайдера для поиска типа этого провайдера
		/// </summary>
		public string ProviderName
		{
			get 
			{ 
				// Returns exactly the constructor argument, which may be null.
				return this.providerName; 
			}
		}

		/// <summary>
		/// Тип контейнеров, поддерживаемый данным провайдером
		/// </summary>
		public string ContainerKind { get; set; }
	}
}
