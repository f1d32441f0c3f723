/*
 * Builds and registers the unified communications service on the generic services hub, and offers
 * it to sandboxes through a plugin controller. Initialize first reads an optional configured
 * remote communications service type. It checks that the type loads and derives from
 * RemoteCommunicationsService, resolves it from the hub and registers its contexts, throwing
 * ConfigurationErrorsException at any failed step. It then gathers communication service
 * controller descriptors from the internal catalog, builds and registers the unified service, and
 * registers a remote internal channel when the remote service supplies one. The plugin controller
 * hands sandboxes a serializable factory that holds the service built here, so Initialize must run
 * before a sandbox asks for it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using LorreNor.Catalog.Units;
using LorreNor.GenericPlatform;
using LorreNor.GenericHost;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using System.Reflection;
using LorreNor.GenericPlatform.Communication;

namespace LorreNor.GenericPlatform.Communication {
	sealed class UnifiedCommunicationsPackage : GenericPlatformPackageUnit {
		private const string RemoteCommunicationsServiceAttribute = "remoteCommunicationsService";
		private const string RemoteCommunicationsContextAttribute = "remoteCommunicationsContext";
		
		private readonly GenericPlatformPackageDescriptor packageDescriptor;
		/// <summary>
		/// Holds one controller, created in the constructor; GetSandboxPluginControllers returns
		/// this same array every time.
		/// </summary>
		private readonly SandboxPluginController[] pluginControllers;
		/// <summary>
		/// Filled in Initialize by appending, so a second Initialize call would add descriptors
		/// rather than replace them.
		/// </summary>
		private readonly List<IUnitDescriptor> communicationServiceControllerDescriptors;

		/// <summary>
		/// Null until Initialize runs; PluginController reads it when it builds a factory.
		/// </summary>
		private UnifiedCommunicationsService unifiedCommunicationsService;
		
		public UnifiedCommunicationsPackage() {
			packageDescriptor = new GenericPlatformPackageDescriptor("UnifiedCommunications", "UnifiedCommunications",
				GenericPlatformPluginMode.Auto, EnvironmentShell.EmptyEnviAddress, EnvironmentShell.EmptyEnviAddress);
			//
			pluginControllers = new SandboxPluginController[] {
				new PluginController(this)
			};
			communicationServiceControllerDescriptors = new List<IUnitDescriptor>();
		}

		#region Overrides of GenericPlatformPackageUnit
		public override string RegisterName => packageDescriptor.PackageName;
		public override GenericPlatformPackageDescriptor PackageDescriptor => packageDescriptor;
		internal override void Initialize(GenericServicesHub genericServicesHub, 
            RegisterPackageParameters initializeParameters) {
			IProfilingEntry profilingEntry = initializeParameters.ProfilingEntry;
			IGenericPlatformPackageConfiguration configuration = initializeParameters.Configuration;
			// Конфигурация RemoteCommunicationsService.
			RemoteCommunicationsService remoteCommunicationsService = null;
			string remoteCommunicationsServiceAttr;
			// The remote service is optional. Without this attribute, the remote steps are skipped
			// and no internal channel is registered.
			if (configuration.TryGetValue(RemoteCommunicationsServiceAttribute, out remoteCommunicationsServiceAttr)) {
				string remoteCommunicationsContextAttr;
				// The result is not checked, so the context value goes to TryRegisterContexts
				// whether or not it was found.
				configuration.TryGetValue(RemoteCommunicationsContextAttribute, out remoteCommunicationsContextAttr);
				// Passing false makes Type.GetType return null instead of throwing when the name
				// cannot be resolved; the next check turns that null into a configuration error.
				Type remoteCommunicationsServiceType = Type.GetType(remoteCommunicationsServiceAttr, false);
				if (remoteCommunicationsServiceType == null) {
					// nameof yields the constant's own identifier, so the item key is
					// "RemoteCommunicationsServiceAttribute" and its value is the configured type
					// name.
					profilingEntry.AddMonitoringItem(nameof(RemoteCommunicationsServiceAttribute), remoteCommunicationsServiceAttr);
					profilingEntry.AddMonitoringItem("ErrorMessage",
						"Стратегия [GenericPlatformInfrastructureStrategy] содержит некорректное значение атрибута"
						+ " [" + RemoteCommunicationsServiceAttribute + "]");
					throw new ConfigurationErrorsException("Стратегия [GenericPlatformInfrastructureStrategy]"
						+ " содержит некорректное значение атрибута [" + RemoteCommunicationsServiceAttribute + "]",
						configuration.ConfigSource, 0);
				}
				// Rejects a type that loads but is not RemoteCommunicationsService or derived from
				// it, so the cast after Resolve matches the checked type.
				if (!typeof(RemoteCommunicationsService).IsAssignableFrom(remoteCommunicationsServiceType)) {
					profilingEntry.AddMonitoringItem(nameof(RemoteCommunicationsServiceAttribute), remoteCommunicationsServiceAttr);
					profilingEntry.AddMonitoringItem("ErrorMessage",
						"Стратегия [GenericPlatformInfrastructureStrategy] содержит некорректное значение атрибута"
						+ " [" + RemoteCommunicationsServiceAttribute + "]"
						+ " данный тип должен быть приводим к [" + nameof(RemoteCommunicationsService) + "]");
					throw new ConfigurationErrorsException("Стратегия [GenericPlatformInfrastructureStrategy]"
						+ " содержит некорректное значение атрибута [" + RemoteCommunicationsServiceAttribute + "]"
						+ " данный тип должен быть приводим к [" + nameof(RemoteCommunicationsService) + "]",
						configuration.ConfigSource, 0);
				}
				// The instance comes from the hub's service collection rather than being
				// constructed here.
				remoteCommunicationsService = (RemoteCommunicationsService)genericServicesHub.
                    ServiceCollection.Resolve(remoteCommunicationsServiceType);
				string errorMessage;
				// A false return ends initialization with a ConfigurationErrorsException before
				// the unified service is built or registered.
				if (!remoteCommunicationsService.TryRegisterContexts(remoteCommunicationsContextAttr, out errorMessage)) {
					errorMessage = 
						"Стратегия [GenericPlatformInfrastructureStrategy] содержит некорректное значение атрибута"
						+ " [" + RemoteCommunicationsServiceAttribute + "]"
						+ " данный тип должен быть приводим к [" + nameof(RemoteCommunicationsService) + "]";
					profilingEntry.AddMonitoringItem(nameof(RemoteCommunicationsServiceAttribute), remoteCommunicationsServiceAttr);
					profilingEntry.AddMonitoringItem("ErrorMessage", errorMessage);
					throw new ConfigurationErrorsException(errorMessage, configuration.ConfigSource, 0);
				}
			}

			var sandboxService = genericServicesHub.Get<ISandboxService>();
			IEnumerable<IUnitDescriptor> communicationServiceControllerUnitDescriptors = CommunicationServiceControllerAttribute
				.LookupDescriptors(genericServicesHub.InternalCatalogService);
			// The unified service built below receives this field list.
			communicationServiceControllerDescriptors.AddRange(communicationServiceControllerUnitDescriptors);
			//
			unifiedCommunicationsService = new UnifiedCommunicationsService(genericServicesHub, sandboxService, communicationServiceControllerDescriptors);
			//
			genericServicesHub.RegisterExternalService<IUnifiedCommunicationsService>(unifiedCommunicationsService);
			// Если есть удаленный сервис, то зарегистрировать внутренний канал.
			RemoteInternalCommunicationService remoteInternalCommunicationService;
			// TryCreateInternalCommunicationService is called only when a remote service was
			// configured, and the channel is registered only when it returns true.
			if (remoteCommunicationsService != null
					&& remoteCommunicationsService.TryCreateInternalCommunicationService(genericServicesHub,
						out remoteInternalCommunicationService)) {
				// Registered under its concrete type rather than under an interface.
				genericServicesHub.RegisterExternalService<RemoteInternalCommunicationService>(remoteInternalCommunicationService);
			}
		}
		internal override SandboxPluginController[] GetSandboxPluginControllers() {
			return pluginControllers;
		}
		#endregion

		/// <summary>
		/// Decides for each sandbox whether the unified communications plugin is offered, and
		/// supplies its factory.
		/// </summary>
		private sealed class PluginController : SandboxPluginController {
			private readonly UnifiedCommunicationsPackage packageUnit;
			//
			public PluginController(UnifiedCommunicationsPackage packageUnit) : base(packageUnit.PackageDescriptor.PluginName,
				packageUnit.PackageDescriptor.SandboxEnvi) {
				this.packageUnit = packageUnit;
			}

		    #region Overrides of SandboxPluginController
		    public override bool TryGetOrCreatePluginFactory(SandboxInfrastructure sandboxInfrastructure,
		        SandboxDomainConfig sandboxDomainConfig, out SandboxPluginSerializableFactory serializableFactory) {
		        // Disabled always refuses. Auto mode, or a sandbox that lists this plugin name
		        // among its required packages, gets a factory. Every other case returns false with
		        // a null factory.
		        if (packageUnit.PackageDescriptor.PluginMode == GenericPlatformPluginMode.Disabled) {
		            serializableFactory = null;
		            return false;
		        }
		        if (packageUnit.PackageDescriptor.PluginMode == GenericPlatformPluginMode.Auto
		            || sandboxDomainConfig.RequiredPackages.Contains(packageUnit.PackageDescriptor.PluginName)) {
		            // Reads the service built in Initialize. If Initialize has not run, the null
		            // value makes the PluginFactory constructor throw ArgumentNullException.
		            serializableFactory = new PluginFactory(packageUnit.unifiedCommunicationsService);
		            return true;
		        }
		        serializableFactory = null;
		        return false;
		    }

		    #endregion

		    /// <summary>
		    /// Marked serializable, and its only field is the unified service, so that service goes
		    /// with the factory whenever the factory is serialized.
		    /// </summary>
		    [Serializable]
			private sealed class PluginFactory : SandboxPluginSerializableFactory {
				private readonly UnifiedCommunicationsService unifiedCommunicationsService;

				public PluginFactory(UnifiedCommunicationsService unifiedCommunicationsService) {
					if (unifiedCommunicationsService == null) throw new ArgumentNullException("unifiedCommunicationsService");
					this.unifiedCommunicationsService = unifiedCommunicationsService;
				}
				#region Overrides of SandboxPluginSerializableFactory
				public override SandboxPlugin CreateSandboxPlugin(CreateSandboxPluginParameters parameters) {
					// Each call creates a new plugin named "GenericServices", and every such
					// plugin shares the one unified service held by this factory.
					return new UnifiedCommunicationsSandboxPlugin("GenericServices", parameters,
					    unifiedCommunicationsService);
				}

				#endregion
			}
		}
	}
}
