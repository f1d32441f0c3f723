/*
 * Wires the script engine into the generic host as a package unit. Initialize reads an optional
 * configuration from a catalog address named in the package configuration. It builds the command
 * locator and engine services on one shared cancellation token and registers the engine. When that
 * configuration exists, it also hosts a WCF transport service configured from the configuration's
 * serviceModel section. PreDeactivate cancels the token; PostDeinitialize closes the host and
 * deinitializes the locator. The nested controller gives sandboxes a factory for
 * ScriptEnginePackagePlugin bound to the engine from Initialize, so factories can only be built
 * after Initialize.
 */
using LorreNor.Catalog;
using LorreNor.GenericHost;
using LorreNor.GenericPlatform;
using LorreNor.Instrumentation;
using LorreNor.Shared;

using System;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.Threading;

using GalveBex.BlobInfrastructure;

namespace LorreNor.GenericPlatform.Automation
{
	internal class ScriptEnginePackage : GenericPlatformPackageUnit
	{
		/// <summary>
		/// Name of the serviceModel service element that configures the transport host.
		/// </summary>
		private const string ScriptServiceName = "ScriptTransportService";
		/// <summary>
		/// Key in the package configuration whose value is the catalog address of the script
		/// configuration.
		/// </summary>
		private const string ScriptConfigurationAttribute = "ScriptConfiguration";

		private readonly GenericPlatformPackageDescriptor packageDescriptor;
		private readonly SandboxPluginController[] pluginControllers;
		/// <summary>
		/// One source shared by the locator, the engine and the transport service, so a single
		/// Cancel in PreDeactivate reaches all three.
		/// </summary>
		private readonly CancellationTokenSource cancellationTokenSource;
		private ScriptEngineService scriptEngineService;
		private ServiceHost restServiceHost;
		private ScriptCommandLocatorService scriptCommandLocatorService;

		public ScriptEnginePackage()
		{
			// Auto plugin mode makes the controller offer the plugin to every sandbox, not just
			// those that require it.
			packageDescriptor = new GenericPlatformPackageDescriptor(
					"ScriptEngine",
					"ScriptEngine",
					GenericPlatformPluginMode.Auto,
					EnvironmentShell.EmptyEnviAddress,
					EnvironmentShell.EmptyEnviAddress);
			cancellationTokenSource = new CancellationTokenSource();
			pluginControllers = new SandboxPluginController[] { new PluginController(this) };
		}
	 
		/// <summary>
		/// Returns null in three cases. The key may be missing or empty, which is silent. The
		/// address may not parse, or the catalog may be unable to create the configuration; both
		/// are logged as errors. Callers treat null as "no transport host".
		/// </summary>
		private static System.Configuration.Configuration GetConfiguration(GenericServicesHub genericServicesHub, IGenericPlatformPackageConfiguration configuration, IProfilingEntry profilingEntry)
		{
			string scriptConfigurationAddress;
			if ((!configuration.TryGetValue(ScriptConfigurationAttribute, out scriptConfigurationAddress)) ||
				string.IsNullOrEmpty(scriptConfigurationAddress))
			{
				return null;
			}

			CatalogAddress address;
			Exception exception;
			if (!CatalogAddress.TryParse(scriptConfigurationAddress, out address, out exception))
			{
				profilingEntry.CreateCheckpoint(
					 "Core-Script-Initialize",
					 System.Diagnostics.TraceEventType.Error,
					 "Некорректный адрес конфигурации подсистемы исполнения скриптов");
				profilingEntry
					 .AddMonitoringItem("exception", exception)
					 .AddMonitoringItem("address", scriptConfigurationAddress);
				return null;
			}

			System.Configuration.Configuration scriptConfiguration;

			if (!genericServicesHub.CatalogService.TryCreateInstance(address, out scriptConfiguration))
			{
				profilingEntry.CreateCheckpoint(
					"Core-Script-Initialize",
					System.Diagnostics.TraceEventType.Error,
					"Не найдена конфигурация подсистемы исполнения скриптов");
				profilingEntry
					.AddMonitoringItem("address", scriptConfigurationAddress);
				return null;
			}

			return scriptConfiguration;
		}

		public override string RegisterName
		{
			get { return packageDescriptor.PackageName; }
		}

		public override GenericPlatformPackageDescriptor PackageDescriptor
		{
			get { return packageDescriptor; }
		}

		internal override void Initialize(GenericServicesHub genericServicesHub, RegisterPackageParameters initializeParameters)
		{
			IProfilingEntry entry = initializeParameters.ProfilingEntry;
			IGenericPlatformPackageConfiguration unitConfiguration = initializeParameters.Configuration;

			System.Configuration.Configuration configuration = ScriptEnginePackage.GetConfiguration(genericServicesHub, unitConfiguration, entry);
			// The configuration may be null here; it is passed on unchanged.
			ScriptConfiguration config = ScriptConfigurationSection.GetScriptConfiguration(configuration);

			ISandboxService sandboxService = genericServicesHub.Get<ISandboxService>();
			var services = genericServicesHub.ServiceCollection;
			var generateInt = genericServicesHub.Get<PerformTaskKeyGenerator>();
			// The locator and the engine both receive the same token; the engine also gets the
			// locator itself.
			scriptCommandLocatorService = new ScriptCommandLocatorService(genericServicesHub.InternalCatalogService, services.Get<IInstrumentationService>(), cancellationTokenSource.Token);
			scriptEngineService = new ScriptEngineService(genericServicesHub, sandboxService, generateInt, config, scriptCommandLocatorService, cancellationTokenSource.Token);
			// The engine is registered with the hub before either service is initialized.
			genericServicesHub.RegisterExternalService(scriptEngineService);
			// The locator is initialized before the engine that was given it.
			scriptCommandLocatorService.Initialize();
			scriptEngineService.Initialize();
			// Without a configuration no transport host is created, while the engine itself stays
			// registered and initialized.
			if (configuration != null)
			{
				try
				{
					ServerScriptTransportService restService = new ServerScriptTransportService(scriptEngineService, sandboxService, genericServicesHub.Get<ICachedBlobService>(), cancellationTokenSource.Token);
					
					ConfigurableServiceHost restHost;
					// If the serviceModel section or the named service element is missing,
					// restServiceHost stays null and nothing is logged; PostDeinitialize checks
					// for that null.
					if (ConfigurableServiceHost.TryCreateConfigurableServiceHost(configuration, ScriptEnginePackage.ScriptServiceName, restService, out restHost))
					{
						restServiceHost = restHost;
						restServiceHost.Open();
					}
				}
				catch (Exception ex)
				{
					entry.CreateCheckpoint(
						 "Core-Script-Initialize",
						 System.Diagnostics.TraceEventType.Error,
						 "REST-сервис службы скриптов не создан. Сервер не сможет принимать и обрабатывать запросы к системе исполнения скриптов");
					entry.AddMonitoringItem("exception", ex);
				}
			}
		}

		internal override void PreDeactivate(PackageUnitEventParameters eventParameters)
		{
			// The token is cancelled before the base deactivation runs, so operations observing it
			// can stop first.
			cancellationTokenSource.Cancel();
			base.PreDeactivate(eventParameters);
		}

		internal override void PostDeinitialize(PackageUnitEventParameters eventParameters)
		{
			// Base deinitialization runs first. An error while closing the host is logged, and the
			// locator is still deinitialized afterwards.
			base.PostDeinitialize(eventParameters);
			IProfilingEntry entry = eventParameters.ContextProfilingEntry;
			try
			{
				if (restServiceHost != null)
				{
					restServiceHost.Close();
				}
			}
			catch (Exception ex)
			{
				entry.CreateCheckpoint(
					"Core-Script-PostDeinitialize",
					 System.Diagnostics.TraceEventType.Error,
					 "Не удалось корректно завершить REST-сервис службы скриптов");
				entry.AddMonitoringItem("exception", ex);
			}
			scriptCommandLocatorService.Deinitialize();
		}

		internal override SandboxPluginController[] GetSandboxPluginControllers()
		{
			return pluginControllers;
		}

		/// <summary>
		/// ServiceHost that takes its settings from a supplied ServiceElement instead of the
		/// application's configuration file.
		/// </summary>
		private sealed class ConfigurableServiceHost : ServiceHost
		{
			private ConfigurableServiceHost(ServiceElement serviceConfig, object publishingService)
				: base(publishingService)
			{
				if (serviceConfig == null)
				{
					throw new ArgumentNullException(nameof(serviceConfig));
				}
				this.LoadConfig(serviceConfig);
			}

			/// <summary>
			/// Throws on a null configuration or service, or on an empty name. Returns false when
			/// the configuration has no serviceModel section or no service with that exact
			/// (ordinal) name; the first matching element wins.
			/// </summary>
			public static bool TryCreateConfigurableServiceHost(System.Configuration.Configuration configuration, string serviceName, object publishingService, out ConfigurableServiceHost serviceHost)
			{
				if (configuration == null)
				{
					throw new ArgumentNullException(nameof(configuration));
				}
				if (publishingService == null)
				{
					throw new ArgumentNullException(nameof(publishingService));
				}
				if (string.IsNullOrEmpty(serviceName))
				{
					throw new ArgumentException("Argument is null or empty", nameof(serviceName));
				}

				ServiceModelSectionGroup serviceSectionGroup = ServiceModelSectionGroup.GetSectionGroup(configuration);
				if (serviceSectionGroup == null)
				{
					serviceHost = null;
					return false;
				}
				ServiceElementCollection serviceElements = serviceSectionGroup.Services.Services;

				ServiceElement scriptServiceElt = null;
				// Entries that are not ServiceElement are skipped instead of failing the search.
				foreach (object serviceObject in serviceElements)
				{
					ServiceElement serviceElt = serviceObject as ServiceElement;
					if (serviceElt == null)
					{
						continue;
					}
					if (serviceName.Equals(serviceElt.Name, StringComparison.Ordinal))
					{
						scriptServiceElt = serviceElt;
						break;
					}
				}

				if (scriptServiceElt == null)
				{
					serviceHost = null;
					return false;
				}

				serviceHost = new ConfigurableServiceHost(scriptServiceElt, publishingService);
				return true;
			}

			/// <summary>
			/// Left empty so that WCF's default ApplyConfiguration does not load settings from the
			/// application configuration file; LoadConfig applies the supplied element instead.
			/// </summary>
			protected override void ApplyConfiguration()
			{
			}

			private void LoadConfig(ServiceElement serviceConfig)
			{
				if (serviceConfig == null)
				{
					throw new ArgumentNullException(nameof(serviceConfig));
				}
				this.LoadConfigurationSection(serviceConfig);
			}
		}

		private sealed class PluginController : SandboxPluginController
		{
			private readonly ScriptEnginePackage packageUnit;

			public PluginController(ScriptEnginePackage packageUnit)
				: base(packageUnit.PackageDescriptor.PluginName, (string)packageUnit.PackageDescriptor.SandboxEnvi)
			{
				this.packageUnit = packageUnit;
			}

			/// <summary>
			/// Disabled mode never yields a factory. Auto mode always does. Any other mode yields
			/// one only when the sandbox's RequiredPackages lists this plugin's name.
			/// </summary>
			public override bool TryGetOrCreatePluginFactory(SandboxInfrastructure sandboxInfrastructure, SandboxDomainConfig sandboxDomainConfig, out SandboxPluginSerializableFactory serializableFactory)
			{
				if (this.packageUnit.PackageDescriptor.PluginMode == GenericPlatformPluginMode.Disabled)
				{
					serializableFactory = null;
					return false;
				}

				if ((this.packageUnit.PackageDescriptor.PluginMode == GenericPlatformPluginMode.Auto) ||
					sandboxDomainConfig.RequiredPackages.Contains(this.packageUnit.PackageDescriptor.PluginName))
				{
					// The engine is captured at request time. Before Initialize it is null, and
					// the factory's constructor throws ArgumentNullException.
					serializableFactory = new PluginFactory(packageUnit.scriptEngineService);
					return true;
				}

				serializableFactory = null;
				return false;
			}

			[Serializable]
			private sealed class PluginFactory : SandboxPluginSerializableFactory
			{
				private readonly ScriptEngineService scriptEngineService;

				public PluginFactory(ScriptEngineService scriptEngineService)
				{
					if (scriptEngineService == null)
					{
						throw new ArgumentNullException("scriptEngineService");
					}
					this.scriptEngineService = scriptEngineService;
				}

				/// <summary>
				/// Every plugin it creates is keyed "ScriptEngine" and shares the package's single
				/// engine service.
				/// </summary>
				public override SandboxPlugin CreateSandboxPlugin(CreateSandboxPluginParameters parameters)
				{
					return new ScriptEnginePackagePlugin(
						"ScriptEngine",
						parameters, scriptEngineService);
				}
			}
		}
	}
}
