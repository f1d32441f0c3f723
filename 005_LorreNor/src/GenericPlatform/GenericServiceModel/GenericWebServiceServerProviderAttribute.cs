using System;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Помечает тип серверного провайдера обобщенных веб-сервисов; каталог индексирует такие типы по имени.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class GenericWebServiceServerProviderAttribute : Attribute
	{
		public GenericWebServiceServerProviderAttribute(string name, WebServiceServerProviderUsageScope providerUsageScope)
		{
			Name = name;
			ProviderUsageScope = providerUsageScope;
		}

		public string Name { get; }

		public WebServiceServerProviderUsageScope ProviderUsageScope { get; }

		public string Description { get; set; }
	}
}
