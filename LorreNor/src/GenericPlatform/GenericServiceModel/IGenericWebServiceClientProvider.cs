namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Клиентский провайдер обобщенных веб-сервисов, индексируемый каталогом (тип с <see cref="GenericWebServiceClientProviderAttribute"/>).
	/// </summary>
	internal interface IGenericWebServiceClientProvider : IGenericServiceClientProvider
	{
	}
}
