using System;

namespace LorreNor.Factory
{
	/// <summary>
	/// Атрибут глобальной фабрики, предоставляющей экземпляры, специфичные для конкретной сборки.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
	public class ProviderAttribute : FactoryMetadataAttribute
	{
	}
}
