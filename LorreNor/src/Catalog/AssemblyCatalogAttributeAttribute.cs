using System;

namespace LorreNor.Catalog
{
	/// <summary>
	/// A named value an assembly declares for the logical catalog (AssemblyProvider indexes it as an attribute of the
	/// assembly, by which assemblies are searched).
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class AssemblyCatalogAttributeAttribute : Attribute
	{
		public AssemblyCatalogAttributeAttribute(string name, string value)
		{
			if (string.IsNullOrWhiteSpace(name)) throw new ArgumentNullException(nameof(name));
			Name = name;
			Value = value;
		}

		public string Name { get; }
		public string Value { get; }
	}
}
