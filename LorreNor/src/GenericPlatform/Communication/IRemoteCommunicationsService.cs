namespace LorreNor.GenericPlatform.Communication
{
	/// <summary>
	/// Удаленные коммуникации клиента: регистрация коммуникационного контекста и создание по нему
	/// внутреннего коммуникационного сервиса, работающего через удаленный хост.
	/// </summary>
	internal interface IRemoteCommunicationsService
	{
		bool TryRegisterContexts(string contexts, out string errorMessage);

		bool TryCreateInternalCommunicationService(GenericServicesHub genericServicesHub, out RemoteInternalCommunicationService service);
	}
}
