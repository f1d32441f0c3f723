/*
 * Registers the type-infrastructure package with the generic host and supplies one sandbox plugin
 * controller that decides, per sandbox, whether to hand out a serializable plugin factory.
 * Initialize has to run first: it pulls the types service and the sandbox service from the
 * services hub, and the controller passes both into each factory it creates. The factory then
 * builds the sandbox plugin and asks the types service to set the sandbox up using the domain's
 * address and service collection.
 */
namespace LorreNor.GenericPlatform.Entities
{
    using System;
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using System.Linq;
    using LorreNor.CorLib.Bundle;
    using LorreNor.GenericHost;
    using LorreNor.GenericPlatform;
    using LorreNor.Shared;
    using UniversalPlatform.LogFormatter;

    internal sealed class GenericPlatformTypeInfrastructurePackage : GenericPlatformPackageUnit
    {
        private readonly GenericPlatformPackageDescriptor packageDescriptor;
        private readonly SandboxPluginController[] pluginControllers;

        public GenericPlatformTypeInfrastructurePackage()
        {
            packageDescriptor = new GenericPlatformPackageDescriptor("GenericPlatformTypeInfrastructure", "GenericPlatformTypeInfrastructure", GenericPlatformPluginMode.Auto, EnvironmentShell.EmptyEnviAddress, EnvironmentShell.EmptyEnviAddress);
            // Built once and returned as-is by each GetSandboxPluginControllers call, so every
            // caller shares this one controller.
            pluginControllers = new SandboxPluginController[] { new PluginController(this) };
        }

        public override string RegisterName
        {
            get
            {
                return packageDescriptor.PackageName;
            }
        }

        public override GenericPlatformPackageDescriptor PackageDescriptor
        {
            get
            {
                return packageDescriptor;
            }
        }

        public GenericPlatformTypeInfrastructureService TypesService { get; private set; }

        public ISandboxService SandboxService { get; private set; }

        internal override void Initialize(GenericServicesHub genericServicesHub, RegisterPackageParameters initializeParameters)
        {
            // Until this runs both properties are null, and any factory created before it would
            // carry null services.
            this.TypesService = genericServicesHub.Get<GenericPlatformTypeInfrastructureService>();
            this.SandboxService = genericServicesHub.Get<ISandboxService>();
        }

        internal override SandboxPluginController[] GetSandboxPluginControllers()
        {
            return pluginControllers;
        }

        private sealed class PluginController : SandboxPluginController
        {
            private readonly GenericPlatformTypeInfrastructurePackage packageUnit;

            public PluginController(GenericPlatformTypeInfrastructurePackage packageUnit)
                : base(packageUnit.PackageDescriptor.PluginName, (string)packageUnit.PackageDescriptor.SandboxEnvi)
            {
                this.packageUnit = packageUnit;
            }

            public override bool TryGetOrCreatePluginFactory(SandboxInfrastructure sandboxInfrastructure, SandboxDomainConfig sandboxDomainConfig, out SandboxPluginSerializableFactory serializableFactory)
            {
                // Disabled takes precedence over everything, including the plugin being listed as
                // a required package.
                if (packageUnit.PackageDescriptor.PluginMode == GenericPlatformPluginMode.Disabled)
                {
                    serializableFactory = null;
                    return false;
                }

                // Auto mode offers the factory to every sandbox; any other mode that isn't
                // disabled needs the plugin name in the sandbox config's required packages.
                if (packageUnit.PackageDescriptor.PluginMode == GenericPlatformPluginMode.Auto || sandboxDomainConfig.RequiredPackages.Contains(packageUnit.PackageDescriptor.PluginName))
                {
                    // The service references are read at this moment and stored in the new
                    // factory.
                    serializableFactory = new PluginFactory(packageUnit.SandboxService, packageUnit.TypesService);
                    return true;
                }

                serializableFactory = null;
                return false;
            }

            [Serializable]
            private sealed class PluginFactory : SandboxPluginSerializableFactory
            {
                private readonly ISandboxService sandboxService;
                private readonly GenericPlatformTypeInfrastructureService packageUnitTypesService;

                public PluginFactory(ISandboxService sandboxService, GenericPlatformTypeInfrastructureService packageUnitTypesService)
                {
                    this.sandboxService = sandboxService;
                    this.packageUnitTypesService = packageUnitTypesService;
                }

                public override SandboxPlugin CreateSandboxPlugin(CreateSandboxPluginParameters parameters)
                {
                    // Each call builds a new plugin named "TypeInfrastructure" from the given
                    // parameters; the stored services are not used here.
                    var plugin = new GenericPlatformTypeInfrastructureSandboxPlugin("TypeInfrastructure", parameters);
                    return plugin;
                }

                public override void InitializeSandbox(Sandbox sandbox)
                {
                    // Setup is handed to the types service with the sandbox's domain address, its
                    // service collection and the stored sandbox service.
                    packageUnitTypesService.InitializeSandbox(sandbox.SandboxDomainConfig.DomainAddress, sandbox.DomainEnvironmentShell.ServiceCollection, this.sandboxService);
                }
            }
        }
    }
}
