/*
 * Keeps type-keyed public and private service registrations and injects them into sandboxes that
 * load its plugin. The package registers the shared GenericPlatformTransparentServices object with
 * the services hub, and its plugin controller hands out a serializable factory that holds the same
 * object. The plugin created from that factory copies a snapshot of the private services into the
 * sandbox's private collection and the public ones into the domain environment when the sandbox
 * binds them. Because only a snapshot is copied, services added after binding do not reach that
 * sandbox.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using LorreNor.GenericHost;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform
{
	[Serializable]
	internal class GenericPlatformTransparentServices
	{
		/// <summary>
		/// Keys are the static type argument given to AddPublic or AddPrivate, not the runtime type
		/// of the instance, so a service added as an interface is found only under that interface.
		/// </summary>
		private readonly Dictionary<Type, object> publicServiceCollection;
		private readonly Dictionary<Type, object> privateServiceCollection;
		private readonly object locker = new object();

		public GenericPlatformTransparentServices()
		{
			publicServiceCollection = new Dictionary<Type, object>();
			privateServiceCollection = new Dictionary<Type, object>();
		}

		/// <summary>
		/// Dictionary.Add throws ArgumentException if the same type is registered twice in one
		/// collection; the same type may still appear once in the public collection and once in the
		/// private one.
		/// </summary>
		public void AddPublic<TService>(TService service)
		{
			lock (locker)
			{
				publicServiceCollection.Add(typeof(TService), service);
			}
		}

		public void AddPrivate<TService>(TService service)
		{
			lock (locker)
			{
				privateServiceCollection.Add(typeof(TService), service);
			}
		}

		public IList<KeyValuePair<Type, object>> GetPublicServices()
		{
			lock (locker)
			{
				// Copies the entries under the lock and wraps the copy read-only, so callers can
				// enumerate without holding the lock, and later additions do not change the list
				// returned.
				return new ReadOnlyCollection<KeyValuePair<Type, object>>(new List<KeyValuePair<Type, object>>(publicServiceCollection));
			}
		}

		public IList<KeyValuePair<Type, object>> GetPrivateServices()
		{
			lock (locker)
			{
				return new ReadOnlyCollection<KeyValuePair<Type, object>>(new List<KeyValuePair<Type, object>>(privateServiceCollection));
			}
		}
	}

	internal sealed class GenericPlatformTransparentServicesPackage : GenericPlatformPackageUnit
	{
		private readonly GenericPlatformPackageDescriptor packageDescriptor;
		private readonly SandboxPluginController[] pluginControllers;
		private readonly GenericPlatformTransparentServices transparentServices;

		public GenericPlatformTransparentServicesPackage()
		{
			//имя 'GenericTransparentServices' подобрано так, чтобы при сортировке пакет всегда имел 'нулевой' приоритет
			packageDescriptor = new GenericPlatformPackageDescriptor(
					"GenericTransparentServices", "GenericTransparentServices", GenericPlatformPluginMode.Auto, 
					EnvironmentShell.EmptyEnviAddress, EnvironmentShell.EmptyEnviAddress);

			transparentServices = new GenericPlatformTransparentServices();
			pluginControllers = new SandboxPluginController[]
			{
				new PluginController(this)
			};
		}

		public override string RegisterName => packageDescriptor.PackageName;

		public override GenericPlatformPackageDescriptor PackageDescriptor => packageDescriptor;

		internal override void Initialize(GenericServicesHub genericServicesHub, RegisterPackageParameters initializeParameters)
		{
			// The hub receives the same instance that is passed to each PluginFactory, so the hub
			// and the factories refer to one set of registrations.
			genericServicesHub.RegisterExternalService(transparentServices);
		}

		internal override SandboxPluginController[] GetSandboxPluginControllers()
		{
			// Returns the same one-element array on each call.
			return pluginControllers;
		}

		private sealed class PluginController : SandboxPluginController
		{
			private readonly GenericPlatformTransparentServicesPackage packageUnit;

			public PluginController(GenericPlatformTransparentServicesPackage packageUnit): base(packageUnit.PackageDescriptor.PluginName, packageUnit.PackageDescriptor.SandboxEnvi)
			{
				this.packageUnit = packageUnit;
			}

			public override bool TryGetOrCreatePluginFactory(SandboxInfrastructure sandboxInfrastructure, SandboxDomainConfig sandboxDomainConfig, out SandboxPluginSerializableFactory serializableFactory)
			{
				// Disabled takes precedence over RequiredPackages; otherwise a factory is made in
				// Auto mode, or when the sandbox config lists this plugin name as required.
				if (packageUnit.PackageDescriptor.PluginMode == GenericPlatformPluginMode.Disabled)
				{
					serializableFactory = null;
					return false;
				}

				if(packageUnit.PackageDescriptor.PluginMode == GenericPlatformPluginMode.Auto || sandboxDomainConfig.RequiredPackages.Contains(packageUnit.PackageDescriptor.PluginName))
				{
					// Every factory gets the package's single transparentServices instance.
					serializableFactory = new PluginFactory(packageUnit.transparentServices);
					return true;
				}
				serializableFactory = null;
				return false;
			}

			[Serializable]
			private sealed class PluginFactory : SandboxPluginSerializableFactory
			{
				private readonly GenericPlatformTransparentServices transparentServices;

				public PluginFactory(GenericPlatformTransparentServices transparentServices)
				{
					if (transparentServices == null)
						throw new ArgumentNullException(nameof(transparentServices));

					this.transparentServices = transparentServices;
				}

				public override SandboxPlugin CreateSandboxPlugin(CreateSandboxPluginParameters parameters)
				{
					return new GenericPlatformTransparentServicesSandboxPlugin("GenericTransparentServicesPlugin", parameters, transparentServices);
				}
			}
		}
	}

	internal class GenericPlatformTransparentServicesSandboxPlugin : SandboxPlugin
	{
		private readonly GenericPlatformTransparentServices transparentServices;
		private readonly LorreNor.Instrumentation.IInstrumentationService instrumentationService;

		public GenericPlatformTransparentServicesSandboxPlugin(string key, CreateSandboxPluginParameters parameters, GenericPlatformTransparentServices transparentServices)
			:base(key, parameters)
		{
			IServiceCollection pluginEnvironmentServiceCollection = parameters.PluginEnvironmentShell.ServiceCollection;
			this.transparentServices = transparentServices;
			instrumentationService = pluginEnvironmentServiceCollection.Get<LorreNor.Instrumentation.IInstrumentationService>();
		}
		
		protected override void BindToSandboxPrivateServices(EnvironmentShell bindPrivateServiceCollection)
		{
			base.BindToSandboxPrivateServices(bindPrivateServiceCollection);

			// Runs after the base binding and adds each private entry under the type it was
			// registered with.
			foreach (var service in transparentServices.GetPrivateServices())
				bindPrivateServiceCollection.ServiceCollection.Add(service.Key, service.Value);
		}

		protected override void BindToDomainEnvironment(EnvironmentShell bindDomainEnvironmentShell)
		{
			base.BindToDomainEnvironment(bindDomainEnvironmentShell);

			// Public entries go into the domain environment shell instead of the sandbox's private
			// collection.
			foreach (var service in transparentServices.GetPublicServices())
				bindDomainEnvironmentShell.ServiceCollection.Add(service.Key, service.Value);
		}

		protected internal override void OnPrepareTemporaryEnvironment(ScenarioContext scenario, SandboxTemporaryEnvironment temporaryEnvironment)
		{
		}
	}
}
