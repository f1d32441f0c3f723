using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.IO;

namespace LorreNor.CompositeEnvironment
{
	/// <summary>
	///   Провайдер каталогов директорий.
	/// </summary>
    [ComposablePartProvider("DirectoryCatalogProvider")]
	public class DirectoryCatalogProvider : IComposablePartCatalogProvider
	{
		private readonly string pathParamName = "path";
		private readonly string searchPatternParamName = "searchPattern";

		public ComposablePartCatalog BuildCatalog(KeyValuePair<string, object>[] parameters)
		{
			IDictionary<string, string> list = ParametersHelper.Layout<string>(new[] { "ConfigFile", pathParamName, searchPatternParamName }, parameters);

			string path;
			// A relative path is resolved against the application base directory, the same rule as
			// for configuration files.
			if (list.TryGetValue(pathParamName, out path))
			{
				// Support standard configuration file location semantics
				// If the path is rooted, use it as specified.
				// If the path is relative, use the base directory
				if (!Path.IsPathRooted(path))
					path = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, path);
			}
			else
				// случай когда путь до папки не указан - ищем в основной директории приложения.
				path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;

			// The check is made here so a missing folder is reported with the provider's name and
			// the resolved path.
			if (!Directory.Exists(path))
				throw new System.NotSupportedException(string.Format("Ошибка создания каталога фабрикой \"{0}\". Директория \"{1}\" не найдена.", GetType().FullName, path));

			string searchPattern;
			// When no pattern is given the catalog's default pattern is used.
			list.TryGetValue(searchPatternParamName, out searchPattern);

			var catalog = searchPattern == null ? new DirectoryCatalog(path) : new DirectoryCatalog(path, searchPattern);
			return catalog;
		}
	}
}
