/*
 * Builds a MEF TypeCatalog from a semicolon-separated list of type names given in the parameter
 * types. ParametersHelper.Layout first keeps only string-valued parameters. ConfigFile is allowed,
 * although its Configuration value is dropped by that filter. Any other string parameter makes
 * Layout throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;

namespace LorreNor.CompositeEnvironment.Engine.Composition
{
    [ComposablePartProvider("TypeCatalogProvider")]
    public class TypeCatalogProvider : IComposablePartCatalogProvider
    {
        private readonly string typesParamName = "types";

        public ComposablePartCatalog BuildCatalog(KeyValuePair<string, object>[] parameters)
        {
            string names;
            // The dictionary returned by Layout uses case-sensitive keys, so the value is found
            // only under the exact key types; a missing value stops the build.
            if (!ParametersHelper.Layout<string>(new string[] { "ConfigFile", typesParamName }, parameters).TryGetValue(typesParamName, out names))
            {
                throw new NotSupportedException(
                    string.Format("Ошибка создания каталога провайдером \"{0}\". Значение обязательного параметра \"{1}\" не установлено.",
                        this.GetType().FullName, typesParamName));
            }

            var types = new List<Type>();

            // Empty entries are dropped, so "A, Asm;;B, Asm;" gives two type names.
            var typeNames = names.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (var typeName in typeNames)
            {
                // Type.GetType needs an assembly-qualified name for types outside the calling
                // assembly and mscorlib. A single name that fails to load stops the whole build,
                // and no catalog is returned.
                var exportedType = Type.GetType(typeName);
                if (exportedType == null)
                {
                    throw new NotSupportedException(
                        string.Format("Ошибка создания каталога провайдером \"{0}\". Невозможно загрузить тип \"{1}\".",
                            this.GetType().FullName, typeName));
                }

                types.Add(exportedType);
            }

            return new TypeCatalog(types);
        }
    }
}
