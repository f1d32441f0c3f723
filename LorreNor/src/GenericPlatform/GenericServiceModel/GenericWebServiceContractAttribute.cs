/*
 * Interface-level catalog marker, allowed once and not inherited. It carries settable name, route,
 * site, service-discovery flag, version and network values and has no behavior of its own.
 */
using System;
using LorreNor.Catalog;
using JetBrains.Annotations;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    [AttributeUsage(AttributeTargets.Interface, AllowMultiple = false, Inherited = false)]
    public sealed class GenericWebServiceContractAttribute: LogicalCatalogTypeAttribute
    {
        [UsedImplicitly]
        public string Name { get; set; }

        [UsedImplicitly]
        public string Route { get; set; }

        [UsedImplicitly]
        public string Site { get; set; }

        [UsedImplicitly]
        public bool ServiceDiscovery { get; set; }

        [UsedImplicitly]
        public string Version { get; set; }

        [UsedImplicitly]
        public string Network { get; set; }
    }
}
