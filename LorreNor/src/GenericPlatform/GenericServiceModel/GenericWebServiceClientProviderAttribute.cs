using System;
using LorreNor.Catalog;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Помечает тип клиентского провайдера обобщенных веб-сервисов; каталог индексирует такие типы (атрибут каталога) по имени.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class GenericWebServiceClientProviderAttribute : LogicalCatalogTypeAttribute
	{
		public GenericWebServiceClientProviderAttribute(string name)
		{
			Name = name;
		}

		public string Name { get; }

		public string Description { get; set; }
	}
}
