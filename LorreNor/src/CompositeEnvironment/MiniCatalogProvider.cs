/*
 * Builds an aggregate of MEF type catalogs from the required miniCatalogs parameter, written as
 * entries like "Asm1: Cat1, Cat2; Asm2". Each entry loads the named assembly and asks the default
 * factory service for its type catalogs. It keeps those listed, or all when none are listed. The
 * originating types of their type factories go into one TypeCatalog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.Linq;
using System.Reflection;
using LorreNor.Factory;

namespace LorreNor.CompositeEnvironment
{
	/// <summary>
	/// Компоновщик типизированных каталогов.
	/// </summary>
    [ComposablePartProvider("MiniCatalogProvider")]
	public class MiniCatalogProvider : IComposablePartCatalogProvider
	{
		private const string MiniCatalogsParamName = "miniCatalogs";

		public ComposablePartCatalog BuildCatalog(KeyValuePair<string, object>[] parameters)
		{
			string miniCatalogs;

			if(!ParametersHelper.Layout<string>(new[] { "ConfigFile", MiniCatalogsParamName }, parameters).TryGetValue(MiniCatalogsParamName, out miniCatalogs))
				throw new System.NotSupportedException(string.Format("Ошибка создания каталога фабрикой \"{0}\". Значение обязательного параметра \"{1}\" не установлено.", GetType().FullName, MiniCatalogsParamName));
            
			var aggregateCatalog = new AggregateCatalog();

			// Empty pieces between ';' are dropped, so a value of ";" yields an aggregate with no
			// catalogs.
			string[] sectionsDescription = miniCatalogs.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
			foreach (string sectionDescription in sectionsDescription)
			{
				string[] parts = sectionDescription.Split(':');
				// Only one ':' is allowed per entry; "A:B:C" splits into three pieces and is
				// rejected.
				if(parts.Length > 2 || parts.Length == 0)
					throw new System.NotSupportedException(string.Format("Ошибка создания каталога фабрикой \"{0}\". Значение обязательного параметра \"{1}\" некорректно. В одной секции миникаталога более одного символа ':'." + 
                    "Секция должна быть вида: [ShortAssemblyName]: [TypeCatalogName2], [TypeCatalogName3]", GetType().FullName, MiniCatalogsParamName));

				string shortAssemblyName = parts[0];
				// An entry such as ":Cat1" has an empty assembly name and is rejected.
				if (shortAssemblyName.Length == 0)
					throw new System.NotSupportedException(string.Format("Ошибка создания каталога фабрикой \"{0}\". Значение обязательного параметра \"{1}\" некорректно. Фрагмент параметра задающий имя сборки не задан." +
						"Секция должна быть вида: [ShortAssemblyName1]: [TypeCatalogName2], [TypeCatalogName3]; [ShortAssemblyName2]: [TypeCatalogName1], ...", GetType().FullName, MiniCatalogsParamName));

				string[] specifiedParts = new string[]{};
				// "Asm: Cat1, ,Cat2" gives {"Cat1", "Cat2"}. "Asm" or "Asm:" leaves the list
				// empty, which selects every catalog of the assembly.
				if (parts.Length > 1)
					specifiedParts = parts[1].Split(new[]{','}, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).Where(p => p.Length > 0).ToArray();

				var assembly = Assembly.Load(shortAssemblyName);
				// Catalog names are matched exactly and case-sensitively, after surrounding
				// spaces such as in "Asm: Cat1" are trimmed.
				IList<TypeCatalogBase> lookupResult = ((IFillFactoryService)FactoryService.Default).LookupTypeCatalogs(assembly).Where(tc => specifiedParts.Length == 0 || specifiedParts.Contains(tc.Name)).ToList();

				// Types from all selected catalogs are flattened into one list for a single
				// TypeCatalog per entry.
				var result = new List<System.Type>(lookupResult.SelectMany(tc => tc.TypeFactories).Select(tf => tf.OriginatingType));				
				aggregateCatalog.Catalogs.Add(new TypeCatalog(result));
			}
            
			
			return aggregateCatalog;
		}
	}
}
