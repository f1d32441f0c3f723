using System;
using System.IO;
using LorreNor.Shared;
using LorreNor.Instrumentation;
using LorreNor.TimeService;
using GalveBex.BlobInfrastructure;

namespace LorreNor.BlobInfrastructure.Registration
{
	/// <summary>
	/// Стратегия регистрации сервиса обслуживания менеджера кэша сегментов данных.
	/// </summary>
	/// <remarks>
	/// Конфигурируемые параметры стратегии:
	/// - serviceDeadTimeSec - время жизни сервиса, сек., ищёт в течение которого живые сервисы не признаются мёртвыми и их файлы не удаляются. По умолчанию 21600 сек. (6 часов).
	/// - cleanupIntervalSec - интервал в секундах, через который выполняется очистка старых файлов сегментов данных и автоудаление неактивных сервисов. По умолчанию 1800 сек. (30 мин.)
	/// - maintainIntervalSec - интервал времени, в течение которого сбрасываются буферизированные изменения в файлы маркеры сервисов, сек. По умолчанию 600 сек. (10 мин.)
	/// - minIterationIntervalSec - минимальный интервал между итерациями обслуживания менеджера кэша в секундах. По умолчанию 60 сек.
	/// - initialCleanupPauseSec - задержка перед первым обслуживанием менеджера кэша сегментов данных, чтобы сервисы, запущенные одновременно успели перерегистрировать свои файлы. По умолчанию 60 сек.
	/// - unavailableCleanupPauseSec - задержка перед удалением сегментов данных, после недоступности директории сегментов в течение сервиса. По умолчанию 1200 сек. (20 мин.)
	/// - statisticsIntervalSec - интервал отправки статистики в сервис мониторинга. По умолчанию maintainIntervalSec - 1.
	/// - directories - пути к дополнительным директориям, которые нужно сканировать в поисках старых файлов сегментов данных и самоуничтожения сервисов, перечисленные через символ ';'.
	/// </remarks>
	public sealed class CachedBlobMaintenanceServiceRegistrationStrategy : RegistrationStrategyBase
	{
		#region Константы

		/// <summary>
		/// Тип класса стратегии.
		/// </summary>
		private static readonly Type StrategyType = typeof (CachedBlobMaintenanceServiceRegistrationStrategy);

		#endregion

		#region Встроенные типы

		/// <summary>
		/// Имена атрибутов, принимаемых стратегией регистрации.
		/// </summary>
		static class AttributeNames
		{
			public const string ServiceDeadTimeSec = "serviceDeadTimeSec";
			public const string CleanupIntervalSec = "cleanupIntervalSec";
			public const string MaintainIntervalSec = "maintainIntervalSec";
			public const string InitialCleanupPauseSec = "initialCleanupPauseSec";
			public const string MinIterationIntervalSec = "minIterationIntervalSec";
			public const string UnavailableCleanupPauseSec = "unavailableCleanupPauseSec";
			public const string StatisticsIntervalSec = "statisticsIntervalSec";
			public const string Directories = "directories";
		}

		#endregion

		#region Свойства

		/// <summary>
		/// Краткое наименование стратегии.
		/// </summary>
		protected override string StrategyName
		{
			get { return StrategyType.Name; }
		}

		/// <summary>
		/// Полное имя типа стратегии.
		/// </summary>
		protected override string StrategyFullTypeName
		{
			get { return StrategyType.FullName; }
		}

		#endregion

		#region Методы

		/// <summary>
		/// Инициализация внутренней модели данных стратегии.
		/// </summary>
		/// <param name="context">Контекст стратегии.</param>
		/// <param name="serviceCollection">Вспомогательный тип для хранения зарегистрированных сервисов.</param>
		/// <param name="configuredStrategy">Настройка стратегии.</param>
		/// <param name="pEntry">Объект профилирования.</param>
		protected override void InitializeInternal(IStrategyContext context, IServiceCollection serviceCollection, ConfiguredStrategy configuredStrategy, IProfilingEntry pEntry)
		{
			// Получение значений конфигурации.
			int serviceDeadTimeSec;
			// Every value below falls back to its default only when the attribute is absent. A
			// present but non-numeric value throws ConfigurationErrorsException through the int
			// overload, and values are not range-checked: zero or negative passes through
			// unchanged.
			if (!TryGetNotEmptyAttributeValue(configuredStrategy, pEntry, AttributeNames.ServiceDeadTimeSec, out serviceDeadTimeSec))
				serviceDeadTimeSec = 6 * 60 * 60; // 6 часов.
			int cleanupIntervalSec;
			if (!TryGetNotEmptyAttributeValue(configuredStrategy, pEntry, AttributeNames.CleanupIntervalSec, out cleanupIntervalSec))
				cleanupIntervalSec = 30 * 60; // 30 мин.
			int maintainIntervalSec;
			if (!TryGetNotEmptyAttributeValue(configuredStrategy, pEntry, AttributeNames.MaintainIntervalSec, out maintainIntervalSec))
				maintainIntervalSec = 10 * 60; // 10 мин.
			int minIterationIntervalSec;
			if (!TryGetNotEmptyAttributeValue(configuredStrategy, pEntry, AttributeNames.MinIterationIntervalSec, out minIterationIntervalSec))
				minIterationIntervalSec = 60; // 1 мин.
			int initialCleanupPauseSec;
			if (!TryGetNotEmptyAttributeValue(configuredStrategy, pEntry, AttributeNames.InitialCleanupPauseSec, out initialCleanupPauseSec))
				initialCleanupPauseSec = 60; // 1 мин.
			int unavailableCleanupPauseSec;
			if (!TryGetNotEmptyAttributeValue(configuredStrategy, pEntry, AttributeNames.UnavailableCleanupPauseSec, out unavailableCleanupPauseSec))
				unavailableCleanupPauseSec = 20 * 60; // 20 мин.
			int statisticsIntervalSec;
			// Derived from the resolved maintain interval, so with the default 600 this gives 599,
			// and with a configured 300 it gives 299. A configured maintainIntervalSec of 0 yields
			// -1 here.
			if (!TryGetNotEmptyAttributeValue(configuredStrategy, pEntry, AttributeNames.StatisticsIntervalSec, out statisticsIntervalSec))
				statisticsIntervalSec = maintainIntervalSec - 1;

			string directories;
			string[] directoryArray = null;
			// The string overload throws when the attribute is present but blank. A list made only
			// of separators such as ";;" passes that check and then splits to an empty array,
			// which registers nothing.
			if (TryGetNotEmptyAttributeValue(configuredStrategy, pEntry, AttributeNames.Directories, out directories))
			{
				directoryArray = directories.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
				for (int i = 0; i < directoryArray.Length; i++)
				{
					// Environment variables such as %TEMP% are expanded before the path is made
					// absolute. Relative entries resolve against the process current directory at
					// startup. An entry with invalid path characters throws here, before any
					// service exists.
					directoryArray[i] = Path.GetFullPath(Environment.ExpandEnvironmentVariables(directoryArray[i]));
				}
			}

			// The service is registered once per service collection. A second strategy instance
			// keeps the first service and its settings, and silently ignores its own configured
			// values and directories.
			if (serviceCollection.Contains(typeof(ICachedBlobMaintenanceService)))
			{
				// Работа сервиса обслуживания временных сегментов данных уже начата.
				pEntry.CreateCheckpoint(StrategyName, "Регистрация сервиса обслуживания сегментов данных пропущена, поскольку экземпляр сервиса уже присутствует в окружении.");
			}
			else
			{
				// Создание и запуск сервиса обслуживания временных сегментов данных.
				var service = new CachedBlobMaintenanceService(
					new CachedBlobMaintenanceInstrumentationAdapter(context.ServiceCollection.Get<IInstrumentationService>()),
					new CachedBlobTimeServiceAdapter(context.ServiceCollection.Get<ITimeService>()),
					new CachedBlobMaintenanceService.Settings
						{
							ServiceDeadTimeSec = serviceDeadTimeSec,
							CleanupIntervalSec = cleanupIntervalSec,
							MaintainIntervalSec = maintainIntervalSec,
							MinIterationIntervalSec = minIterationIntervalSec,
							InitialCleanupPauseSec = initialCleanupPauseSec,
							UnavailableDirectoryCleanupPauseSec = unavailableCleanupPauseSec,
							MinStatisticsReportIntervalSec = statisticsIntervalSec,
						});
				// The registration info goes onto the recovery stack and into the policies before
				// Start. This lets both failure recovery and DeinitializeInternal find and stop
				// the service.
				CachedBlobMaintenanceRegistrationInfo registrationInfo = new CachedBlobMaintenanceRegistrationInfo(service);
				context.RecoveryStack.Add(registrationInfo);
				context.Policies.SetPolicy(typeof (CachedBlobMaintenanceServiceRegistrationStrategy), registrationInfo);

				// The service must be in the collection before
				// CachedBlobServiceRegistrationStrategy runs, because that strategy fails when it
				// cannot obtain it.
				serviceCollection.Add<ICachedBlobMaintenanceService>(service);

				// Регистрируем дополнительные директории.
				if (directoryArray != null)
				{
					// Extra directories are registered before Start, so the first maintenance pass
					// already sees them. The result of TryRegisterCleanupDirectory is ignored, so
					// a rejected directory is skipped without an error.
					for (int i = 0; i < directoryArray.Length; i++)
						service.TryRegisterCleanupDirectory(directoryArray[i]);
				}

				// Запускаем сервис.
				service.Start();

				context.ProfilingEntry.CreateCheckpoint(StrategyName, "Сервис обслуживания временных сегментов данных успешно зарегистрирован и запущен.");
			}
		}

		/// <summary>
		/// Конец работы внутренней модели данных стратегии.
		/// </summary>
		/// <param name="context">Контекст стратегии.</param>
		protected override void DeinitializeInternal(IStrategyContext context)
		{
			CachedBlobMaintenanceRegistrationInfo registrationInfo;
			// If initialization skipped registration or failed before SetPolicy, no policy exists,
			// and shutdown does nothing.
			if (!context.Policies.TryGetPolicy(typeof (CachedBlobMaintenanceServiceRegistrationStrategy), out registrationInfo))
				return;

			IInstrumentationService instrument = context.ServiceCollection.Get<IInstrumentationService>();

			// The checkpoint name gets the "-StopService" suffix, which sets this shutdown apart
			// from the strategy's other checkpoints.
			registrationInfo.SafeShutdownService(instrument, StrategyName + "-StopService");
		}

		#endregion
	}
}
