/*
 * Registers the GenericNet package: initialization builds a GenericNetServicesHub and starts its
 * host, and post-deactivation stops that host. The single plugin controller decides for each
 * sandbox domain whether to supply a serializable factory holding the host. That factory creates
 * the sandbox plugin and puts the host and its domain-bound environment into the sandbox's private
 * services.
 */
using System;
using System.Linq;

using LorreNor.GenericHost;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// The package for create web services container.
    /// </summary>
    internal sealed class GenericNetPackage : GenericPlatformPackageUnit
    {
        /// <summary>
        /// Auto plugin mode makes the controller supply the plugin to every domain, whatever the
        /// domain's RequiredPackages list contains.
        /// </summary>
        private readonly GenericPlatformPackageDescriptor packageDescriptor
            = new GenericPlatformPackageDescriptor("GenericNet", "GenericNet", GenericPlatformPluginMode.Auto,
                EnvironmentShell.EmptyEnviAddress, EnvironmentShell.EmptyEnviAddress);
        private readonly SandboxPluginController[] pluginControllers;
        /// <summary>
        /// Assigned in Initialize and read when a factory is created, so the controller depends on
        /// Initialize having run first.
        /// </summary>
        private GenericNetServicesHub servicesHub;

        public GenericNetPackage()
        {
            pluginControllers = new SandboxPluginController[] { new PluginController(this) };
        }

        public override string RegisterName => packageDescriptor.PackageName;

        public override GenericPlatformPackageDescriptor PackageDescriptor => packageDescriptor;

        internal override void Initialize(GenericServicesHub genericServicesHub, RegisterPackageParameters initializeParameters)
        {
            servicesHub = new GenericNetServicesHub(genericServicesHub);
            // Blocks until the NetComm hosting has started.
            servicesHub.HostContainer.Start();
        }

        internal override void PostDeactivate(PackageUnitEventParameters eventParameters)
        {
            // Hosting is stopped before the base deactivation runs.
            servicesHub.HostContainer.Stop();
            base.PostDeactivate(eventParameters);
        }

        internal override SandboxPluginController[] GetSandboxPluginControllers()
        {
            return pluginControllers;
        }


        private sealed class PluginController : SandboxPluginController
        {
            private readonly GenericNetPackage packageUnit;

            public PluginController(GenericNetPackage packageUnit)
                : base(packageUnit.PackageDescriptor.PluginName, (string)packageUnit.PackageDescriptor.SandboxEnvi)
            {
                this.packageUnit = packageUnit;
            }

            public override bool TryGetOrCreatePluginFactory(SandboxInfrastructure sandboxInfrastructure,
                SandboxDomainConfig sandboxDomainConfig, out SandboxPluginSerializableFactory serializableFactory)
            {
                // Disabled mode overrides everything. Otherwise Auto mode, or a domain that lists
                // the plugin name in RequiredPackages, gets a factory, and any other case gets
                // none.
                if (packageUnit.PackageDescriptor.PluginMode == GenericPlatformPluginMode.Disabled)
                {
                    serializableFactory = null;
                    return false;
                }

                if (packageUnit.PackageDescriptor.PluginMode == GenericPlatformPluginMode.Auto
                    || sandboxDomainConfig.RequiredPackages.Contains(packageUnit.PackageDescriptor.PluginName))
                {
                    serializableFactory = new PluginFactory(packageUnit.servicesHub.HostContainer);
                    return true;
                }

                serializableFactory = null;
                return false;
            }

            /// <summary>
            /// Marked Serializable so it can be handed over as a SandboxPluginSerializableFactory;
            /// it keeps the host reference it was given.
            /// </summary>
            [Serializable]
            private sealed class PluginFactory : SandboxPluginSerializableFactory
            {
                private readonly GenericNetHost netHost;

                public PluginFactory(GenericNetHost netHost)
                {
                    this.netHost = netHost;
                }

                public override SandboxPlugin CreateSandboxPlugin(CreateSandboxPluginParameters parameters)
                {
                    return new GenericNetSandboxPlugin("GenericNet", parameters, netHost);
                }

                /// <summary>
                /// Adds the host and then the domain-bound environment registrations to the
                /// sandbox's private collection before that collection is used.
                /// </summary>
                public override void PreInitializeSandboxPrivateEnvironment(SandboxDomainConfig sandboxDomainConfig,
                    Shared.IServiceCollection serviceCollection)
                {
                    serviceCollection.Add(netHost);
                    netHost.RegisterSandboxEnvironment(serviceCollection, sandboxDomainConfig.DomainAddress);
                }
            }
        }
    }
}
