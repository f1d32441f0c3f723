/*
 * Serves catalog providers imported from the composition by name: the constructor takes every
 * IComposablePartCatalogProvider export lazily and keeps them as a list, and TryGetProvider
 * searches that list linearly, comparing the Name metadata case-insensitively.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;

using LorreNor.CompositeEnvironment.Configuration;
using LorreNor.Shared;

namespace LorreNor.CompositeEnvironment
{
    /// <summary>
    /// Предоставляет службу <see cref="IEnvironmentComposablePartLocator"/> являющиеся неизменяемым списоком фабрик каталогов.<br/>
    /// </summary>
    [ComposablePartAttribute(typeof(IEnvironmentComposablePartLocator))]
    [PartVisibilityPolicyAttribute(PartVisibilityPolicy.Virtual)]
    public sealed class EnvironmentService : IEnvironmentComposablePartLocator
    {
        public const String EnviConfigFileParam = "ConfigFile";

        private readonly IList<Lazy<IComposablePartCatalogProvider, INamedComposablePartMetadata>> catalogFactoryExports;
        [ImportingConstructor]
        public EnvironmentService([ImportMany(typeof(IComposablePartCatalogProvider))]IEnumerable<Lazy<IComposablePartCatalogProvider, INamedComposablePartMetadata>> catalogFactoryExports)
        {
            if (catalogFactoryExports == null) throw new ArgumentNullException("catalogFactoryExports");
            // An incoming IList is kept as is rather than copied; any other sequence is
            // materialised once.
            this.catalogFactoryExports = catalogFactoryExports as IList<Lazy<IComposablePartCatalogProvider, INamedComposablePartMetadata>> ?? catalogFactoryExports.ToArray();
        }

        public Boolean TryGetProvider(String providerName, out IComposablePartCatalogProvider provider)
        {
            int count = catalogFactoryExports.Count;
            for (int i = 0; i < count; i++)
            {
                var ef = catalogFactoryExports[i];
                // The first match wins and only its Value is created; a null value reports false.
                // No match leaves provider null.
                if (String.Equals(providerName, ef.Metadata.Name, StringComparison.OrdinalIgnoreCase))
                {
                    provider = ef.Value;
                    return provider != null;
                }
            }
            provider = null;
            return false;
        }

        /// <summary>
        /// Returns the stored list itself, not a copy.
        /// </summary>
        public IList<Lazy<IComposablePartCatalogProvider, INamedComposablePartMetadata>> GetExports()
        {
            return catalogFactoryExports;
        }
    }
}
