namespace LorreNor.GenericPlatform.Communication
{
	/// <summary>
	/// Where a contract call is dispatched; Auto leaves the choice to the communication service.
	/// </summary>
	enum InfrastructureCommunicationDistributionMode
	{
		/// <summary>
		/// определяется автоматически
		/// </summary>
		Auto,
		/// <summary>
		/// вызывается локальный сервис
		/// </summary>
		Local,
		/// <summary>
		/// вызывается публичный сервис
		/// </summary>
		Remote
	}

	/// <summary>
	/// Private mode uses local services for private contracts and published ones otherwise.
	/// </summary>
	enum InfrastructureCommunicationUsedEnvironment
	{
		/// <summary>
		/// используются закрытые сервисы (для закрытых - локальные, для остальных - публичные)
		/// </summary>
		UsePrivateServices,
		/// <summary>
		/// используются публичные сервисы
		/// </summary>
		UsePublicServices
	}

	/// <summary>
	/// PerCall creates a new service instance for every call; Singleton reuses one instance.
	/// </summary>
	enum InfrastructureCommunicationServiceCreationMode
	{
		/// <summary>
		/// Создаем новый сервис на вызов
		/// </summary>
		PerCall,
		/// <summary>
		/// Используем единственный экземпляр сервиса
		/// </summary>
		Singleton
	}
}
