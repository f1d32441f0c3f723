using System;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Помечает тип клиентского провайдера обобщенных веб-сервисов; каталог индексирует такие типы по имени.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class GenericWebServiceClientProviderAttribute : Attribute
	{
		public GenericWebServiceClientProviderAttribute(string name)
		{
			Name = name;
		}

		public string Name { get; }

		public string Description { get; set; }
	}
}
