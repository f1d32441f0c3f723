/*
 * Plugs the shared storage client into the platform host and hands one service instance to every
 * sandbox plugin. Initialize builds a SharedStorageService from the services hub and registers it
 * as an external service. The host then asks for sandbox controllers, and their factory captures
 * that same instance. Each plugin the factory creates adds the instance to a sandbox's temporary
 * environment as both a public and a private service. Initialize has to run before a factory is
 * requested, because the factory reads the service field at that moment.
 */
using LorreNor.GenericHost;
using LorreNor.GenericPlatform;

namespace LorreNor.GenericPlatform.PersistentStorage
{
    /// <summary>
    /// Плагин платформы для работы с клиентской службой общего хранящегося данных приложения
    /// </summary>
    internal class SharedStorageHostPackage : GenericPlatformPackageUnit
    {
        private readonly GenericPlatformPackageDescriptor packageDescriptor;

        private ISharedStorageService sharedStorageService;

        public SharedStorageHostPackage()
        {
            // Package name and plugin name are the same literal, the mode is Auto and both
            // environment addresses are empty; RegisterName and the plugin controller read their
            // values from this descriptor.
            this.packageDescriptor = new GenericPlatformPackageDescriptor(
                "SharedStorageClient",
                "SharedStorageClient",
                GenericPlatformPluginMode.Auto,
                EnvironmentShell.EmptyEnviAddress,
                EnvironmentShell.EmptyEnviAddress);
        }

        /// <inheritdoc/>
        public override string RegisterName
        {
            get { return this.packageDescriptor.PackageName; }
        }

        /// <inheritdoc/>
        public override GenericPlatformPackageDescriptor PackageDescriptor
        {
            get { return this.packageDescriptor; }
        }

        /// <inheritdoc/>
        internal override void Initialize(
            GenericServicesHub genericServicesHub,
            RegisterPackageParameters initializeParameters)
        {
            // Stored in a field so that plugin factories made later share this instance instead of
            // creating their own.
            sharedStorageService = new SharedStorageService(genericServicesHub);
            genericServicesHub.RegisterExternalService(sharedStorageService);
        }

        /// <inheritdoc/>
        internal override SandboxPluginController[] GetSandboxPluginControllers()
        {
            // One controller per package, holding a back reference so it can reach the service
            // field when a factory is requested.
            return new SandboxPluginController[] { new PluginController(package: this) };
        }

        private class PluginController : SandboxPluginController
        {
            private readonly SharedStorageHostPackage package;

            public PluginController(SharedStorageHostPackage package)
                : base(package.PackageDescriptor.PluginName, package.PackageDescriptor.SandboxEnvi)
            {
                this.package = package;
            }

            /// <inheritdoc/>
            public override bool TryGetOrCreatePluginFactory(
                SandboxInfrastructure sandboxInfrastructure,
                SandboxDomainConfig sandboxDomainConfig,
                out SandboxPluginSerializableFactory serializableFactory)
            {
                // Ignores the sandbox infrastructure and config, builds a new factory on every
                // call and always reports success; the service is read from the package now, so if
                // the field is still null the factory holds null.
                serializableFactory = new SandboxFactory(package.sharedStorageService);

                return true;
            }

            private class SandboxFactory : SandboxPluginSerializableFactory
            {
                private readonly ISharedStorageService sharedStorageService;

                public SandboxFactory(ISharedStorageService sharedStorageService)
                {
                    this.sharedStorageService = sharedStorageService;
                }

                /// <inheritdoc/>
                public override SandboxPlugin CreateSandboxPlugin(CreateSandboxPluginParameters parameters)
                {
                    // The key is written as its own literal, equal to but not read from the
                    // descriptor's name.
                    return new Plugin("SharedStorageClient", parameters, sharedStorageService);
                }

                private class Plugin : SandboxPlugin
                {
                    private readonly ISharedStorageService sharedStorageService;

                    public Plugin(
                        string key,
                        CreateSandboxPluginParameters parameters,
                        ISharedStorageService sharedStorageService)
                        : base(key, parameters)
                    {
                        this.sharedStorageService = sharedStorageService;
                    }

                    /// <inheritdoc/>
                    protected internal override void OnPrepareTemporaryEnvironment(
                        ScenarioContext scenario,
                        SandboxTemporaryEnvironment temporaryEnvironment)
                    {
                        // The same service object is added as public and private service before
                        // the base handler runs, so the environment already holds it when the base
                        // is called.
                        temporaryEnvironment.AddPublicService(sharedStorageService);
                        temporaryEnvironment.PrivateServices.Add(sharedStorageService);
                        base.OnPrepareTemporaryEnvironment(scenario, temporaryEnvironment);
                    }
                }
            }
        }
    }
}
