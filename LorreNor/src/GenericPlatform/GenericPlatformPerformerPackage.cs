/*
 * Registers the GenericPerformer package. Initialization adds a PerformTaskKeyGenerator to the
 * given hub's collection, and the package supplies a sandbox plugin that runs perform tasks. Its
 * one plugin controller decides for each sandbox domain whether to supply a factory; that factory
 * holds no state and only creates GenericPlatformPerformerSandboxPlugin instances.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;

using LorreNor.Catalog;
using LorreNor.GenericHost;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// The package for performing tasks in sandboxes.
    /// </summary>
    internal sealed class GenericPlatformPerformerPackage : GenericPlatformPackageUnit
    {
        /// <summary>
        /// Auto plugin mode makes every domain receive the plugin unless the descriptor's mode is
        /// changed.
        /// </summary>
        private readonly GenericPlatformPackageDescriptor assemblyCatalogPackageDescriptor
            = new GenericPlatformPackageDescriptor("GenericPerformer", "GenericPerformer", GenericPlatformPluginMode.Auto, EnvironmentShell.EmptyEnviAddress, EnvironmentShell.EmptyEnviAddress);
        private readonly SandboxPluginController[] pluginControllers;

        public GenericPlatformPerformerPackage()
        {
            pluginControllers = new SandboxPluginController[] { new GpcPluginController(this) };
        }

        public override string RegisterName => assemblyCatalogPackageDescriptor.PackageName;

        public override GenericPlatformPackageDescriptor PackageDescriptor => assemblyCatalogPackageDescriptor;

        internal override void Initialize(GenericServicesHub genericServicesHub, RegisterPackageParameters initializeParameters)
        {
            // Base initialization runs before the key generator is added.
            base.Initialize(genericServicesHub, initializeParameters);
            // Added to the collection of the hub passed in, not to a child collection.
            genericServicesHub.ServiceCollection.Add(new PerformTaskKeyGenerator());
        }

        internal override SandboxPluginController[] GetSandboxPluginControllers()
        {
            return pluginControllers;
        }


        private sealed class GpcPluginController : SandboxPluginController
        {
            private readonly GenericPlatformPerformerPackage packageUnit;

            public GpcPluginController(GenericPlatformPerformerPackage packageUnit)
                : base(packageUnit.PackageDescriptor.PluginName, (string)packageUnit.PackageDescriptor.SandboxEnvi)
            {
                this.packageUnit = packageUnit;
            }

            public override bool TryGetOrCreatePluginFactory(SandboxInfrastructure sandboxInfrastructure,
                SandboxDomainConfig sandboxDomainConfig, out SandboxPluginSerializableFactory serializableFactory)
            {
                // Disabled mode overrides everything; otherwise Auto mode, or the plugin name
                // listed in the domain's RequiredPackages, yields a factory.
                if (packageUnit.PackageDescriptor.PluginMode == GenericPlatformPluginMode.Disabled)
                {
                    serializableFactory = null;
                    return false;
                }

                if (packageUnit.PackageDescriptor.PluginMode == GenericPlatformPluginMode.Auto
                    || sandboxDomainConfig.RequiredPackages.Contains(packageUnit.PackageDescriptor.PluginName))
                {
                    serializableFactory = new PluginFactory();
                    return true;
                }

                serializableFactory = null;
                return false;
            }

            /// <summary>
            /// Holds no fields, so serializing it carries no host or sandbox state.
            /// </summary>
            [Serializable]
            private sealed class PluginFactory : SandboxPluginSerializableFactory
            {
                public override SandboxPlugin CreateSandboxPlugin(CreateSandboxPluginParameters parameters)
                {
                    return new GenericPlatformPerformerSandboxPlugin("GenericPerformer", parameters);
                }
            }
        }
    }
}
