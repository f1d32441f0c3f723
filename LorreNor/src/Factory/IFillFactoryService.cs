/*
 * Internal contract for registering assemblies (optionally with their references) and type
 * catalogs, each returning bool, and for listing the catalogs in an assembly.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace LorreNor.Factory
{
	interface IFillFactoryService
	{
		bool TryRegisterAssembly(Assembly assembly);

		bool TryRegisterAssembly(Assembly assembly, Boolean withReferences);

		bool TryRegisterTypeCatalog(TypeCatalogBase catalog);

		IEnumerable<TypeCatalogBase> LookupTypeCatalogs(Assembly load);
	}
}
