using System;
using System.Diagnostics;
using System.IO;
using LorreNor.GenericHost;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using GalveBex.BlobInfrastructure;

namespace LorreNor.BlobInfrastructure.Registration
{
	/// <summary>
	/// Стратегия регистрации сервиса временных сегментов данных.
	/// </summary>
	/// <remarks>
	/// Доступные параметры конфигурации стратегии:
	/// - "maxBytesPerBuilder" - максимальный размер сегмента данных, сформированного построителем, в байтах. По умолчанию берётся 153600 (150 КБайт).
	/// - "maxBytesPerExtendedBuilder" - максимальный размер сегмента данных, сформированного расширенным построителем, в байтах. По умолчанию берётся maxBytesPerBuilder * 1.25.
	/// - "blockSize" - размер блока в байтах. По умолчанию берётся 10240 (10 КБайт).
	/// - "maxTotalBytes" - максимальный общий размер сегментов данных, в байтах. По умолчанию берётся 1073741824 (1 ГБайт).
	/// - "maxReservedBytes" - максимальный размер резервируемого вне файла сегмента данных в оперативной памяти, в байтах. По умолчанию к параметру maxTotalBytes применяется коэффициент 0.2.
	/// - "directory" - директория, в которой будут храниться файлы сегментов данных. По умолчанию берётся подкаталог CachedBlob из TEMP-директории.
	/// </remarks>
	public sealed class CachedBlobServiceRegistrationStrategy : RegistrationStrategyBase
	{
		#region Константы

		/// <summary>
		/// Тип класса стратегии.
		/// </summary>
		private static readonly Type StrategyType = typeof(CachedBlobServiceRegistrationStrategy);

		#endregion

		#region Встроенные типы

		/// <summary>
		/// Имена атрибутов, принимаемых стратегией регистрации.
		/// </summary>
		static class AttributeNames
		{
			public const string MaxBytesPerBuilder = "maxBytesPerBuilder";
			public const string MaxBytesPerExtendedBuilder = "maxBytesPerExtendedBuilder";
			public const string BlockSize = "blockSize";
			public const string MaxTotalBytes = "maxTotalBytes";
			public const string MaxReservedBytes = "maxReservedBytes";
			public const string Directory = "directory";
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
			string directory;
			// The default directory is the CachedBlob subfolder of Path.GetTempPath, so it follows
			// the process user's TEMP setting.
			if (TryGetNotEmptyAttributeValue(configuredStrategy, pEntry, AttributeNames.Directory, out directory))
				directory = Path.GetFullPath(Environment.ExpandEnvironmentVariables(directory));
			else
				directory = Path.Combine(Path.GetTempPath(), "CachedBlob");
			int blockSize;
			if (!TryGetNotEmptyAttributeValue(configuredStrategy, pEntry, AttributeNames.BlockSize, out blockSize))
				blockSize = 10*1024; // 10 КБайт

			long maxBytesPerSegment;
			// The extended limit below is computed from the resolved base limit, whether
			// configured or defaulted. With the default 153600, the extended limit is 192000.
			if (!TryGetNotEmptyAttributeValue(configuredStrategy, pEntry, AttributeNames.MaxBytesPerBuilder, out maxBytesPerSegment))
				maxBytesPerSegment = 150*1024L;
			long maxBytesPerSegmentExt;
			if (!TryGetNotEmptyAttributeValue(configuredStrategy, pEntry, AttributeNames.MaxBytesPerExtendedBuilder, out maxBytesPerSegmentExt))
				maxBytesPerSegmentExt = (long) (maxBytesPerSegment*1.25); // +25%

			long maxTotalBytes;
			if (!TryGetNotEmptyAttributeValue(configuredStrategy, pEntry, AttributeNames.MaxTotalBytes, out maxTotalBytes))
				maxTotalBytes = 1024L*1024*1024; // 1 GB
			long maxReservedBytes;
			if (!TryGetNotEmptyAttributeValue(configuredStrategy, pEntry, AttributeNames.MaxReservedBytes, out maxReservedBytes))
				maxReservedBytes = (long) (maxTotalBytes*0.2); // 20% от maxTotalBytes

			var instrumentationService = serviceCollection.Get<IInstrumentationService>();

			// Registration happens once per collection. When a service already exists, this
			// strategy's configuration is ignored.
			if (serviceCollection.Contains(typeof(ICachedBlobService)))
			{
				// Диспетчер временных сегментов данных уже создан и зарегистрирован.
				pEntry.CreateCheckpoint(StrategyName, "Регистрация сервиса сегментов данных пропущена, поскольку экземпляр сервиса уже присутствует в окружении.");
			}
			else
			{
				// Регистрация диспетчера временных сегментов данных.

				// Нужно получить сервис обслуживания диспетчера временных сегментов данных.
				ICachedBlobMaintenanceService maintenanceService;
				// This requires the maintenance strategy to have run earlier in the same host.
				// Otherwise an error is logged and initialization throws.
				if (!serviceCollection.TryGet(out maintenanceService))
				{
					string description = "Вероятная причина: отсутствие стратегии регистрации сервиса обслуживания [" + typeof(CachedBlobMaintenanceService).FullName + "] или неверный порядок стратегий.";
					pEntry.CreateCheckpoint(StrategyName, "Ошибка регистрации сервиса сегментов данных: в окружении отсутствует сервис обслуживания. ");

					// Выводим сообщение в лог.
					IProfilingEntry errorProfilingEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Error, LogMessageType.TechnicalNote, StrategyName, 99);
					errorProfilingEntry.SetMessage("Ошибка регистрации сервиса сегментов данных: в окружении отсутствует сервис обслуживания. ");
					errorProfilingEntry.AddMonitoringItem("Description", description);
					instrumentationService.Write(errorProfilingEntry);

					throw new InvalidOperationException("Ошибка регистрации сервиса сегментов данных: в окружении отсутствует сервис обслуживания. " + description);
				}

				// The placeholder is used only when no sandbox info is found. When the info is
				// found but has a null config or name, the null-conditional chain passes null to
				// the service instead.
				string domainName = "(unknown domain)";
				SandboxEnvironmentInfo sandboxEnvironmentInfo;
				if (SandboxEnvironmentInfoExtension.TryGetSandboxDomainEnvironment(serviceCollection, out sandboxEnvironmentInfo))
					domainName = sandboxEnvironmentInfo?.SandboxDomainConfig?.DomainName;

				var cachedBlobService = new CachedBlobService(domainName, directory, maxBytesPerSegment, maxBytesPerSegmentExt, blockSize, maxTotalBytes, maxReservedBytes);
				var registrationInfo = new CachedBlobServiceRegistrationInfo(cachedBlobService, maintenanceService);
				// The registration info is recorded before the marker file is registered with
				// maintenance and before publication, so recovery and shutdown cover the service
				// from this point on.
				context.RecoveryStack.Add(registrationInfo);
				context.Policies.SetPolicy(typeof (CachedBlobServiceRegistrationStrategy), registrationInfo);

				// Сообщаем сервису обслуживания, что класс диспетчера временных сегментов данных начал работать.
				maintenanceService.TryRegisterMaintainedService(cachedBlobService.MarkerFilePath);

				serviceCollection.Add<ICachedBlobService>(cachedBlobService);

				context.ProfilingEntry.CreateCheckpoint(StrategyName, "Сервис сегментов данных успешно зарегистрирован.");
			}
		}

		/// <summary>
		/// Конец работы внутренней модели данных стратегии.
		/// </summary>
		/// <param name="context">Контекст стратегии.</param>
		protected override void DeinitializeInternal(IStrategyContext context)
		{
			CachedBlobServiceRegistrationInfo registrationInfo;
			if (!context.Policies.TryGetPolicy(typeof (CachedBlobServiceRegistrationStrategy), out registrationInfo))
				return;

			IInstrumentationService instrumentationService = context.ServiceCollection.Get<IInstrumentationService>();

			registrationInfo.SafeShutdownService(instrumentationService, StrategyName);
		}

		#endregion
	}
}
