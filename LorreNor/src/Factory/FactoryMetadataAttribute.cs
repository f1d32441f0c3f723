using System;

namespace LorreNor.Factory
{
	/// <summary>
	/// Атрибут, содержащий метаданные глобальной фабрики.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
	public class FactoryMetadataAttribute : Attribute
	{
		/// <summary>
		/// Получает или задает уникальный для данной сборки ключ, определяющий конкретный экземпляр глобальной фабрики.
		/// </summary>
		public string Key { get; set; }
	}
}
