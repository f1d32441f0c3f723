using System;

namespace LorreNor.Factory
{
	/// <summary>
	/// Атрибут, содержащий метаданные сервиса.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
	public class ServiceAttribute : FactoryMetadataAttribute
	{
	}
}
