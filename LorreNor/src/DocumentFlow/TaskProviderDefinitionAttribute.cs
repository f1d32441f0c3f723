using System;



namespace LorreNor.DocumentFlow
{
	/// <summary>
	/// Атрибут метаданных фабрик провайдеров задач - позволяет ассоцировать фабрику с определенным провайдером при помощи экстернализированных метамодельных определений.
	/// </summary>
	/// <remarks>
	/// Для использования атрибута необходимо задать значения атрибутов, определенных в <see cref="IDocumentFlowPartTaskProviderMetadata"/>.
	/// </remarks>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class TaskProviderDefinitionAttribute : Attribute
	{
		/// <summary>
		/// Set only in the constructor, so the name is fixed once the attribute is built.
		/// </summary>
		private readonly string providerName;



		/// <summary>
		/// Инициализирует новый экземпляр TaskProviderDefinitionAttribute — атрибут метаданных фабрик провайдеров задач со свойствами по умолчанию
		/// </summary>
		/// <param name="providerName">Имя провайдера, его должен экспортировать класс, к которому привязывается данный атрибут</param>
		public TaskProviderDefinitionAttribute(string providerName)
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
		/// Тип задач, поддерживаемый данным провайдером
		/// </summary>
		public string TaskKind { get; set; }
	}
}
