using System;
using LorreNor.Catalog;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Помечает тип серверного провайдера обобщенных веб-сервисов; каталог индексирует такие типы (атрибут каталога) по имени.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class GenericWebServiceServerProviderAttribute : LogicalCatalogTypeAttribute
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
