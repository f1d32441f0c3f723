using System;

namespace LorreNor.GenericPlatform
{
	/// <summary>Имя сущности типа для обобщенного конвертера (EntryConverterTypeAnalyzer).</summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, Inherited = false)]
	public sealed class GenericConverterEntityAttribute : Attribute
	{
		public GenericConverterEntityAttribute(string name) { Name = name; }
		public string Name { get; }
	}

	/// <summary>Свойство, участвующее в обобщенном преобразовании, под именем параметра.</summary>
	[AttributeUsage(AttributeTargets.Property, Inherited = false)]
	public sealed class GenericConverterPropertyAttribute : Attribute
	{
		public GenericConverterPropertyAttribute(string name) { Name = name; }
		public string Name { get; }
		public bool IsRequired { get; set; }
	}
}
