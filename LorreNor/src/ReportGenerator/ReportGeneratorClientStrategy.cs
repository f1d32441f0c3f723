/*
 * Hooks the report generator into host initialization and deinitialization. On initialize, it
 * creates one internal service and registers it under two interfaces, announces it to an
 * integration service if one exists, and builds and starts cached blob services when none are
 * registered yet. Those blob services are recorded as a policy keyed by this strategy's type. On
 * deinitialize, the strategy unregisters the internal service and shuts down the blob services
 * only when that policy is present. Profiling checkpoints mark each initialization stage.
 */
using System;
using LorreNor.Instrumentation;
using LorreNor.GenericHost;
using LorreNor.Shared;
using LorreNor.ReportGenerator.ServerFactory;

namespace LorreNor.ReportGenerator
{
	/// <summary>
	/// Стратегия клиента для объектов модели
	/// </summary>
	public sealed class ReportGeneratorClientStrategy
	{
		#region Public Properties

		/// <summary>
		/// Тип стратегии
		/// </summary>
		public string InstanceType { get { return GetType().FullName; } }

		#endregion

		#region PreHandler

		/// <summary>
		/// Инициализация объектов модели
		/// </summary>
		/// <param name="context"></param>
		[PreHandler("ApplicationHost.Initialize")]
		public void InitializePreHandler(IStrategyContext context)
		{
			// Registrations in both handlers go into the collection taken from the lifetime
			// policy.
			var serviceCollection = (IServiceCollection)context.Policies.Get<ILifetimePolicy>().Get(typeof(IServiceCollection)).GetValue();
			// дополняем ProfilingEntry
			context.ProfilingEntry.CreateCheckpoint("ConfigurationReady", "Подготовка конфигурации завершена");

			// The same instance is registered under both interfaces, so deinitialization can fetch
			// it as IReportGeneratorInternalService and unregister exactly the object that was
			// registered.
			var managerService = new ReportGeneratorInternalService(serviceCollection, false);
			serviceCollection.Add<IReportFactoriesIntegrationService>(managerService);
			serviceCollection.Add<IReportGeneratorInternalService>(managerService);

			IReportGeneratorIntegrationService reportGeneratorIntegrationService;
			// The integration service is optional; without it, the generator is only placed in the
			// collection.
			if (serviceCollection.TryGet(out reportGeneratorIntegrationService))
				reportGeneratorIntegrationService.RegisterReportGenerator(managerService);

			context.ProfilingEntry.CreateCheckpoint("ServiceReady", "Создан сервис IReportGeneratorInternalService");

			var instrumentationService = context.ServiceCollection.Get<IInstrumentationService>();

			//обязательно иметь хранилище бинарных больших объектов (blob)
			GalveBex.BlobInfrastructure.ICachedBlobService cachedBlobService;
			// Blob services are built only when none exist yet. When they already exist, they are
			// reused and no policy is set, so DeinitializePreHandler leaves them running.
			if (!serviceCollection.TryGet(out cachedBlobService))
			{
				// The fallback name is replaced whenever the environment lookup succeeds, even if
				// the ?. chain then yields null.
				var defaultSandboxDomainName = "(unknown domain)";
				SandboxEnvironmentInfo sandboxEnvironmentInfo;
				if (serviceCollection.TryGetSandboxDomainEnvironment(out sandboxEnvironmentInfo))
					defaultSandboxDomainName = sandboxEnvironmentInfo?.SandboxDomainConfig?.DomainName;

				// The cache lives in CachedBlob under the system temp path. The size arguments
				// work out to 153 600, 184 320, 10 240 and 104 857 600, and the expiration
				// argument to 20 971 520.
				GalveBex.BlobInfrastructure.CachedBlobService cachedBlob =
					new GalveBex.BlobInfrastructure.CachedBlobService(
						applicationName: defaultSandboxDomainName,
						cacheDirecroryPath: System.IO.Path.Combine(System.IO.Path.GetTempPath(), "CachedBlob"),

						cleanupThreshold: 150L * 1024L,
						maxCacheLimit: 180L * 1024L,
						maxFileSize: 10 * 1024,

						// максимальный размер всей папки 100Мб 
						cacheDirectoryMaxSize: 100L * 1024L * 1024L,

						expirationPeriodTicks: 20L * 1024L * 1024L);

				// In seconds, cleanup runs every 1800 (30 minutes), maintenance every 600 (10
				// minutes), and the dead time is 21 600 (6 hours). The statistics interval of 599
				// is one second under 10 minutes.
				GalveBex.BlobInfrastructure.CachedBlobMaintenanceService cachedBlobMaintenance =
					new GalveBex.BlobInfrastructure.CachedBlobMaintenanceService(
						log: new GalveBex.BlobInfrastructure.CachedBlobMaintenanceInstrumentationAdapter(instrumentationService),
						timeService: new GalveBex.BlobInfrastructure.CachedBlobTimeServiceAdapter(context.ServiceCollection.Get<LorreNor.TimeService.ITimeService>()),
						settings: new GalveBex.BlobInfrastructure.CachedBlobMaintenanceService.Settings()
						{
							CleanupIntervalSec = 1800,
							MaintainIntervalSec = 10 * 60,
							MinIterationIntervalSec = 60,
							ServiceDeadTimeSec = 6 * 60 * 60,
							MinStatisticsReportIntervalSec = 599,
							InitialCleanupPauseSec = 60,
							UnavailableDirectoryCleanupPauseSec = 0
						});

				var serviceRegInfo = new LorreNor.BlobInfrastructure.Registration.CachedBlobServiceRegistrationInfo(cachedBlob, cachedBlobMaintenance);
				var maintenanceRegInfo = new LorreNor.BlobInfrastructure.Registration.CachedBlobMaintenanceRegistrationInfo(cachedBlobMaintenance);

				context.RecoveryStack.Add(maintenanceRegInfo);
				context.RecoveryStack.Add(serviceRegInfo);

				// This pair, keyed by the strategy type, is the only route by which
				// DeinitializePreHandler reaches the blob services it must stop.
				context.Policies.SetPolicy(GetType(), new System.Tuple<LorreNor.BlobInfrastructure.Registration.CachedBlobServiceRegistrationInfo, LorreNor.BlobInfrastructure.Registration.CachedBlobMaintenanceRegistrationInfo>(serviceRegInfo, maintenanceRegInfo));

				serviceCollection.Add<GalveBex.BlobInfrastructure.ICachedBlobService>(cachedBlob);
				serviceCollection.Add<GalveBex.BlobInfrastructure.ICachedBlobMaintenanceService>(cachedBlobMaintenance);

				// Maintenance starts only after both services are registered in the collection.
				cachedBlobMaintenance.Start();

				context.ProfilingEntry.CreateCheckpoint("CachedBlob", "Созданы сервисы ICachedBlobService и ICachedBlobMaintenanceService");
			}
		}

		/// <summary>
		/// Деинициализация объектов модели
		/// </summary>
		/// <param name="context"></param>
		[PreHandler("ApplicationHost.Deinitialize")]
		public void DeinitializePreHandler(IStrategyContext context)
		{
			var serviceCollection = (IServiceCollection)context.Policies.Get<ILifetimePolicy>().Get(typeof(IServiceCollection)).GetValue();
			IReportGeneratorInternalService managerService;
			// Unregistering needs both the internal service and the integration service; if either
			// is missing, this step is skipped.
			if (serviceCollection.TryGet(out managerService))
			{
				IReportGeneratorIntegrationService reportGeneratorIntegrationService;
				if (serviceCollection.TryGet(out reportGeneratorIntegrationService))
					reportGeneratorIntegrationService.UnregisterReportGenerator(managerService);
			}

			Tuple<LorreNor.BlobInfrastructure.Registration.CachedBlobServiceRegistrationInfo, LorreNor.BlobInfrastructure.Registration.CachedBlobMaintenanceRegistrationInfo> policyValue;
			// No policy means the blob services were not created by this strategy, so nothing is
			// shut down.
			if (!context.Policies.TryGetPolicy(GetType(), out policyValue))
				return;

			var instrumentationService = context.ServiceCollection.Get<IInstrumentationService>();
			var cachedBlobServiceRegistrationInfo = policyValue.Item1;
			var cachedBlobMaintenanceRegistrationInfo = policyValue.Item2;

			// The cache service is shut down before its maintenance service; each label identifies
			// its own shutdown step.
			cachedBlobServiceRegistrationInfo.SafeShutdownService(instrumentationService, "ReportGeneratorClientStrategy-StopCachedBlob");
			cachedBlobMaintenanceRegistrationInfo.SafeShutdownService(instrumentationService, "ReportGeneratorClientStrategy-StopCachedBlobMaintenance");
		}

		#endregion
	}
}
