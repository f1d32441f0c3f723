/*
 * Abstract base that pairs a provider name, fixed by the derived constructor, with catalog, domain
 * and description text and the provider Type, all supplied by the subclass.
 */
using System;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    internal abstract class GenericWebServiceClientProviderMetadata
    {
        public string Name { get; }

        public abstract string CatalogName { get; }

        public abstract string DomainName { get; }

        public abstract string Description { get; }

        protected GenericWebServiceClientProviderMetadata(string name)
        {
            Name = name;
        }
        public abstract Type GetProviderType();
    }
}
