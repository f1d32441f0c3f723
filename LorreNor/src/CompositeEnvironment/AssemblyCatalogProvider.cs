/*
 * Builds one aggregate composition catalog from parameters that can name assembly files, assembly
 * names, or both. The parameters are first laid out as string values by key. File paths are then
 * resolved against the application base and each one is wrapped in an AssemblyCatalog, after which
 * assembly names are loaded and added the same way. If neither key produced a catalog, building
 * fails instead of returning an empty aggregate.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.Reflection;
using System;
using System.IO;

namespace LorreNor.CompositeEnvironment
{
    /// <summary>
    /// CLR assembly catalog provider.
    /// </summary>
    [ComposablePartProvider("AssemblyCatalogProvider")]
    public class AssemblyCatalogProvider : IComposablePartCatalogProvider
    {
        private const string codeBasesParamName = "codeBases";
        private const string assembliesParamName = "assemblies";
        /// <summary>
        /// Keys accepted from the parameters; "ConfigFile" is listed here but BuildCatalog never
        /// reads it.
        /// </summary>
        private static readonly string[] supportedArgKeys = new[] { "ConfigFile", codeBasesParamName, assembliesParamName };

        /// <summary>
        /// Builds ComposablePartCatalog.
        /// </summary>
        /// <param name="parameters">Creation parameters.</param>
        /// <returns></returns>
        public ComposablePartCatalog BuildCatalog(KeyValuePair<string, object>[] parameters)
        {
            var args = ParametersHelper.Layout<string>(supportedArgKeys, parameters);
            var aggregateCatalog = new AggregateCatalog();

            // 1. codeBases using.
            string codeBases;
            if (args.TryGetValue(codeBasesParamName, out codeBases)) // file paths delimited with ';'.
            {
                // load types from code bases.
                var codeBaseItems = codeBases.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                // Empty segments are dropped by the split, so "a.dll;;b.dll;" yields exactly two
                // files.
                foreach (var i in codeBaseItems)
                {
                    // Rooted paths are used as given; relative ones are joined to the application
                    // base, e.g. "plugins\x.dll" becomes the base directory plus "plugins\x.dll".
                    string fullPath = Path.IsPathRooted(i) ?
                        fullPath = i :
                        fullPath = Path.Combine(
                            AppDomain.CurrentDomain.SetupInformation.ApplicationBase,
                            i);

                    // A single missing file aborts the whole build with NotSupportedException, and
                    // catalogs already added for earlier entries are discarded along with the
                    // aggregate.
                    if (!File.Exists(fullPath))
                    {
                        throw new NotSupportedException(string.Format(
                            "Ошибка создания каталога фабрикой \"{0}\". Файл \"{1}\" не найден.",
                            GetType().FullName,
                            fullPath));
                    }

                    aggregateCatalog.Catalogs.Add(new AssemblyCatalog(fullPath));
                }
            }

            // 2. named assemblies using.
            string assemblies;
            if (args.TryGetValue(assembliesParamName, out assemblies)) // assembly full names delimited with ';'.
            {
                // load types from assemblies.
                var assemblyNames = assemblies.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var i in assemblyNames)
                {
                    // Each entry is passed to Assembly.Load as an assembly name; a load failure
                    // propagates from here uncaught.
                    var assembly = Assembly.Load(i);

                    aggregateCatalog.Catalogs.Add(new AssemblyCatalog(assembly));
                }
            }

            // Zero catalogs means both keys were absent or held only separators; the message names
            // the codeBases value.
            if (aggregateCatalog.Catalogs.Count == 0)
            {
                throw new NotSupportedException(string.Format(
                            "Ошибка создания каталога фабрикой \"{0}\". Пареметр \"{1}\" не содержит значений.",
                            GetType().FullName,
                            codeBases));
            }

            return aggregateCatalog;
        }
    }
}
