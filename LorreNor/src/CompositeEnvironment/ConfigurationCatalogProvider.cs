/*
 * Builds a ConfigurationCatalog from the provider parameters, choosing which configuration to read
 * and which of its sections to expose. A file path parameter takes precedence over a ready-made
 * configuration passed as ConfigFile. With neither, the running executable's configuration is
 * opened.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Primitives;
using System.Configuration;
using System.IO;

namespace LorreNor.CompositeEnvironment
{
	/// <summary>
	///   Провайдер каталогов секций конфигурации.
	/// </summary>
    [ComposablePartProvider("ConfigurationCatalogProvider")]
	public class ConfigurationCatalogProvider : IComposablePartCatalogProvider
	{
		private readonly string configFileParamName = "fileNameWithoutExtension";
		private readonly string sectionsParamName = "sections";
		
		public ComposablePartCatalog BuildCatalog(KeyValuePair<string, object>[] parameters)
		{
			IDictionary<string, object> list = ParametersHelper.Layout<object>(new[] { "ConfigFile", configFileParamName, sectionsParamName }, parameters);

			string[] sectionsNames;
			object value;
			System.Configuration.Configuration configuration;

			if (list.TryGetValue(sectionsParamName, out value))
			{
				var valueString = (string)value;
				// Names are separated by ';' and empty pieces are dropped, so "a;;b" gives {"a",
				// "b"}. An absent parameter gives an empty array, which the catalog reads as all
				// sections.
				sectionsNames = valueString.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
			}
			else
				sectionsNames = new string[0];

		
			if (!list.ContainsKey(configFileParamName))
			{
                if (!list.ContainsKey("ConfigFile"))
                {
                    configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                }
                else
                {
                    // This value must already be a Configuration object; it is cast, not opened
                    // from disk.
                    configuration = (System.Configuration.Configuration)list["ConfigFile"];
                }
			}
			else
			{
                // Support standard configuration file location semantics
                // If the path is rooted, use it as specified.
                // If the path is relative, use the base directory
			    var filePath = (string)list[configFileParamName];
			    // For example "conf\app.config" becomes that path under the application base
			    // directory.
			    if (!Path.IsPathRooted(filePath))
				    filePath = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, filePath);

			    // A missing file is reported as NotSupportedException naming this provider and the
			    // full path.
			    if (!File.Exists(filePath))
				    throw new System.NotSupportedException(string.Format("Ошибка создания каталога фабрикой \"{0}\". Файл конфигурации \"{1}\" не найден.", GetType().FullName, filePath));

				var file = new ExeConfigurationFileMap();
				file.ExeConfigFilename = filePath;
			    configuration = ConfigurationManager.OpenMappedExeConfiguration(file, ConfigurationUserLevel.None);
			}
			
			var catalog = new ConfigurationCatalog(configuration, sectionsNames);
			return catalog;
		}
	}
}
