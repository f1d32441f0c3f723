/*
 * Assembly-level attribute, repeatable per assembly, naming a catalog type that FactoryService
 * instantiates and registers.
 */
using System;

namespace LorreNor.Factory
{
	[AttributeUsage(AttributeTargets.Assembly, Inherited = false, AllowMultiple = true)]
	public sealed class AssemblyTypeCatalogAttribute : Attribute
	{
		public AssemblyTypeCatalogAttribute(Type typeCatalogType)
		{
			this.TypeCatalogType = typeCatalogType;
		}

		public Type TypeCatalogType { get; set; }
	}
}
